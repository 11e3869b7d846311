/*
 * Starts mBos.BosThread on its own thread as soon as a Boss is built; BossOff clears mBos.bosON
 * and then waits for that thread to end.
 */
using System.Threading;

namespace FENLETEC.Repertorium.Workers
{
    //*****************************************************************************
    public sealed class Boss
    {
    #region Vars

    	public Thread SzefThread;
    	private MainBos   mBos;
    #endregion 
    #region  Constructors & Destructors
	//=============================================================================
	public Boss()
	{
		mBos = new MainBos();
            SzefThread =new Thread(new ThreadStart(mBos.BosThread));
            SzefThread.Start();
	}
    #endregion 
    //-----------------------------------------------------------------------------
    public void BossOff()
    {
            // The flag is cleared only while the thread still runs; Join then blocks the caller
            // until BosThread returns.
            if (SzefThread.IsAlive) { mBos.bosON = false; }
		SzefThread.Join();
    }
        
    }
}
