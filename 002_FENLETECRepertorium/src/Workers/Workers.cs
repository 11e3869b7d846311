/*
 * Provides a loop that flips a status between Sleeping and Work about once a second and reports
 * each flip through a static event.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Workers {
    using Classes.Workers;
    public class StatusEventArgs : EventArgs {
        public FlagiStatus Status;

        public StatusEventArgs( FlagiStatus status ) {
            Status = status;
        }
    }

    public class Works {
        #region Static Methods

		public static void PobierzKursEuro() {
        }

		#region SprawdzAktualizacje

		public static void SprawdzAktualizacje() {
        }
        #endregion

        public static void SprawdzInformacjeFENLETEC() {
        }
		#endregion
	}

    public class MainBos {
        public bool bosON = true;
        public delegate void StatusChangeHandler( object clock , StatusEventArgs statusInformation );
        /// <summary>
        /// Static, so every MainBos instance raises to the same handlers.
        /// </summary>
        public static event StatusChangeHandler OnStatusChange;

        /// <summary>
        /// Blocks the calling thread until bosON is false, which ends the loop after the current
        /// sleep. One StatusEventArgs object is reused and changed in place, so a handler that
        /// keeps it sees later states. The first event reports Work.
        /// </summary>
        public void BosThread() {
            StatusEventArgs statusInfo = new StatusEventArgs( FlagiStatus.Sleeping );

            while ( bosON ) {
                if ( statusInfo.Status == FlagiStatus.Sleeping ) {
                    statusInfo.Status = FlagiStatus.Work;
                } else {
                    statusInfo.Status = FlagiStatus.Sleeping;
                }

                // Raised only when a handler is attached; handlers run on this looping thread.
                if ( OnStatusChange != null )
                    OnStatusChange( this, statusInfo );

                Thread.Sleep( 1000 );
			}
		}
    }
}
