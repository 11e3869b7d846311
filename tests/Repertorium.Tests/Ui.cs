using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FENLETEC.Repertorium;

namespace Repertorium.Tests
{
    /// <summary>
    /// Runs a test's window code on its own STA thread, and drives the dialogs it opens from
    /// timers, which tick inside their modal loops.
    /// </summary>
    internal static class Ui
    {
        private static Exception blad;
        private static readonly HashSet<Form> obsluzone = new HashSet<Form>();
        private static readonly List<Func<Form, bool>> oczekujace = new List<Func<Form, bool>>();

        public static void Run(Action test)
        {
            blad = null;
            oczekujace.Clear();
            Thread watek = new Thread(() =>
            {
                try { test(); }
                catch (Exception e) { if (blad == null) blad = e; }
            });
            watek.IsBackground = true;
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
            if (!watek.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The window test did not finish.");
            if (blad != null)
                throw new Exception(blad.Message, blad);
        }

        /// <summary>
        /// Runs akcja once on the first shown form of type T that fits warunek; of the calls that
        /// fit the same form, the first made gets it. An error in it is kept for Run and closes
        /// the form.
        /// </summary>
        public static void Gdy<T>(Action<T> akcja, Func<T, bool> warunek = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            Form widziane = null;
            Func<Form, bool> pasuje = f => f is T && f.Visible && !obsluzone.Contains(f) && (warunek == null || warunek((T)f));
            oczekujace.Add(pasuje);
            timer.Tick += delegate
            {
                T okno = (T)Application.OpenForms.Cast<Form>().LastOrDefault(pasuje);
                if (okno != null && oczekujace.TakeWhile(p => p != pasuje).Any(p => p(okno)))
                    okno = null;
                // A dialog's modal loop may start after it shows: it is handled on the next tick.
                if (okno == null || okno != widziane)
                {
                    widziane = okno;
                    return;
                }
                obsluzone.Add(okno);
                oczekujace.Remove(pasuje);
                timer.Stop();
                timer.Dispose();
                try { akcja(okno); }
                catch (Exception e)
                {
                    if (blad == null) blad = e;
                    okno.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with the button that gives odpowiedz, and hands back its
        /// text through tekst.
        /// </summary>
        public static void Komunikat(Action<string> tekst, DialogResult odpowiedz = DialogResult.OK)
        {
            Gdy<Form>(okno =>
            {
                tekst((string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno));
                okno.DialogResult = odpowiedz;
            }, okno => okno.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// Confirms the next print dialog with its OK button, or the next file dialog with its Save
        /// or Open button, which takes the file name set by the program, or plik when given.
        /// </summary>
        public static void Dialog(string plik = null)
        {
            Gdy<Form>(okno =>
            {
                if (plik != null)
                    okno.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                Button zapisz = okno.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open" || b.Text == "OK");
                if (zapisz != null)
                    zapisz.PerformClick();
                else
                    okno.DialogResult = DialogResult.OK;
            }, okno => okno.GetType().Name == "DialogForm");
        }

        /// <summary>
        /// Raises the control's event through its handler method (e.g. "OnKeyDown"), as the user's
        /// mouse or key does.
        /// </summary>
        public static void Zdarzenie(Control w, string metoda, EventArgs e)
        {
            w.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { e });
        }

        /// <summary>
        /// Types the number into the spin box's text box, as the keys do, and leaves the box.
        /// </summary>
        public static void Wpisz(NumericUpDown pole, string tekst)
        {
            pole.Controls.OfType<TextBox>().Single().Text = tekst;
            Zdarzenie(pole, "OnLostFocus", EventArgs.Empty);
        }

        /// <summary>
        /// Builds the main window as the start does, shows it and opens the view; gives the
        /// view's panel.
        /// </summary>
        public static Control Widok(RepertoriumView widok, out RepertoriumForm okno)
        {
            okno = Program.UtworzOkno();
            okno.Show();
            Przycisk(okno, "widokiToolStrip", widok + "TSButton").PerformClick();
            return okno.AktywnyPanel;
        }

        /// <summary>
        /// Types the text into the bar's search box, which a user reaches only where it has the
        /// width its designer part gives it, and presses Enter.
        /// </summary>
        public static void Szukaj(Control panel, string pasek, string tekst)
        {
            ToolStripTextBox szukaj = (ToolStripTextBox)Przycisk(panel, pasek, "szukajTSTextBox");
            Xunit.Assert.Equal(100, szukaj.Width);
            szukaj.Text = tekst;
            Zdarzenie(szukaj.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Chooses the first item of the named list that fits warunek.
        /// </summary>
        public static void Wybierz(Control w, string lista, Func<object, bool> warunek)
        {
            ComboBox c = Znajdz<ComboBox>(w, lista);
            c.SelectedItem = c.Items.Cast<object>().First(warunek);
        }

        public static T Znajdz<T>(Control w, string nazwa) where T : Control
        {
            return (T)w.Controls.Find(nazwa, true).Single();
        }

        public static ToolStripItem Przycisk(Control w, string pasek, string nazwa)
        {
            return Znajdz<ToolStrip>(w, pasek).Items[nazwa];
        }

        /// <summary>
        /// Lets the window handle what is waiting, e.g. timers and painting.
        /// </summary>
        public static void Czekaj(int ms)
        {
            DateTime koniec = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < koniec)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
