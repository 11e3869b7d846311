using System;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Repertorium.Forms;
using FENLETEC.Repertorium.Workers;

namespace FENLETEC.Repertorium
{
    public static class Program
    {
        /// <summary>
        /// Starts the program: splash, settings and database, the background worker, then the
        /// main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(UtworzOkno());
        }

        /// <summary>
        /// Builds the main window behind the splash, as the start does: the settings are read and
        /// the database connected before any panel is built; the worker stops when the window
        /// closes.
        /// </summary>
        public static RepertoriumForm UtworzOkno()
        {
            IntroForm intro = new IntroForm();
            intro.Show();
            Application.DoEvents();
            RepertoriumConfiguration.Load();
            RepertoriumConfiguration2.ReadConfiguration();
            BD.Polacz();
            Boss boss = new Boss();
            RepertoriumForm okno = new RepertoriumForm();
            okno.FormClosed += delegate { boss.BossOff(); };
            intro.Close();
            return okno;
        }
    }
}
