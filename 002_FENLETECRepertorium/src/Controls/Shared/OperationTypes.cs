/*
 * Shows an entry's statistics kinds in two boxes: one main kind in a drop-down and further kinds
 * in a checked list. The Rodzaje list is rebuilt from both boxes on each user change. Setting
 * DataStatystyk or Rodzaje refills both boxes from the kinds in force on that date, plus any of
 * the entry's own kinds. The wczytywanie flag keeps events raised during that refill from
 * rewriting the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Controls.Shared
{
    /// <summary>
    /// The Statystyka tab: the main statistics kind of an entry and its further kinds, from the
    /// kinds in force on DataStatystyk. StatChanged is raised when the user changes them.
    /// </summary>
    public class OperationTypes : UserControl
    {
        private Label glownyLabel;
        private ComboBox glownyComboBox;
        private Label dodatkoweLabel;
        private CheckedListBox dodatkoweListBox;
        private ListaRodzajow rodzaje = new ListaRodzajow();
        private DateTime dataStatystyk = DateTime.Today;
        private bool wczytywanie;

        public event EventHandler StatChanged;

        public OperationTypes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The index of the statistics list first shown.
        /// </summary>
        public int PierwszaStatystyka { get; set; }

        public DateTime DataStatystyk
        {
            get { return dataStatystyk; }
            set { dataStatystyk = value; Pokaz(); }
        }

        /// <summary>
        /// The entry's kinds; the control changes this list as the user chooses.
        /// </summary>
        public ListaRodzajow Rodzaje
        {
            get { return rodzaje; }
            set { rodzaje = value ?? new ListaRodzajow(); Pokaz(); }
        }

        private void Pokaz()
        {
            wczytywanie = true;
            ListaDostepnychRodzajow dostepne = ListaDostepnychRodzajow.Create(dataStatystyk);
            // The entry's kinds that are not in force on the date are added, so they can still be
            // shown and kept.
            foreach (Rodzaj rodzaj in rodzaje)
                if (!dostepne.Contains(rodzaj))
                    dostepne.Add(rodzaj);
            glownyComboBox.Items.Clear();
            // Index 0 stands for no main kind, so a null Glowny selects it.
            glownyComboBox.Items.Add("(brak)");
            dodatkoweListBox.Items.Clear();
            foreach (Rodzaj rodzaj in dostepne)
            {
                glownyComboBox.Items.Add(rodzaj);
                // A kind is checked only if the entry holds it as a further kind, not as the main
                // one.
                dodatkoweListBox.Items.Add(rodzaj, rodzaje.Exists(delegate(Rodzaj r) { return r.Equals(rodzaj) && !r.CzyNadrzedny; }));
            }
            glownyComboBox.SelectedIndex = rodzaje.Glowny == null ? 0 : glownyComboBox.Items.IndexOf(rodzaje.Glowny);
            wczytywanie = false;
        }

        private void glownyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!wczytywanie)
                Zapamietaj(-1, CheckState.Unchecked);
        }

        private void dodatkoweListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the box changes, so the new state is passed on.
            if (!wczytywanie)
                Zapamietaj(e.Index, e.NewValue);
        }

        private void Zapamietaj(int zmieniany, CheckState nowy)
        {
            // The list is rebuilt from scratch: the main kind goes first, marked CzyNadrzedny,
            // then each checked kind that is not equal to it. For example, with A, B and C listed,
            // main kind B and C just checked (zmieniany 2), Rodzaje becomes B, C, even if B is
            // also checked.
            rodzaje.Clear();
            Rodzaj glowny = glownyComboBox.SelectedItem as Rodzaj;
            if (glowny != null)
            {
                glowny.CzyNadrzedny = true;
                rodzaje.Add(glowny);
            }
            for (int i = 0; i < dodatkoweListBox.Items.Count; i++)
            {
                Rodzaj rodzaj = (Rodzaj)dodatkoweListBox.Items[i];
                // For the item being changed, the box still holds its old state, so nowy is used
                // instead; zmieniany -1 matches no item.
                if ((i == zmieniany ? nowy == CheckState.Checked : dodatkoweListBox.GetItemChecked(i)) && !rodzaj.Equals(glowny))
                {
                    rodzaj.CzyNadrzedny = false;
                    rodzaje.Add(rodzaj);
                }
            }
            if (StatChanged != null)
                StatChanged(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.glownyLabel = new Label();
            this.glownyComboBox = new ComboBox();
            this.dodatkoweLabel = new Label();
            this.dodatkoweListBox = new CheckedListBox();
            this.SuspendLayout();
            // 
            // glownyLabel
            // 
            this.glownyLabel.Location = new Point(8, 8);
            this.glownyLabel.Name = "glownyLabel";
            this.glownyLabel.Size = new Size(300, 16);
            this.glownyLabel.Text = "Rodzaj główny:";
            // 
            // glownyComboBox
            // 
            this.glownyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.glownyComboBox.Location = new Point(8, 26);
            this.glownyComboBox.Name = "glownyComboBox";
            this.glownyComboBox.Size = new Size(500, 21);
            this.glownyComboBox.SelectedIndexChanged += new EventHandler(this.glownyComboBox_SelectedIndexChanged);
            // 
            // dodatkoweLabel
            // 
            this.dodatkoweLabel.Location = new Point(8, 56);
            this.dodatkoweLabel.Name = "dodatkoweLabel";
            this.dodatkoweLabel.Size = new Size(300, 16);
            this.dodatkoweLabel.Text = "Rodzaje dodatkowe:";
            // 
            // dodatkoweListBox
            // 
            this.dodatkoweListBox.CheckOnClick = true;
            this.dodatkoweListBox.Location = new Point(8, 74);
            this.dodatkoweListBox.Name = "dodatkoweListBox";
            this.dodatkoweListBox.Size = new Size(500, 260);
            this.dodatkoweListBox.ItemCheck += new ItemCheckEventHandler(this.dodatkoweListBox_ItemCheck);
            // 
            // OperationTypes
            // 
            this.Controls.Add(this.glownyLabel);
            this.Controls.Add(this.glownyComboBox);
            this.Controls.Add(this.dodatkoweLabel);
            this.Controls.Add(this.dodatkoweListBox);
            this.Name = "OperationTypes";
            this.Size = new Size(520, 340);
            this.ResumeLayout(false);
        }
    }
}
