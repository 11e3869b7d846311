using System;
using System.Windows.Forms;
using FENLETEC.Repertorium.Forms;
using FENLETEC.Repertorium.Workers;

namespace FENLETEC.Repertorium
{
    public static class Program
    {
        /// <summary>
        /// Starts the program: splash, the background worker, then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(UtworzOkno());
        }

        /// <summary>
        /// Builds the main window behind the splash, as the start does; the worker stops when the
        /// window closes.
        /// </summary>
        public static RepertoriumForm UtworzOkno()
        {
            IntroForm intro = new IntroForm();
            intro.Show();
            intro.Refresh();
            Boss boss = new Boss();
            RepertoriumForm okno = new RepertoriumForm();
            okno.FormClosed += delegate { boss.BossOff(); };
            intro.Close();
            return okno;
        }
    }
}
