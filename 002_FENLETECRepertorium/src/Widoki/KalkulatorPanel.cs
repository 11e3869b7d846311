/*
 * Implements a fee calculator panel. The user types an item value, every fee panel inside
 * oplatyListaPanel receives it, and the panel sums the eight amount kinds those panels report into
 * read-only total boxes. Recalculation runs when the value text changes and whenever a fee panel
 * raises OnAnyValueChanged. The constructor wires that event for the designer-created panels, and
 * the ControlAdded handler wires it for panels added later. VAT applies only to the notarial,
 * wypisy, KW and inna amounts, while the grand total adds the PCC, SD, skarbowa and sądowa amounts
 * on top of gross. The preview and print buttons read the total boxes back and lay them out as a
 * one-page PrintLib table.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.ToolStripData;

using IPL.PrintLib;
using TELNELIAVersion = FENLETEC.Tool.Version.Version;
#endregion

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Apart from the designer container, every field is a child control, so the total boxes are
    /// the only record of the last calculation.
    /// </summary>
    public class KalkulatorPanel : WindowPanel
    {
        /// <summary>
        /// Owns non-visual components: dataTSTextBox is created with this container, and Dispose
        /// releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// This is the only user-editable amount on the panel. Its TextChanged pushes Value into
        /// every fee panel and then runs a full recalculation.
        /// </summary>
        private PriceTextBox wartPrzedmiotPTB;
        private Label label1;
        /// <summary>
        /// Scrolling host of the fee panels. The recalculation methods cast each of its children to
        /// CalcBrakPanel without a type test, so every child must be a CalcBrakPanel or a class
        /// derived from it.
        /// </summary>
        private Panel oplatyListaPanel;
        private Label label2;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Read-only output. przeliczOplaty writes the net here, then computes VAT and gross from
        /// the value it reads back out of this box.
        /// </summary>
        private PriceTextBox nettoSumaPTB;
        private PriceTextBox vatSumaPTB;
        private PriceTextBox bruttoSumaPTB;
        /// <summary>
        /// This is the toolbar actually placed on the panel. Of its items, only toolStripButton4
        /// and toolStripButton5 stay enabled and have Click handlers; they reuse
        /// drukujTSButton_Click and podgladTSButton_Click.
        /// </summary>
        private ToolStrip calcToolStrip;
        private ToolStripButton nowyTSButton;
        private ToolStripButton edytujTSButton;
        private ToolStripButton usunTSButton;
        private ToolStripButton drukujTSButton;
        private ToolStripSeparator pierwszyTSSeparator;
        private ToolStripButton podgladTSButton;
        private ToolStripButton kasaTSButton;
        private ToolStripSeparator drugiTSSeparator;
        private ToolStripButton OKTSButton;
        private ToolStripButton anulujTSButton;
        private ToolStripComboBox szukajParTSComboBox;
        private ToolStripTextBox szukajTSTextBox;
        private ToolStripDataTextBox dataTSTextBox;
        private ToolStripSplitButton odswiezTSSplitButton;
        private CalcInnePanel calcInnePanel1;
        private CalcBrakPanel calcBrakPanel1;
        /// <summary>
        /// Each per-kind sum box holds one total across all fee panels. The print methods read
        /// these boxes, not the calculation's locals, and format them with F.
        /// </summary>
        private PriceTextBox notarialnaSumaPTB;
        private Label label6;
        private PriceTextBox wypisySumaPTB;
        private Label label7;
        private PriceTextBox innaSumaPTB;
        private Label label8;
        private PriceTextBox kwSumaPTB;
        private Label label9;
        private PriceTextBox skarbowaSumaPTB;
        private Label label10;
        private PriceTextBox sadowaSumaPTB;
        private Label label11;
        private PriceTextBox sdSumaPTB;
        private Label label12;
        private PriceTextBox pccSumaPTB;
        private Label label13;
        /// <summary>
        /// Grand total: gross plus the PCC, SD, skarbowa and sądowa sums. It is printed as the
        /// Razem row.
        /// </summary>
        private PriceTextBox doZaplatySumaPTB;
        private Label label3;
        private CalcOplataKWPanel calcOplataKWPanel1;
        private CalcWypisyPanel calcWypisyPanel1;
        private CalcOplataNotPanel calcOplataNotPanel1;
        private CalcOplataSadPanel calcOplataSadPanel1;
        private CalcOplataSkarbPanel calcOplataSkarbPanel1;
        private CalcOplataSDPanel calcOplataSDPanel1;
        private CalcOplataPCCPanel calcOplataPCCPanel1;
        private CalcInnePanel calcInnePanel2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private Label label14;
        private Label label15;
        private Label label16;

        #region Dispose
        /// <summary>
        /// The designer container is released only on explicit disposal (disposing true).
        /// WindowPanel's own cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds the layout. The ControlAdded handler on oplatyListaPanel is attached only after
        /// its nine fee panels have been added, so those panels never raise it, and the constructor
        /// has to wire them instead. Every fee panel's WartoscPrzedmiotu and every total start at
        /// zero until the first edit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KalkulatorPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.oplatyListaPanel = new System.Windows.Forms.Panel();
            this.calcOplataNotPanel1 = new FENLETEC.Controls.CalcOplataNotPanel();
            this.calcWypisyPanel1 = new FENLETEC.Controls.CalcWypisyPanel();
            this.calcOplataKWPanel1 = new FENLETEC.Controls.CalcOplataKWPanel();
            this.calcOplataPCCPanel1 = new FENLETEC.Controls.CalcOplataPCCPanel();
            this.calcOplataSadPanel1 = new FENLETEC.Controls.CalcOplataSadPanel();
            this.calcOplataSDPanel1 = new FENLETEC.Controls.CalcOplataSDPanel();
            this.calcInnePanel2 = new FENLETEC.Controls.CalcInnePanel();
            this.calcOplataSkarbPanel1 = new FENLETEC.Controls.CalcOplataSkarbPanel();
            this.calcBrakPanel1 = new FENLETEC.Controls.CalcBrakPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.doZaplatySumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.innaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.kwSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.wypisySumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.notarialnaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.skarbowaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.sadowaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.sdSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.pccSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.bruttoSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.vatSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.nettoSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.wartPrzedmiotPTB = new FENLETEC.Controls.Common.PriceTextBox();
            this.calcToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.edytujTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
            this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.podgladTSButton = new System.Windows.Forms.ToolStripButton();
            this.kasaTSButton = new System.Windows.Forms.ToolStripButton();
            this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OKTSButton = new System.Windows.Forms.ToolStripButton();
            this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
            this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.dataTSTextBox = new FENLETEC.Controls.ToolStripData.ToolStripDataTextBox(this.components);
            this.odswiezTSSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.oplatyListaPanel.SuspendLayout();
            this.calcToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Wartość przedmiotu:";
            // 
            // oplatyListaPanel
            // 
            this.oplatyListaPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oplatyListaPanel.AutoScroll = true;
            this.oplatyListaPanel.Controls.Add(this.calcOplataNotPanel1);
            this.oplatyListaPanel.Controls.Add(this.calcWypisyPanel1);
            this.oplatyListaPanel.Controls.Add(this.calcOplataKWPanel1);
            this.oplatyListaPanel.Controls.Add(this.calcOplataPCCPanel1);
            this.oplatyListaPanel.Controls.Add(this.calcOplataSadPanel1);
            this.oplatyListaPanel.Controls.Add(this.calcOplataSDPanel1);
            this.oplatyListaPanel.Controls.Add(this.calcInnePanel2);
            this.oplatyListaPanel.Controls.Add(this.calcOplataSkarbPanel1);
            this.oplatyListaPanel.Controls.Add(this.calcBrakPanel1);
            this.oplatyListaPanel.Location = new System.Drawing.Point(3, 58);
            this.oplatyListaPanel.Name = "oplatyListaPanel";
            this.oplatyListaPanel.Size = new System.Drawing.Size(786, 610);
            this.oplatyListaPanel.TabIndex = 2;
            this.oplatyListaPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.oplatyListaPanel_ControlAdded);
            // 
            // calcOplataNotPanel1
            // 
            this.calcOplataNotPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcOplataNotPanel1.Location = new System.Drawing.Point(4, 4);
            this.calcOplataNotPanel1.Name = "calcOplataNotPanel1";
            this.calcOplataNotPanel1.Size = new System.Drawing.Size(779, 53);
            this.calcOplataNotPanel1.TabIndex = 1;
            this.calcOplataNotPanel1.WartoscPrzedmiotu = 0;
            // 
            // calcWypisyPanel1
            // 
            this.calcWypisyPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcWypisyPanel1.Location = new System.Drawing.Point(4, 57);
            this.calcWypisyPanel1.Name = "calcWypisyPanel1";
            this.calcWypisyPanel1.Size = new System.Drawing.Size(779, 267);
            this.calcWypisyPanel1.TabIndex = 2;
            this.calcWypisyPanel1.WartoscPrzedmiotu = 0;
            // 
            // calcOplataKWPanel1
            // 
            this.calcOplataKWPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcOplataKWPanel1.Location = new System.Drawing.Point(4, 324);
            this.calcOplataKWPanel1.Name = "calcOplataKWPanel1";
            this.calcOplataKWPanel1.Size = new System.Drawing.Size(779, 27);
            this.calcOplataKWPanel1.TabIndex = 3;
            this.calcOplataKWPanel1.WartoscPrzedmiotu = 0;
            // 
            // calcOplataPCCPanel1
            // 
            this.calcOplataPCCPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcOplataPCCPanel1.Location = new System.Drawing.Point(4, 351);
            this.calcOplataPCCPanel1.Name = "calcOplataPCCPanel1";
            this.calcOplataPCCPanel1.Size = new System.Drawing.Size(779, 50);
            this.calcOplataPCCPanel1.TabIndex = 5;
            this.calcOplataPCCPanel1.WartoscPrzedmiotu = 0;
            // 
            // calcOplataSadPanel1
            // 
            this.calcOplataSadPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcOplataSadPanel1.Location = new System.Drawing.Point(4, 401);
            this.calcOplataSadPanel1.Name = "calcOplataSadPanel1";
            this.calcOplataSadPanel1.Size = new System.Drawing.Size(779, 56);
            this.calcOplataSadPanel1.TabIndex = 8;
            this.calcOplataSadPanel1.WartoscPrzedmiotu = 0;
            // 
            // calcOplataSDPanel1
            // 
            this.calcOplataSDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcOplataSDPanel1.Location = new System.Drawing.Point(4, 457);
            this.calcOplataSDPanel1.Name = "calcOplataSDPanel1";
            this.calcOplataSDPanel1.Size = new System.Drawing.Size(779, 56);
            this.calcOplataSDPanel1.TabIndex = 6;
            this.calcOplataSDPanel1.WartoscPrzedmiotu = 0;
            // 
            // calcInnePanel2
            // 
            this.calcInnePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcInnePanel2.Location = new System.Drawing.Point(4, 513);
            this.calcInnePanel2.Name = "calcInnePanel2";
            this.calcInnePanel2.Size = new System.Drawing.Size(779, 27);
            this.calcInnePanel2.TabIndex = 4;
            this.calcInnePanel2.WartoscPrzedmiotu = 0;
            // 
            // calcOplataSkarbPanel1
            // 
            this.calcOplataSkarbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcOplataSkarbPanel1.Location = new System.Drawing.Point(4, 540);
            this.calcOplataSkarbPanel1.Name = "calcOplataSkarbPanel1";
            this.calcOplataSkarbPanel1.Size = new System.Drawing.Size(779, 27);
            this.calcOplataSkarbPanel1.TabIndex = 7;
            this.calcOplataSkarbPanel1.WartoscPrzedmiotu = 0;
            // 
            // calcBrakPanel1
            // 
            this.calcBrakPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calcBrakPanel1.Location = new System.Drawing.Point(4, 567);
            this.calcBrakPanel1.Name = "calcBrakPanel1";
            this.calcBrakPanel1.Size = new System.Drawing.Size(779, 27);
            this.calcBrakPanel1.TabIndex = 0;
            this.calcBrakPanel1.WartoscPrzedmiotu = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(443, 671);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Razem:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(549, 671);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "VAT";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(658, 671);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Brutto";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 671);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Notarialna";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(110, 671);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Wypisy";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(322, 671);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Inna";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(216, 671);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Ksiega wieczysta";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(322, 708);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "Skarbowa";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(216, 708);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Sądowa";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(110, 708);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "SD";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 708);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "PCC";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(443, 708);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Wszystko razem:";
            // 
            // doZaplatySumaPTB
            // 
            this.doZaplatySumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.doZaplatySumaPTB.In = true;
            this.doZaplatySumaPTB.Location = new System.Drawing.Point(446, 724);
            this.doZaplatySumaPTB.Name = "doZaplatySumaPTB";
            this.doZaplatySumaPTB.ReadOnly = true;
            this.doZaplatySumaPTB.Size = new System.Drawing.Size(312, 20);
            this.doZaplatySumaPTB.TabIndex = 37;
            this.doZaplatySumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.doZaplatySumaPTB.Value = 0;
            this.doZaplatySumaPTB.WordWrap = false;
            // 
            // innaSumaPTB
            // 
            this.innaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.innaSumaPTB.In = true;
            this.innaSumaPTB.Location = new System.Drawing.Point(325, 687);
            this.innaSumaPTB.Name = "innaSumaPTB";
            this.innaSumaPTB.ReadOnly = true;
            this.innaSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.innaSumaPTB.TabIndex = 27;
            this.innaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.innaSumaPTB.Value = 0;
            this.innaSumaPTB.WordWrap = false;
            // 
            // kwSumaPTB
            // 
            this.kwSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kwSumaPTB.In = true;
            this.kwSumaPTB.Location = new System.Drawing.Point(219, 687);
            this.kwSumaPTB.Name = "kwSumaPTB";
            this.kwSumaPTB.ReadOnly = true;
            this.kwSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.kwSumaPTB.TabIndex = 25;
            this.kwSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwSumaPTB.Value = 0;
            this.kwSumaPTB.WordWrap = false;
            // 
            // wypisySumaPTB
            // 
            this.wypisySumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wypisySumaPTB.In = true;
            this.wypisySumaPTB.Location = new System.Drawing.Point(113, 687);
            this.wypisySumaPTB.Name = "wypisySumaPTB";
            this.wypisySumaPTB.ReadOnly = true;
            this.wypisySumaPTB.Size = new System.Drawing.Size(100, 20);
            this.wypisySumaPTB.TabIndex = 23;
            this.wypisySumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wypisySumaPTB.Value = 0;
            this.wypisySumaPTB.WordWrap = false;
            // 
            // notarialnaSumaPTB
            // 
            this.notarialnaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.notarialnaSumaPTB.In = true;
            this.notarialnaSumaPTB.Location = new System.Drawing.Point(7, 687);
            this.notarialnaSumaPTB.Name = "notarialnaSumaPTB";
            this.notarialnaSumaPTB.ReadOnly = true;
            this.notarialnaSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.notarialnaSumaPTB.TabIndex = 21;
            this.notarialnaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.notarialnaSumaPTB.Value = 0;
            this.notarialnaSumaPTB.WordWrap = false;
            // 
            // skarbowaSumaPTB
            // 
            this.skarbowaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skarbowaSumaPTB.In = true;
            this.skarbowaSumaPTB.Location = new System.Drawing.Point(325, 724);
            this.skarbowaSumaPTB.Name = "skarbowaSumaPTB";
            this.skarbowaSumaPTB.ReadOnly = true;
            this.skarbowaSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.skarbowaSumaPTB.TabIndex = 35;
            this.skarbowaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.skarbowaSumaPTB.Value = 0;
            this.skarbowaSumaPTB.WordWrap = false;
            // 
            // sadowaSumaPTB
            // 
            this.sadowaSumaPTB.AcceptsReturn = true;
            this.sadowaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sadowaSumaPTB.In = true;
            this.sadowaSumaPTB.Location = new System.Drawing.Point(219, 724);
            this.sadowaSumaPTB.Name = "sadowaSumaPTB";
            this.sadowaSumaPTB.ReadOnly = true;
            this.sadowaSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.sadowaSumaPTB.TabIndex = 33;
            this.sadowaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sadowaSumaPTB.Value = 0;
            this.sadowaSumaPTB.WordWrap = false;
            // 
            // sdSumaPTB
            // 
            this.sdSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sdSumaPTB.In = true;
            this.sdSumaPTB.Location = new System.Drawing.Point(113, 724);
            this.sdSumaPTB.Name = "sdSumaPTB";
            this.sdSumaPTB.ReadOnly = true;
            this.sdSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.sdSumaPTB.TabIndex = 31;
            this.sdSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sdSumaPTB.Value = 0;
            this.sdSumaPTB.WordWrap = false;
            // 
            // pccSumaPTB
            // 
            this.pccSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pccSumaPTB.In = true;
            this.pccSumaPTB.Location = new System.Drawing.Point(7, 724);
            this.pccSumaPTB.Name = "pccSumaPTB";
            this.pccSumaPTB.ReadOnly = true;
            this.pccSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.pccSumaPTB.TabIndex = 29;
            this.pccSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pccSumaPTB.Value = 0;
            this.pccSumaPTB.WordWrap = false;
            // 
            // bruttoSumaPTB
            // 
            this.bruttoSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bruttoSumaPTB.In = true;
            this.bruttoSumaPTB.Location = new System.Drawing.Point(658, 687);
            this.bruttoSumaPTB.Name = "bruttoSumaPTB";
            this.bruttoSumaPTB.ReadOnly = true;
            this.bruttoSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.bruttoSumaPTB.TabIndex = 9;
            this.bruttoSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bruttoSumaPTB.Value = 0;
            this.bruttoSumaPTB.WordWrap = false;
            // 
            // vatSumaPTB
            // 
            this.vatSumaPTB.AcceptsReturn = true;
            this.vatSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vatSumaPTB.In = true;
            this.vatSumaPTB.Location = new System.Drawing.Point(552, 687);
            this.vatSumaPTB.Name = "vatSumaPTB";
            this.vatSumaPTB.ReadOnly = true;
            this.vatSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.vatSumaPTB.TabIndex = 8;
            this.vatSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vatSumaPTB.Value = 0;
            this.vatSumaPTB.WordWrap = false;
            // 
            // nettoSumaPTB
            // 
            this.nettoSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nettoSumaPTB.In = true;
            this.nettoSumaPTB.Location = new System.Drawing.Point(446, 687);
            this.nettoSumaPTB.Name = "nettoSumaPTB";
            this.nettoSumaPTB.ReadOnly = true;
            this.nettoSumaPTB.Size = new System.Drawing.Size(100, 20);
            this.nettoSumaPTB.TabIndex = 7;
            this.nettoSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nettoSumaPTB.Value = 0;
            this.nettoSumaPTB.WordWrap = false;
            // 
            // wartPrzedmiotPTB
            // 
            this.wartPrzedmiotPTB.In = true;
            this.wartPrzedmiotPTB.Location = new System.Drawing.Point(107, 32);
            this.wartPrzedmiotPTB.Name = "wartPrzedmiotPTB";
            this.wartPrzedmiotPTB.Size = new System.Drawing.Size(100, 20);
            this.wartPrzedmiotPTB.TabIndex = 0;
            this.wartPrzedmiotPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wartPrzedmiotPTB.Value = 0;
            this.wartPrzedmiotPTB.WordWrap = false;
            this.wartPrzedmiotPTB.TextChanged += new System.EventHandler(this.wartPrzedmiotPTB_TextChanged);
            // 
            // calcToolStrip
            // 
            this.calcToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.calcToolStrip.BackgroundImage = global::Repertorium.Properties.Resources.tlo_menu;
            this.calcToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.calcToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripSeparator2,
            this.toolStripButton7,
            this.toolStripButton8});
            this.calcToolStrip.Location = new System.Drawing.Point(0, 0);
            this.calcToolStrip.Name = "calcToolStrip";
            this.calcToolStrip.Size = new System.Drawing.Size(792, 25);
            this.calcToolStrip.TabIndex = 19;
            this.calcToolStrip.Text = "calcToolStrip";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "nowy";
            this.toolStripButton1.ToolTipText = "Nowy";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::Repertorium.Properties.Resources.ikona_otworz;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Edytuj";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = global::Repertorium.Properties.Resources.ikona_usun;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Usuń";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::Repertorium.Properties.Resources.ikona_drukuj;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Drukuj";
            this.toolStripButton4.Click += new System.EventHandler(this.drukujTSButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::Repertorium.Properties.Resources.ikona_podglad;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Podgląd";
            this.toolStripButton5.Click += new System.EventHandler(this.podgladTSButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = global::Repertorium.Properties.Resources.ikona_anuluje;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton1";
            this.toolStripButton7.ToolTipText = "Anuluj";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton8.Image = global::Repertorium.Properties.Resources.ikona_akceptuje;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "Ok - zapisz";
            this.toolStripButton8.ToolTipText = "Potwierdź";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Enabled = false;
            this.nowyTSButton.Image = global::Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
            this.nowyTSButton.Text = "nowy";
            this.nowyTSButton.ToolTipText = "Nowy";
            // 
            // edytujTSButton
            // 
            this.edytujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.edytujTSButton.Enabled = false;
            this.edytujTSButton.Image = global::Repertorium.Properties.Resources.ikona_otworz;
            this.edytujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edytujTSButton.Name = "edytujTSButton";
            this.edytujTSButton.Size = new System.Drawing.Size(23, 22);
            this.edytujTSButton.Text = "Edytuj";
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Enabled = false;
            this.usunTSButton.Image = global::Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 22);
            this.usunTSButton.Text = "Usuń";
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSButton.Image = global::Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Size = new System.Drawing.Size(23, 22);
            this.drukujTSButton.Text = "Drukuj";
            this.drukujTSButton.Click += new System.EventHandler(this.drukujTSButton_Click);
            // 
            // pierwszyTSSeparator
            // 
            this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
            this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // podgladTSButton
            // 
            this.podgladTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.podgladTSButton.Image = global::Repertorium.Properties.Resources.ikona_podglad;
            this.podgladTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.podgladTSButton.Name = "podgladTSButton";
            this.podgladTSButton.Size = new System.Drawing.Size(23, 22);
            this.podgladTSButton.Text = "Podgląd";
            this.podgladTSButton.Click += new System.EventHandler(this.podgladTSButton_Click);
            // 
            // kasaTSButton
            // 
            this.kasaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.kasaTSButton.Image = ((System.Drawing.Image)(resources.GetObject("kasaTSButton.Image")));
            this.kasaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.kasaTSButton.Name = "kasaTSButton";
            this.kasaTSButton.Size = new System.Drawing.Size(23, 22);
            this.kasaTSButton.Text = "kasa";
            this.kasaTSButton.ToolTipText = "Kasa";
            this.kasaTSButton.Visible = false;
            // 
            // drugiTSSeparator
            // 
            this.drugiTSSeparator.Name = "drugiTSSeparator";
            this.drugiTSSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // OKTSButton
            // 
            this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKTSButton.Enabled = false;
            this.OKTSButton.Image = global::Repertorium.Properties.Resources.ikona_akceptuje;
            this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKTSButton.Name = "OKTSButton";
            this.OKTSButton.Size = new System.Drawing.Size(23, 22);
            this.OKTSButton.Text = "Ok - zapisz";
            this.OKTSButton.ToolTipText = "Potwierdź";
            // 
            // anulujTSButton
            // 
            this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.anulujTSButton.Enabled = false;
            this.anulujTSButton.Image = global::Repertorium.Properties.Resources.ikona_anuluje;
            this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.anulujTSButton.Name = "anulujTSButton";
            this.anulujTSButton.Size = new System.Drawing.Size(23, 22);
            this.anulujTSButton.Text = "toolStripButton1";
            this.anulujTSButton.ToolTipText = "Anuluj";
            // 
            // szukajParTSComboBox
            // 
            this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajParTSComboBox.Enabled = false;
            this.szukajParTSComboBox.Items.AddRange(new object[] {
            "ogólne",
            "nazwisko",
            "imie",
            "nazwa",
            "NIP",
            "Pesel",
            "Tytuł",
            "Nr czynnosci",
            "Nr aktu",
            "Nr statystyczny"});
            this.szukajParTSComboBox.Name = "szukajParTSComboBox";
            this.szukajParTSComboBox.Size = new System.Drawing.Size(121, 21);
            this.szukajParTSComboBox.ToolTipText = "Pole do przeszukania";
            // 
            // szukajTSTextBox
            // 
            this.szukajTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.szukajTSTextBox.Enabled = false;
            this.szukajTSTextBox.Name = "szukajTSTextBox";
            this.szukajTSTextBox.Size = new System.Drawing.Size(100, 25);
            this.szukajTSTextBox.ToolTipText = "Pole szukania";
            // 
            // dataTSTextBox
            // 
            this.dataTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.dataTSTextBox.Name = "dataTSTextBox";
            this.dataTSTextBox.Size = new System.Drawing.Size(140, 25);
            this.dataTSTextBox.ToolTipText = "Ustawianie daty";
            // 
            // odswiezTSSplitButton
            // 
            this.odswiezTSSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.odswiezTSSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.odswiezTSSplitButton.Image = global::Repertorium.Properties.Resources.ikona_odswiez_a;
            this.odswiezTSSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.odswiezTSSplitButton.Name = "odswiezTSSplitButton";
            this.odswiezTSSplitButton.Size = new System.Drawing.Size(32, 22);
            this.odswiezTSSplitButton.Text = "Odśwież";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(463, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 38;
            this.label14.Text = "Netto";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(569, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 39;
            this.label15.Text = "VAT";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(677, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "Brutto";
            // 
            // KalkulatorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.doZaplatySumaPTB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.innaSumaPTB);
            this.Controls.Add(this.kwSumaPTB);
            this.Controls.Add(this.wypisySumaPTB);
            this.Controls.Add(this.notarialnaSumaPTB);
            this.Controls.Add(this.skarbowaSumaPTB);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.sadowaSumaPTB);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.sdSumaPTB);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.pccSumaPTB);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bruttoSumaPTB);
            this.Controls.Add(this.vatSumaPTB);
            this.Controls.Add(this.calcToolStrip);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nettoSumaPTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.wartPrzedmiotPTB);
            this.Controls.Add(this.oplatyListaPanel);
            this.Controls.Add(this.label1);
            this.Name = "KalkulatorPanel";
            this.Size = new System.Drawing.Size(792, 750);
            this.oplatyListaPanel.ResumeLayout(false);
            this.calcToolStrip.ResumeLayout(false);
            this.calcToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region cn/dst
        /// <summary>
        /// Runs the designer setup first so the children exist, then subscribes przeliczOplaty to
        /// each CalcBrakPanel child. This covers the panels that were added before the ControlAdded
        /// handler was attached; panels added afterwards are wired by
        /// oplatyListaPanel_ControlAdded.
        /// </summary>
        public KalkulatorPanel()
        {
            InitializeComponent();
            // Przeglądanie klas panelu
            for (int i = 0; i < this.oplatyListaPanel.Controls.Count; i++)
            {
                // Only children of type CalcBrakPanel are subscribed here. The recalculation
                // methods cast every child without this test.
                if (this.oplatyListaPanel.Controls[i] is CalcBrakPanel)
                {
                    ((CalcBrakPanel)this.oplatyListaPanel.Controls[i]).OnAnyValueChanged += new EventHandler(this.przeliczOplaty);
                    if (this.oplatyListaPanel.Controls[i].Parent == null)
                    {
                        this.oplatyListaPanel.Controls[i].Parent = oplatyListaPanel;
                    }
                }
            }
        }
        #endregion

        #region Actions
        /// <summary>
        /// Pushes the new Value into every fee panel before recalculating, because przeliczOplaty
        /// makes each panel run Przelicz against its current WartoscPrzedmiotu. Swapping the two
        /// steps would total amounts computed from the previous value.
        /// </summary>
        private void wartPrzedmiotPTB_TextChanged(object sender, EventArgs e)
        {
            // Unchecked cast: a child of any other type throws InvalidCastException here, on every
            // edit of the value.
            for (int i = 0; i < oplatyListaPanel.Controls.Count; i++)
            {
                ((CalcBrakPanel)oplatyListaPanel.Controls[i]).WartoscPrzedmiotu = wartPrzedmiotPTB.Value;
            }
            // przeliczOplaty ignores both of its arguments, so forwarding the text box as sender
            // makes no difference.
            przeliczOplaty(sender, e);
        }
        /// <summary>
        /// Shared handler for value edits and every fee panel's OnAnyValueChanged. It makes each
        /// panel recompute, sums eight amount kinds, then derives net, VAT, gross and the grand
        /// total. Example at the default rate of 22: not 1000, wyp 200, kw 100 and inna 0 give a
        /// net of 1300, VAT of 286 and gross of 1586. Adding pcc 500 and sad 200 gives a grand
        /// total of 2286.
        /// </summary>
        private void przeliczOplaty(object sender, EventArgs e)
        {
            // The accumulators start at zero, so an empty panel list yields all-zero totals and
            // zero VAT.
            double not = 0, wyp = 0, kw = 0, inna = 0, pcc = 0, sd = 0, skarb = 0, sad = 0;
            for (int i = 0; i < this.oplatyListaPanel.Controls.Count; i++)
            {

                // Przelicz is called before any amount is read, so each Kwota property reflects
                // the panel's current inputs and WartoscPrzedmiotu. The cast is unchecked, as in
                // wartPrzedmiotPTB_TextChanged.
                CalcBrakPanel cbp = (CalcBrakPanel)this.oplatyListaPanel.Controls[i];
                // Sprawdzam, czy naliczy coś
                cbp.Przelicz();
                // Następnie dodaję do kwot
                not += cbp.KwotaNotarialna;
                wyp += cbp.KwotaWypisy;
                kw += cbp.KwotaKW;
                inna += cbp.KwotaInna;
                pcc += cbp.KwotaPCC;
                sd += cbp.KwotaSD;
                skarb += cbp.KwotaSkarbowa;
                sad += cbp.KwotaSadowa;
            }
            // The per-kind totals are displayed exactly as summed; the print methods later take
            // their amounts from these boxes.
            notarialnaSumaPTB.Value = not;
            wypisySumaPTB.Value = wyp;
            kwSumaPTB.Value = kw;
            innaSumaPTB.Value = inna;
            pccSumaPTB.Value = pcc;
            sdSumaPTB.Value = sd;
            skarbowaSumaPTB.Value = skarb;
            sadowaSumaPTB.Value = sad;
            // Ustalanie kwot netto/vat/brutto/do zapłaty
            nettoSumaPTB.Value = not + wyp + kw + inna;

            // Pobierz wartość procentową stawki VAT
            double vat = 22;
            // The rate stays at 22 unless configuration holds a tax-rate id above zero whose
            // record has a non-empty NazwaSkrocona; then that record's Stawka is used as a
            // percentage. The record is read from the database on every recalculation, that is, on
            // each keystroke in the value box and each fee-panel change.
            PodatekStawkiDaneDB vatdb;
            if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                vatdb = new PodatekStawkiDaneDB();
                vatdb.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                if (vatdb.Dane.NazwaSkrocona.Length > 0)
                {
                    vat = vatdb.Dane.Stawka;
                }
            }
            
            // Only the net carries VAT; PCC, SD, skarbowa and sądowa stay outside the base. VAT
            // and gross are both computed from what nettoSumaPTB.Value returns, not from the local
            // sums.
            vatSumaPTB.Value = nettoSumaPTB.Value * vat / 100;
            bruttoSumaPTB.Value = nettoSumaPTB.Value + vatSumaPTB.Value;
            // The four untaxed amounts are added to gross from the local accumulators, not from
            // their boxes.
            doZaplatySumaPTB.Value = bruttoSumaPTB.Value + pcc + sd + skarb + sad;
        }
        /// <summary>
        /// Wires fee panels added to oplatyListaPanel after construction, so they trigger
        /// recalculation like the designer-made ones. Adding a panel neither recalculates nor sets
        /// its WartoscPrzedmiotu; both happen on the next edit of the value.
        /// </summary>
        private void oplatyListaPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is CalcBrakPanel)
            {
                ((CalcBrakPanel)e.Control).OnAnyValueChanged += new EventHandler(this.przeliczOplaty);
                if (e.Control.Parent == null)
                {
                    e.Control.Parent = oplatyListaPanel;
                }
            }
        }

        #region drukowanie
        /// <summary>
        /// Preview path: asks for a printer and does nothing unless the dialog returns OK. It
        /// builds a one-page template (a fixed sheet holding an auto-sized content block and a
        /// footer), fills the table from the total boxes and shows it with Preview. Its content
        /// block has one more square than in drukujTSButton_Click (the item value line), which
        /// shifts every table row index by one.
        /// </summary>
        private void podgladTSButton_Click(object sender, EventArgs e)
        {
            PrintDoc prd = new PrintDoc();
            PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() == DialogResult.OK)
            {
                #region Ustawienia
                prd.PrintSettings.FirstEmpty = false;
                prd.PrintSettings.FirstPageNumber = 1;
                prd.PrintSettings.Landscape = false;
                prd.PrintSettings.PageNumbers = false;
                
                // Wybierz drukarke
                prd.PrintSettings.PrinterSelected = pd.PrinterSettings.PrinterName;
                #endregion

                #region Czcionki
                Font czcionkaZwykla = PrintSquare.DefaultFont;
                SolidBrush pedzelZwykly = new SolidBrush(Color.Black);

                // This screen Graphics is used only to measure text. Square heights below are
                // whole multiples of the height of one sample line.
                Graphics gr = this.CreateGraphics();
                // The sample string has an accented capital and a descender, so it measures one
                // full text line in the default font. The footer height is two such lines.
                float wysokoscLiniiTekstu = gr.MeasureString("Ój", czcionkaZwykla).Height;
                float szerokoscDatyStartu = gr.MeasureString("0000-00-00", czcionkaZwykla).Width;
                #endregion

                #region Style
                // Wyśrodkuj to na środek
                StringFormat strLeftTop = new StringFormat();
                // strLeftTop centres text both ways. It is used for the title and the header
                // cells.
                strLeftTop.Alignment = StringAlignment.Center;
                strLeftTop.LineAlignment = StringAlignment.Center;

                // strPrPd aligns right and top, for amounts and the date. strLpGd aligns left and
                // bottom, for the footer. strLgLe aligns left and top, for names and the provider
                // block.
                StringFormat strPrPd = new StringFormat();
                StringFormat strLpGd = new StringFormat();
                // W prawo, u góry
                strPrPd.Alignment = StringAlignment.Far;
                strPrPd.LineAlignment = StringAlignment.Near;
                // Pionowo na lewo na dół
                strLpGd.Alignment = StringAlignment.Near;
                strLpGd.LineAlignment = StringAlignment.Far;

                // Lg Le
                StringFormat strLgLe = new StringFormat();
                strLgLe.Alignment = StringAlignment.Near;
                strLgLe.LineAlignment = StringAlignment.Near;
                #endregion

                #region Ramki
                // wszystkie goes on every table cell. gora3, with only Top set, is the date
                // square's Frame.
                Rant wszystkie = new Rant { Top = 1, Right = 1, Bottom = 1, Left = 1 };

                Rant wszystkieX3 = new Rant { Top = 5, Right = 5, Bottom = 5, Left = 5 };
                Rant gora3 = new Rant { Top = 3, Right = 0, Bottom = 0, Left = 0 };
                #endregion

                #region PrintSquare
                // Rodzic widoku dokumentu
                PointF p = new PointF(5, 5);

                // Root of the template: an absolute 140 by 240 sheet in PrintLib's units, centred,
                // stacking its children vertically. Its children are the content block first, then
                // the footer.
                OnePagePS rodzic = new OnePagePS();
                rodzic.HeightSizeType = SizeType.Absolute;
                rodzic.WidthSizeType = SizeType.Absolute;
                rodzic.Text = "";
                rodzic.SquareType = SquareType.Arkusz;
                rodzic.PrintPosition = PrintingPositionType.Center;
                rodzic.ChildrenArrange = ChildrenArrangeType.Vertical;
                rodzic.Width = 140;
                rodzic.Height = 240;

                // Auto sizeUke
                AutoYPS spsgora = new AutoYPS();
                // Auto-sized content block. Every header, row and summary square below becomes one
                // of its vertically stacked children, and the order in which they are added fixes
                // the Childrens indices used later.
                spsgora.SquareType = SquareType.Old;
                spsgora.Text = "naglowek";
                spsgora.WidthSizeType = SizeType.AutoSize;
                spsgora.HeightSizeType = SizeType.AutoSize;
                spsgora.ChildrenArrange = ChildrenArrangeType.Vertical;

                // Dodaj do rodzica
                rodzic.Childrens.Add(spsgora);

                // Dodatkowe dziecko
                PrintSquare nSps = new PrintSquare();
                nSps.Name = "naglowek";
                // Header text comes from the service provider configured for invoices: name,
                // address and NIP, each followed by a newline. The square reserves five lines of
                // its 12-point bold font.
                Uslugodawca ul = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                nSps.Text = "";
                nSps.Text += ul.Nazwa + "\n";
                nSps.Text += ul.Adres + "\n";
                nSps.Text += "NIP: " + ul.NIP + "\n";
                nSps.WidthSizeType = SizeType.AutoSize;
                nSps.HeightSizeType = SizeType.AutoSize;
                nSps.Font = new Font("Arial", 12f, FontStyle.Bold);
                nSps.Height = (5 * gr.MeasureString("Ój", nSps.Font).Height);
                nSps.TextFormat = strLgLe;
                nSps.PrintPosition = PrintingPositionType.Up;
                spsgora.Childrens.Add(nSps);

                // Dodatkowe dziecko
                PrintSquare nSps2 = new PrintSquare();
                nSps2.Name = "data";
                // The date is today's, in yyyy-MM-dd, and is right-aligned by strPrPd.
                nSps2.Text = "Data: " + DateTime.Now.ToString("yyyy-MM-dd");
                nSps2.WidthSizeType = SizeType.AutoSize;
                nSps2.HeightSizeType = SizeType.AutoSize;
                nSps2.Font = new Font("Arial", 12f, FontStyle.Regular);
                nSps2.Height = (1 * gr.MeasureString("Ój", nSps.Font).Height);
                nSps2.TextFormat = strPrPd;
                nSps2.PrintPosition = PrintingPositionType.Up;
                nSps2.Frame = gora3;
                spsgora.Childrens.Add(nSps2);

                PrintSquare nSps3 = new PrintSquare();
                nSps3.Name = "tytol";
                nSps3.Text = "SZACUNKOWE WYLICZENIE\nOPŁAT NOTARIALNYCH/PODATKÓW";
                nSps3.WidthSizeType = SizeType.AutoSize;
                nSps3.HeightSizeType = SizeType.AutoSize;
                nSps3.Font = new Font("Arial", 16f, FontStyle.Regular);
                nSps3.Height = (3 * gr.MeasureString("Ój", nSps.Font).Height);
                nSps3.TextFormat = strLeftTop;
                nSps3.PrintPosition = PrintingPositionType.Up;
                spsgora.Childrens.Add(nSps3);

                // Tekst informujacy
                PrintSquare nSps4 = new PrintSquare();
                // This item value line exists only in the preview. It sits at spsgora.Childrens[3]
                // and pushes the column header to index 4.
                nSps4.Name = "wartPrzedmiotu";
                nSps4.Text = "Wartość przedmiotu: ";
                nSps4.Text += wartPrzedmiotPTB.Value.ToString("F");
                nSps4.WidthSizeType = SizeType.AutoSize;
                nSps4.HeightSizeType = SizeType.AutoSize;
                nSps4.Font = new Font("Arial", 14f, FontStyle.Regular);
                nSps4.Height = gr.MeasureString("Ój", nSps4.Font).Height;
                nSps4.TextFormat = strLgLe;
                nSps4.PrintPosition = PrintingPositionType.Up;
                spsgora.Childrens.Add(nSps4);

                #region Naglowek kolumn
                // Column header row with three cells. A clone of it also serves as the template
                // for every table row and for the summary.
                PrintSquare psNaglowekKolumn = new PrintSquare();
                psNaglowekKolumn.Text = "naglowek kolumn";
                psNaglowekKolumn.WidthSizeType = SizeType.AutoSize;
                psNaglowekKolumn.HeightSizeType = SizeType.Absolute;
                psNaglowekKolumn.Font = new Font("Arial", 10f);
                psNaglowekKolumn.Height = (1 * gr.MeasureString("Ój", czcionkaZwykla).Height);
                psNaglowekKolumn.PrintPosition = PrintingPositionType.Center;
                psNaglowekKolumn.ChildrenArrange = ChildrenArrangeType.FromFirstAndCountChildrens;
                spsgora.Childrens.Add(psNaglowekKolumn);

                // Dodatkowe dziecko
                PrintSquare nPsNk0 = new PrintSquare();
                nPsNk0.Text = "Lp.";
                nPsNk0.WidthSizeType = SizeType.Absolute;
                nPsNk0.HeightSizeType = SizeType.Absolute;
                nPsNk0.Frame = wszystkie;
                nPsNk0.Font = new Font("Arial", 12f, FontStyle.Bold);
                nPsNk0.Height = (1 * gr.MeasureString("Ój", nPsNk0.Font).Height);
                // The Lp column is exactly as wide as three digits measured in the cell's bold
                // 12-point font.
                nPsNk0.Width = gr.MeasureString("999", nPsNk0.Font).Width;
                nPsNk0.TextFormat = strLeftTop;
                psNaglowekKolumn.Childrens.Add(nPsNk0);

                // Dodatkowe dziecko
                nPsNk0 = (PrintSquare)nPsNk0.Clone();
                // Each further cell is a Clone of the previous one, so it keeps the frame, font,
                // height and centring; only the text and width settings change. Nazwa switches to
                // AutoSize width.
                nPsNk0.Text = "Nazwa opłaty";
                nPsNk0.WidthSizeType = SizeType.AutoSize;
                psNaglowekKolumn.Childrens.Add(nPsNk0);

                // Dodatkowe dziecko
                nPsNk0 = (PrintSquare)nPsNk0.Clone();
                nPsNk0.Text = "Kwota";
                nPsNk0.WidthSizeType = SizeType.Absolute;
                // The amount column is as wide as seven digits, a comma and two decimals in the
                // bold 12-point font.
                nPsNk0.Width = gr.MeasureString("9999999,99", nPsNk0.Font).Width;
                psNaglowekKolumn.Childrens.Add(nPsNk0);

                // Kopiuj naglowki
                PrintSquare naglowek = (PrintSquare)psNaglowekKolumn.Clone();
                // naglowek is the row template: Lp and Kwota right-aligned, the name left-aligned,
                // and one regular 12-point Font instance shared by all three cells.
                naglowek.Childrens[0].TextFormat = strPrPd;
                naglowek.Childrens[1].TextFormat = strLgLe;
                naglowek.Childrens[2].TextFormat = strPrPd;
                naglowek.Childrens[0].Font = new Font("Arial", 12f, FontStyle.Regular);
                naglowek.Childrens[1].Font = naglowek.Childrens[0].Font;
                naglowek.Childrens[2].Font = naglowek.Childrens[0].Font;

                // Kopiowanie ID
                for (int i = 0; i < 9; i++)
                {
                    // Kopiuj cechy naglowka (wartosci niuche)
                    PrintSquare psBody = (PrintSquare)naglowek.Clone();
                    // Tekst (ramki sa odpowiednio poustawiane)
                    psBody.Childrens[0].Text = "" + (i + 1);
                    // The nine rows match the nine fee lines filled in next. Their placeholder
                    // names and zero amounts are all overwritten, so only the Lp numbers 1 to 9
                    // survive.
                    psBody.Childrens[1].Text = "Oplata" + (i + 1);
                    psBody.Childrens[2].Text = "0,00";
                    
                    spsgora.Childrens.Add(psBody);
                }

                #region Przykladowe ID
                // In the preview the rows sit at indices 5 to 13, after the header, date, title,
                // item value and column header (0 to 4). F prints fixed-point with the culture's
                // default decimal count; for example, 1586 prints as 1586,00 under a culture that
                // uses two digits and a decimal comma.
                spsgora.Childrens[5].Childrens[1].Text = "Opłata notarialna";
                spsgora.Childrens[5].Childrens[2].Text = notarialnaSumaPTB.Value.ToString("F");
                spsgora.Childrens[6].Childrens[1].Text = "Wypisy";
                spsgora.Childrens[6].Childrens[2].Text = wypisySumaPTB.Value.ToString("F");
                spsgora.Childrens[7].Childrens[1].Text = "Księga Wieczysta";
                spsgora.Childrens[7].Childrens[2].Text = kwSumaPTB.Value.ToString("F");
                spsgora.Childrens[8].Childrens[1].Text = "Inna";
                spsgora.Childrens[8].Childrens[2].Text = innaSumaPTB.Value.ToString("F");
                spsgora.Childrens[9].Childrens[1].Text = "Vat";
                spsgora.Childrens[9].Childrens[2].Text = vatSumaPTB.Value.ToString("F");
                spsgora.Childrens[10].Childrens[1].Text = "PCC";
                spsgora.Childrens[10].Childrens[2].Text = pccSumaPTB.Value.ToString("F");
                spsgora.Childrens[11].Childrens[1].Text = "SD";
                spsgora.Childrens[11].Childrens[2].Text = sdSumaPTB.Value.ToString("F");
                spsgora.Childrens[12].Childrens[1].Text = "Skarbowa";
                spsgora.Childrens[12].Childrens[2].Text = skarbowaSumaPTB.Value.ToString("F");
                spsgora.Childrens[13].Childrens[1].Text = "Sądowa";
                spsgora.Childrens[13].Childrens[2].Text = sadowaSumaPTB.Value.ToString("F");
                #endregion

                // Podsumowanie
                PrintSquare podsKw = (PrintSquare)naglowek.Clone();
                // The summary row drops the Lp cell, so index 0 becomes the label and index 1 the
                // amount. It prints doZaplatySumaPTB, the grand total, rather than net or gross.
                podsKw.Childrens.RemoveAt(0);
                podsKw.Childrens[0].Text = "Razem:";
                podsKw.Childrens[0].TextFormat = strPrPd;
                podsKw.Childrens[0].Font = new Font("Arial", 12f, FontStyle.Bold);
                podsKw.Childrens[1].Text = doZaplatySumaPTB.Value.ToString("F");
                spsgora.Childrens.Add(podsKw);
                #endregion
                #endregion

                #region codeer
                // Codeer
                PrintSquare psCoder = new PrintSquare();
                // Footer square, two default-font lines high. It is added to the sheet after
                // spsgora, so it follows the content block.
                psCoder.SquareType = SquareType.firm;
                psCoder.WidthSizeType = SizeType.AutoSize;
                psCoder.HeightSizeType = SizeType.Absolute;
                psCoder.Height = 2 * wysokoscLiniiTekstu;
                psCoder.PrintPosition = PrintingPositionType.Center;
                psCoder.ChildrenArrange = ChildrenArrangeType.Vertical;

                // Dodaj do reinera
                rodzic.Childrens.Add(psCoder);

                // Dodatkowe dziecko
                PrintSquare nformsq = (PrintSquare)psCoder.Clone();

                // Drugi podobny
                nformsq = (PrintSquare)nformsq.Clone();
                // The footer text square is a clone of the still-childless footer, with 5-point
                // text anchored bottom-left. The text ends with TELNELIAVersion.ActualVersion.
                nformsq.Text = "vendor.example PrintLib v0.3 Notaris v. " + TELNELIAVersion.ActualVersion;
                nformsq.TextFormat = strLpGd;
                nformsq.Font = new Font("Arial", 5f);
                nformsq.PrintPosition = PrintingPositionType.Center;
                psCoder.Childrens.Add(nformsq);

                #endregion

                // Szblon dla upd
                prd.Szablon = rodzic;

                // Podgląd dokumentu
                prd.Preview();
            }
        }
        /// <summary>
        /// Print path: builds the same template as podgladTSButton_Click but without the item value
        /// line, and sends it to the chosen printer with Print instead of Preview. A layout change
        /// must be made in both methods, keeping in mind that their row indices differ by one.
        /// </summary>
        private void drukujTSButton_Click(object sender, EventArgs e)
        {
            PrintDoc prd = new PrintDoc();
            PrintDialog pd = new PrintDialog();
            // Cancelling the dialog prints nothing and builds no template.
            if (pd.ShowDialog() == DialogResult.OK)
            {
                #region Ustawienia
                prd.PrintSettings.FirstEmpty = false;
                prd.PrintSettings.FirstPageNumber = 1;
                prd.PrintSettings.Landscape = false;
                prd.PrintSettings.PageNumbers = false;
                
                // Wybierz drukarke
                prd.PrintSettings.PrinterSelected = pd.PrinterSettings.PrinterName;
                #endregion

                #region Czcionki
                Font czcionkaZwykla = PrintSquare.DefaultFont;
                SolidBrush pedzelZwykly = new SolidBrush(Color.Black);

                // Measuring Graphics from the panel. The line height taken here sizes the column
                // header and the footer.
                Graphics gr = this.CreateGraphics();
                float wysokoscLiniiTekstu = gr.MeasureString("Ój", czcionkaZwykla).Height;
                float szerokoscDatyStartu = gr.MeasureString("0000-00-00", czcionkaZwykla).Width;
                #endregion

                #region Style
                // Wyśrodkuj to na środek
                StringFormat strLeftTop = new StringFormat();
                strLeftTop.Alignment = StringAlignment.Center;
                strLeftTop.LineAlignment = StringAlignment.Center;

                StringFormat strPrPd = new StringFormat();
                StringFormat strLpGd = new StringFormat();
                // W prawo, u góry
                strPrPd.Alignment = StringAlignment.Far;
                strPrPd.LineAlignment = StringAlignment.Near;
                // Pionowo na lewo na dół
                strLpGd.Alignment = StringAlignment.Near;
                strLpGd.LineAlignment = StringAlignment.Far;

                // Lg Le
                StringFormat strLgLe = new StringFormat();
                strLgLe.Alignment = StringAlignment.Near;
                strLgLe.LineAlignment = StringAlignment.Near;
                #endregion

                #region Ramki
                Rant wszystkie = new Rant { Top = 1, Right = 1, Bottom = 1, Left = 1 };

                Rant wszystkieX3 = new Rant { Top = 5, Right = 5, Bottom = 5, Left = 5 };
                Rant gora3 = new Rant { Top = 3, Right = 0, Bottom = 0, Left = 0 };
                #endregion

                #region PrintSquare
                // Rodzic widoku dokumentu
                PointF p = new PointF(5, 5);

                OnePagePS rodzic = new OnePagePS();
                rodzic.HeightSizeType = SizeType.Absolute;
                rodzic.WidthSizeType = SizeType.Absolute;
                rodzic.Text = "";
                rodzic.SquareType = SquareType.Arkusz;
                rodzic.PrintPosition = PrintingPositionType.Center;
                rodzic.ChildrenArrange = ChildrenArrangeType.Vertical;
                rodzic.Width = 140;
                rodzic.Height = 240;

                // Auto sizeUke
                AutoYPS spsgora = new AutoYPS();
                spsgora.SquareType = SquareType.Old;
                spsgora.Text = "naglowek";
                spsgora.WidthSizeType = SizeType.AutoSize;
                spsgora.HeightSizeType = SizeType.AutoSize;
                spsgora.ChildrenArrange = ChildrenArrangeType.Vertical;

                // Dodaj do rodzica
                rodzic.Childrens.Add(spsgora);

                // Dodatkowe dziecko
                PrintSquare nSps = new PrintSquare();
                nSps.Name = "naglowek";
                // The provider is created again from configuration on each print, so the printout
                // shows its current name, address and NIP.
                Uslugodawca ul = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                nSps.Text = "";
                nSps.Text += ul.Nazwa + "\n";
                nSps.Text += ul.Adres + "\n";
                nSps.Text += "NIP: " + ul.NIP + "\n";
                nSps.WidthSizeType = SizeType.AutoSize;
                nSps.HeightSizeType = SizeType.AutoSize;
                nSps.Font = new Font("Arial", 12f, FontStyle.Bold);
                nSps.Height = (5 * gr.MeasureString("Ój", nSps.Font).Height);
                nSps.TextFormat = strLgLe;
                nSps.PrintPosition = PrintingPositionType.Up;
                spsgora.Childrens.Add(nSps);

                // Dodatkowe dziecko
                PrintSquare nSps2 = new PrintSquare();
                nSps2.Name = "data";
                nSps2.Text = "Data: " + DateTime.Now.ToString("yyyy-MM-dd");
                nSps2.WidthSizeType = SizeType.AutoSize;
                nSps2.HeightSizeType = SizeType.AutoSize;
                nSps2.Font = new Font("Arial", 12f, FontStyle.Regular);
                nSps2.Height = (1 * gr.MeasureString("Ój", nSps.Font).Height);
                nSps2.TextFormat = strPrPd;
                nSps2.PrintPosition = PrintingPositionType.Up;
                nSps2.Frame = gora3;
                spsgora.Childrens.Add(nSps2);

                PrintSquare nSps3 = new PrintSquare();
                nSps3.Name = "tytol";
                nSps3.Text = "SZACUNKOWE WYLICZENIE\nOPŁAT NOTARIALNYCH/PODATKÓW";
                nSps3.WidthSizeType = SizeType.AutoSize;
                nSps3.HeightSizeType = SizeType.AutoSize;
                nSps3.Font = new Font("Arial", 16f, FontStyle.Regular);
                nSps3.Height = (3 * gr.MeasureString("Ój", nSps.Font).Height);
                nSps3.TextFormat = strLeftTop;
                nSps3.PrintPosition = PrintingPositionType.Up;
                spsgora.Childrens.Add(nSps3);

                #region Naglowek kolumn
                // Without the item value line, this header becomes spsgora.Childrens[3], and the
                // first table row is index 4.
                PrintSquare psNaglowekKolumn = new PrintSquare();
                psNaglowekKolumn.Text = "naglowek kolumn";
                psNaglowekKolumn.WidthSizeType = SizeType.AutoSize;
                psNaglowekKolumn.HeightSizeType = SizeType.Absolute;
                psNaglowekKolumn.Font = new Font("Arial", 10f);
                psNaglowekKolumn.Height = (1 * gr.MeasureString("Ój", czcionkaZwykla).Height);
                psNaglowekKolumn.PrintPosition = PrintingPositionType.Center;
                psNaglowekKolumn.ChildrenArrange = ChildrenArrangeType.FromFirstAndCountChildrens;
                spsgora.Childrens.Add(psNaglowekKolumn);

                // Dodatkowe dziecko
                PrintSquare nPsNk0 = new PrintSquare();
                nPsNk0.Text = "Lp.";
                nPsNk0.WidthSizeType = SizeType.Absolute;
                nPsNk0.HeightSizeType = SizeType.Absolute;
                nPsNk0.Frame = wszystkie;
                nPsNk0.Font = new Font("Arial", 12f, FontStyle.Bold);
                nPsNk0.Height = (1 * gr.MeasureString("Ój", nPsNk0.Font).Height);
                nPsNk0.Width = gr.MeasureString("999", nPsNk0.Font).Width;
                nPsNk0.TextFormat = strLeftTop;
                psNaglowekKolumn.Childrens.Add(nPsNk0);

                // Dodatkowe dziecko
                nPsNk0 = (PrintSquare)nPsNk0.Clone();
                nPsNk0.Text = "Nazwa opłaty";
                nPsNk0.WidthSizeType = SizeType.AutoSize;
                psNaglowekKolumn.Childrens.Add(nPsNk0);

                // Dodatkowe dziecko
                nPsNk0 = (PrintSquare)nPsNk0.Clone();
                nPsNk0.Text = "Kwota";
                nPsNk0.WidthSizeType = SizeType.Absolute;
                nPsNk0.Width = gr.MeasureString("9999999,99", nPsNk0.Font).Width;
                psNaglowekKolumn.Childrens.Add(nPsNk0);

                // Kopiuj naglowki
                PrintSquare naglowek = (PrintSquare)psNaglowekKolumn.Clone();
                naglowek.Childrens[0].TextFormat = strPrPd;
                naglowek.Childrens[1].TextFormat = strLgLe;
                naglowek.Childrens[2].TextFormat = strPrPd;
                naglowek.Childrens[0].Font = new Font("Arial", 12f, FontStyle.Regular);
                naglowek.Childrens[1].Font = naglowek.Childrens[0].Font;
                naglowek.Childrens[2].Font = naglowek.Childrens[0].Font;

                // Kopiowanie ID
                for (int i = 0; i < 9; i++)
                {
                    // Kopiuj cechy naglowka (wartosci niuche)
                    PrintSquare psBody = (PrintSquare)naglowek.Clone();
                    // Tekst (ramki sa odpowiednio poustawiane)
                    psBody.Childrens[0].Text = "" + (i + 1);
                    psBody.Childrens[1].Text = "Oplata" + (i + 1);
                    psBody.Childrens[2].Text = "0,00";
                    
                    spsgora.Childrens.Add(psBody);
                }

                #region Przykladowe ID
                // Here the rows occupy indices 4 to 12, one lower than in the preview: row 12 is
                // sądowa, and the summary added below lands at 13.
                spsgora.Childrens[4].Childrens[1].Text = "Opłata notarialna";
                spsgora.Childrens[4].Childrens[2].Text = notarialnaSumaPTB.Value.ToString("F");
                spsgora.Childrens[5].Childrens[1].Text = "Wypisy";
                spsgora.Childrens[5].Childrens[2].Text = wypisySumaPTB.Value.ToString("F");
                spsgora.Childrens[6].Childrens[1].Text = "Księga Wieczysta";
                spsgora.Childrens[6].Childrens[2].Text = kwSumaPTB.Value.ToString("F");
                spsgora.Childrens[7].Childrens[1].Text = "Inna";
                spsgora.Childrens[7].Childrens[2].Text = innaSumaPTB.Value.ToString("F");
                spsgora.Childrens[8].Childrens[1].Text = "Vat";
                spsgora.Childrens[8].Childrens[2].Text = vatSumaPTB.Value.ToString("F");
                spsgora.Childrens[9].Childrens[1].Text = "PCC";
                spsgora.Childrens[9].Childrens[2].Text = pccSumaPTB.Value.ToString("F");
                spsgora.Childrens[10].Childrens[1].Text = "SD";
                spsgora.Childrens[10].Childrens[2].Text = sdSumaPTB.Value.ToString("F");
                spsgora.Childrens[11].Childrens[1].Text = "Skarbowa";
                spsgora.Childrens[11].Childrens[2].Text = skarbowaSumaPTB.Value.ToString("F");
                spsgora.Childrens[12].Childrens[1].Text = "Sądowa";
                spsgora.Childrens[12].Childrens[2].Text = sadowaSumaPTB.Value.ToString("F");
                #endregion

                // Podsumowanie
                PrintSquare podsKw = (PrintSquare)naglowek.Clone();
                // Same summary as in the preview: after the Lp cell is removed, the label and
                // grand total take indices 0 and 1.
                podsKw.Childrens.RemoveAt(0);
                podsKw.Childrens[0].Text = "Razem:";
                podsKw.Childrens[0].TextFormat = strPrPd;
                podsKw.Childrens[0].Font = new Font("Arial", 12f, FontStyle.Bold);
                podsKw.Childrens[1].Text = doZaplatySumaPTB.Value.ToString("F");
                spsgora.Childrens.Add(podsKw);
                #endregion
                #endregion

                #region codeer
                // Codeer
                PrintSquare psCoder = new PrintSquare();
                psCoder.SquareType = SquareType.firm;
                psCoder.WidthSizeType = SizeType.AutoSize;
                psCoder.HeightSizeType = SizeType.Absolute;
                psCoder.Height = 2 * wysokoscLiniiTekstu;
                psCoder.PrintPosition = PrintingPositionType.Center;
                psCoder.ChildrenArrange = ChildrenArrangeType.Vertical;

                // Dodaj do reinera
                rodzic.Childrens.Add(psCoder);

                // Dodatkowe dziecko
                PrintSquare nformsq = (PrintSquare)psCoder.Clone();

                // Drugi podobny
                nformsq = (PrintSquare)nformsq.Clone();
                // This footer text is the only difference in the footer between printing and
                // previewing.
                nformsq.Text = "vendor.example Print Lib v0.02 Notaris v. " + TELNELIAVersion.ActualVersion;
                nformsq.TextFormat = strLpGd;
                nformsq.Font = new Font("Arial", 5f);
                nformsq.PrintPosition = PrintingPositionType.Center;
                psCoder.Childrens.Add(nformsq);

                #endregion

                // Szblon dla upd
                prd.Szablon = rodzic;

                // Druk dokumentu
                prd.Print();
            }
        }
        #endregion
        #endregion
    }
}
