using System;
using System.Threading;

namespace Repertorium.Tests
{
    /// <summary>
    /// Runs a test's window code on its own STA thread and hands back what it threw.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action test)
        {
            Exception blad = null;
            Thread watek = new Thread(() =>
            {
                try { test(); }
                catch (Exception e) { blad = e; }
            });
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
            watek.Join();
            if (blad != null)
                throw new Exception(blad.Message, blad);
        }
    }
}
