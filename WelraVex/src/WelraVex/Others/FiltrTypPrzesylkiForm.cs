/*
 * A borderless dialog that lets the user pick carriers by toggling buttons and turns the picks
 * into a semicolon-separated string of numeric codes. PrzygotujForme takes an incoming filter
 * string, stores it in WybranyFiltr and highlights each button whose codes appear in it. Each
 * click toggles a button's highlight. OK runs ReadForm, which rebuilds WybranyFiltr from the
 * highlighted buttons and closes with DialogResult.OK only when at least one is highlighted.
 * Selection state lives only in each button's BackColor, where Lime means selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace WelraVex.Others
{
    public class FiltrTypPrzesylkiForm : Form
    {
        /// <summary>
        /// Shared by the three catch blocks, which all log the exception and then show its message
        /// in a MessageBox.
        /// </summary>
        private readonly ILog logger = log4net.LogManager.GetLogger(typeof(FiltrTypPrzesylkiForm));

        private IContainer components;
        public Button UPS;
        public Button Wszystko;
        private Button buttonGxd;
        private Button buttonDhl;
        private Panel panelHeader;
        private Label labelTitle;
        private StackPanel panelMain;
        private AutoSizePanel rowDhlUps;
        private AutoSizePanel rowGxdAll;
        private AutoSizePanel rowKex;
        public Button KEX;
        private Button buttonKexPr;
        private AutoSizePanel rowDhlBpPoczta;
        public Button Poczta;
        private Button buttonDhlBp;
        private AutoSizePanel rowDhlDeCz;
        public Button Siodemka;
        private Button buttonDhlDe;
        private AutoSizePanel rowDstwGls;
        public Button GLS;
        private Button buttonDstw;
        private AutoSizePanel rowDpdGlsDe;
        public Button GLSDE;
        private Button buttonDpdDe;
        public Button buttonOK;
        private Button buttonCancel;
        private AutoSizePanel panelButtons;
        private AutoSizePanel rowDres;
        public Button FHBSlo;
        private Button buttonDrDe;

        /// <summary>
        /// Scaling runs after InitializeComponent because it acts on the controls that method has
        /// just created.
        /// </summary>
        public FiltrTypPrzesylkiForm()
        {
            InitializeComponent();
            new LayoutHelper().ApplyAutoScale((ContainerControl)this);
            new LayoutHelper().ScaleControl((Control)this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each row is an AutoSizePanel holding a Left-docked button 163 wide and a Fill-docked
        /// button that takes the remaining 155 of the 318-pixel width. Every carrier button's Click
        /// goes to Przyklas. Several Name values differ from their field names, for example
        /// buttonGxd is named "GieXeDe", and the code only ever uses the fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.UPS = new Button();
            this.buttonDhl = new Button();
            this.Wszystko = new Button();
            this.buttonGxd = new Button();
            this.panelHeader = new Panel();
            this.labelTitle = new Label();
            this.panelMain = new StackPanel();
            this.rowGxdAll = new AutoSizePanel();
            this.rowDres = new AutoSizePanel();
            this.FHBSlo = new Button();
            this.buttonDrDe = new Button();
            this.rowDpdGlsDe = new AutoSizePanel();
            this.GLSDE = new Button();
            this.buttonDpdDe = new Button();
            this.rowKex = new AutoSizePanel();
            this.KEX = new Button();
            this.buttonKexPr = new Button();
            this.rowDhlBpPoczta = new AutoSizePanel();
            this.Poczta = new Button();
            this.buttonDhlBp = new Button();
            this.rowDhlDeCz = new AutoSizePanel();
            this.Siodemka = new Button();
            this.buttonDhlDe = new Button();
            this.rowDstwGls = new AutoSizePanel();
            this.GLS = new Button();
            this.buttonDstw = new Button();
            this.rowDhlUps = new AutoSizePanel();
            this.panelButtons = new AutoSizePanel();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.panelHeader.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.rowGxdAll.SuspendLayout();
            this.rowDres.SuspendLayout();
            this.rowDpdGlsDe.SuspendLayout();
            this.rowKex.SuspendLayout();
            this.rowDhlBpPoczta.SuspendLayout();
            this.rowDhlDeCz.SuspendLayout();
            this.rowDstwGls.SuspendLayout();
            this.rowDhlUps.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.UPS.BackColor = Color.LemonChiffon;
            this.UPS.Dock = DockStyle.Fill;
            this.UPS.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.UPS.ForeColor = Color.MediumBlue;
            this.UPS.Location = new Point(163, 0);
            this.UPS.Name = "UPS";
            this.UPS.Size = new Size(155, 30);
            this.UPS.TabIndex = 10;
            this.UPS.Text = "UPS";
            this.UPS.Click += new EventHandler(this.Przyklas);
            this.buttonDhl.BackColor = Color.LemonChiffon;
            this.buttonDhl.Dock = DockStyle.Left;
            this.buttonDhl.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonDhl.ForeColor = Color.MediumBlue;
            this.buttonDhl.Location = new Point(0, 0);
            this.buttonDhl.Name = "DHL";
            this.buttonDhl.Size = new Size(163, 30);
            this.buttonDhl.TabIndex = 14;
            this.buttonDhl.Text = "DHL";
            this.buttonDhl.Click += new EventHandler(this.Przyklas);
            this.Wszystko.BackColor = Color.LemonChiffon;
            this.Wszystko.Dock = DockStyle.Fill;
            this.Wszystko.Font = new Font("Tahoma", 20f, FontStyle.Bold);
            this.Wszystko.ForeColor = Color.MediumBlue;
            this.Wszystko.Location = new Point(163, 0);
            this.Wszystko.Name = "Wszystko";
            this.Wszystko.Size = new Size(155, 31);
            this.Wszystko.TabIndex = 15;
            this.Wszystko.Text = "Wszystko";
            this.Wszystko.Click += new EventHandler(this.Przyklas);
            this.buttonGxd.BackColor = Color.LemonChiffon;
            this.buttonGxd.Dock = DockStyle.Left;
            this.buttonGxd.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonGxd.ForeColor = Color.MediumBlue;
            this.buttonGxd.Location = new Point(0, 0);
            this.buttonGxd.Name = "GieXeDe";
            this.buttonGxd.Size = new Size(163, 31);
            this.buttonGxd.TabIndex = 16;
            this.buttonGxd.Text = "GXD";
            this.buttonGxd.Click += new EventHandler(this.Przyklas);
            this.panelHeader.Controls.Add((Control)this.labelTitle);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panel1";
            this.panelHeader.Size = new Size(318, 20);
            this.labelTitle.BackColor = Color.White;
            this.labelTitle.Dock = DockStyle.Fill;
            this.labelTitle.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.labelTitle.Location = new Point(0, 0);
            this.labelTitle.Name = "label1";
            this.labelTitle.Size = new Size(318, 20);
            this.labelTitle.Text = "Wybierz przewoźnika:";
            this.labelTitle.TextAlign = ContentAlignment.TopCenter;
            this.panelMain.Controls.Add((Control)this.rowGxdAll);
            this.panelMain.Controls.Add((Control)this.rowDres);
            this.panelMain.Controls.Add((Control)this.rowDpdGlsDe);
            this.panelMain.Controls.Add((Control)this.rowKex);
            this.panelMain.Controls.Add((Control)this.rowDhlBpPoczta);
            this.panelMain.Controls.Add((Control)this.rowDhlDeCz);
            this.panelMain.Controls.Add((Control)this.rowDstwGls);
            this.panelMain.Controls.Add((Control)this.rowDhlUps);
            this.panelMain.Controls.Add((Control)this.panelButtons);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 20);
            this.panelMain.Name = "panel2";
            this.panelMain.Size = new Size(318, 275);
            this.rowGxdAll.Controls.Add((Control)this.Wszystko);
            this.rowGxdAll.Controls.Add((Control)this.buttonGxd);
            this.rowGxdAll.Dock = DockStyle.Fill;
            this.rowGxdAll.Location = new Point(0, 212);
            this.rowGxdAll.Name = "DresXDE";
            this.rowGxdAll.Size = new Size(318, 31);
            this.rowDres.Controls.Add((Control)this.FHBSlo);
            this.rowDres.Controls.Add((Control)this.buttonDrDe);
            this.rowDres.Dock = DockStyle.Top;
            this.rowDres.Location = new Point(0, 182);
            this.rowDres.Name = "DresDE";
            this.rowDres.Size = new Size(318, 30);
            this.FHBSlo.BackColor = Color.LemonChiffon;
            this.FHBSlo.Dock = DockStyle.Fill;
            this.FHBSlo.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.FHBSlo.ForeColor = Color.MediumBlue;
            this.FHBSlo.Location = new Point(163, 0);
            this.FHBSlo.Name = "DresSLO";
            this.FHBSlo.Size = new Size(155, 30);
            this.FHBSlo.TabIndex = 10;
            this.FHBSlo.Text = "DRSLO";
            this.FHBSlo.Click += new EventHandler(this.Przyklas);
            this.buttonDrDe.BackColor = Color.LemonChiffon;
            this.buttonDrDe.Dock = DockStyle.Left;
            this.buttonDrDe.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonDrDe.ForeColor = Color.MediumBlue;
            this.buttonDrDe.Location = new Point(0, 0);
            this.buttonDrDe.Name = "DRDE";
            this.buttonDrDe.Size = new Size(163, 30);
            this.buttonDrDe.TabIndex = 14;
            this.buttonDrDe.Text = "DRDE";
            this.buttonDrDe.Click += new EventHandler(this.Przyklas);
            this.rowDpdGlsDe.Controls.Add((Control)this.GLSDE);
            this.rowDpdGlsDe.Controls.Add((Control)this.buttonDpdDe);
            this.rowDpdGlsDe.Dock = DockStyle.Top;
            this.rowDpdGlsDe.Location = new Point(0, 150);
            this.rowDpdGlsDe.Name = "DPDSLO";
            this.rowDpdGlsDe.Size = new Size(318, 32);
            this.GLSDE.BackColor = Color.LemonChiffon;
            this.GLSDE.Dock = DockStyle.Fill;
            this.GLSDE.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.GLSDE.ForeColor = Color.MediumBlue;
            this.GLSDE.Location = new Point(163, 0);
            this.GLSDE.Name = "GLSDE";
            this.GLSDE.Size = new Size(155, 32);
            this.GLSDE.TabIndex = 10;
            this.GLSDE.Text = "GLSDE";
            this.GLSDE.Click += new EventHandler(this.Przyklas);
            this.buttonDpdDe.BackColor = Color.LemonChiffon;
            this.buttonDpdDe.Dock = DockStyle.Left;
            this.buttonDpdDe.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonDpdDe.ForeColor = Color.MediumBlue;
            this.buttonDpdDe.Location = new Point(0, 0);
            this.buttonDpdDe.Name = "DPDDE";
            this.buttonDpdDe.Size = new Size(163, 32);
            this.buttonDpdDe.TabIndex = 14;
            this.buttonDpdDe.Text = "DPDDE";
            this.buttonDpdDe.Click += new EventHandler(this.Przyklas);
            this.rowKex.Controls.Add((Control)this.KEX);
            this.rowKex.Controls.Add((Control)this.buttonKexPr);
            this.rowKex.Dock = DockStyle.Top;
            this.rowKex.Location = new Point(0, 120);
            this.rowKex.Name = "KEX";
            this.rowKex.Size = new Size(318, 30);
            this.KEX.BackColor = Color.LemonChiffon;
            this.KEX.Dock = DockStyle.Fill;
            this.KEX.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.KEX.ForeColor = Color.MediumBlue;
            this.KEX.Location = new Point(163, 0);
            this.KEX.Name = "KEX";
            this.KEX.Size = new Size(155, 30);
            this.KEX.TabIndex = 10;
            this.KEX.Text = "KEX";
            this.KEX.Click += new EventHandler(this.Przyklas);
            this.buttonKexPr.BackColor = Color.LemonChiffon;
            this.buttonKexPr.Dock = DockStyle.Left;
            this.buttonKexPr.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonKexPr.ForeColor = Color.MediumBlue;
            this.buttonKexPr.Location = new Point(0, 0);
            this.buttonKexPr.Name = "KExPr";
            this.buttonKexPr.Size = new Size(163, 30);
            this.buttonKexPr.TabIndex = 14;
            this.buttonKexPr.Text = "KExPr";
            this.buttonKexPr.Click += new EventHandler(this.Przyklas);
            this.rowDhlBpPoczta.Controls.Add((Control)this.Poczta);
            this.rowDhlBpPoczta.Controls.Add((Control)this.buttonDhlBp);
            this.rowDhlBpPoczta.Dock = DockStyle.Top;
            this.rowDhlBpPoczta.Location = new Point(0, 90);
            this.rowDhlBpPoczta.Name = "DHLBP";
            this.rowDhlBpPoczta.Size = new Size(318, 30);
            this.Poczta.BackColor = Color.LemonChiffon;
            this.Poczta.Dock = DockStyle.Fill;
            this.Poczta.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.Poczta.ForeColor = Color.MediumBlue;
            this.Poczta.Location = new Point(163, 0);
            this.Poczta.Name = "Poczta";
            this.Poczta.Size = new Size(155, 30);
            this.Poczta.TabIndex = 10;
            this.Poczta.Text = "Poczta";
            this.Poczta.Click += new EventHandler(this.Przyklas);
            this.buttonDhlBp.BackColor = Color.LemonChiffon;
            this.buttonDhlBp.Dock = DockStyle.Left;
            this.buttonDhlBp.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonDhlBp.ForeColor = Color.MediumBlue;
            this.buttonDhlBp.Location = new Point(0, 0);
            this.buttonDhlBp.Name = "DHLBP";
            this.buttonDhlBp.Size = new Size(163, 30);
            this.buttonDhlBp.TabIndex = 14;
            this.buttonDhlBp.Text = "DHLBP";
            this.buttonDhlBp.Click += new EventHandler(this.Przyklas);
            this.rowDhlDeCz.Controls.Add((Control)this.Siodemka);
            this.rowDhlDeCz.Controls.Add((Control)this.buttonDhlDe);
            this.rowDhlDeCz.Dock = DockStyle.Top;
            this.rowDhlDeCz.Location = new Point(0, 60);
            this.rowDhlDeCz.Name = "DHLDE";
            this.rowDhlDeCz.Size = new Size(318, 30);
            this.Siodemka.BackColor = Color.LemonChiffon;
            this.Siodemka.Dock = DockStyle.Fill;
            this.Siodemka.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.Siodemka.ForeColor = Color.MediumBlue;
            this.Siodemka.Location = new Point(163, 0);
            this.Siodemka.Name = "DHLCZ";
            this.Siodemka.Size = new Size(155, 30);
            this.Siodemka.TabIndex = 10;
            this.Siodemka.Text = "DHLCZ";
            this.Siodemka.Click += new EventHandler(this.Przyklas);
            this.buttonDhlDe.BackColor = Color.LemonChiffon;
            this.buttonDhlDe.Dock = DockStyle.Left;
            this.buttonDhlDe.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonDhlDe.ForeColor = Color.MediumBlue;
            this.buttonDhlDe.Location = new Point(0, 0);
            this.buttonDhlDe.Name = "DHLDE";
            this.buttonDhlDe.Size = new Size(163, 30);
            this.buttonDhlDe.TabIndex = 14;
            this.buttonDhlDe.Text = "DHLDE";
            this.buttonDhlDe.Click += new EventHandler(this.Przyklas);
            this.rowDstwGls.Controls.Add((Control)this.GLS);
            this.rowDstwGls.Controls.Add((Control)this.buttonDstw);
            this.rowDstwGls.Dock = DockStyle.Top;
            this.rowDstwGls.Location = new Point(0, 30);
            this.rowDstwGls.Name = "DHL_BIG";
            this.rowDstwGls.Size = new Size(318, 30);
            this.GLS.BackColor = Color.LemonChiffon;
            this.GLS.Dock = DockStyle.Fill;
            this.GLS.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.GLS.ForeColor = Color.MediumBlue;
            this.GLS.Location = new Point(163, 0);
            this.GLS.Name = "GLS";
            this.GLS.Size = new Size(155, 30);
            this.GLS.TabIndex = 10;
            this.GLS.Text = "GLS";
            this.GLS.Click += new EventHandler(this.Przyklas);
            this.buttonDstw.BackColor = Color.LemonChiffon;
            this.buttonDstw.Dock = DockStyle.Left;
            this.buttonDstw.Font = new Font("Tahoma", 22f, FontStyle.Bold);
            this.buttonDstw.ForeColor = Color.MediumBlue;
            this.buttonDstw.Location = new Point(0, 0);
            this.buttonDstw.Name = "DSTW";
            this.buttonDstw.Size = new Size(163, 30);
            this.buttonDstw.TabIndex = 14;
            this.buttonDstw.Text = "DSTW";
            this.buttonDstw.Click += new EventHandler(this.Przyklas);
            this.rowDhlUps.Controls.Add((Control)this.UPS);
            this.rowDhlUps.Controls.Add((Control)this.buttonDhl);
            this.rowDhlUps.Dock = DockStyle.Top;
            this.rowDhlUps.Location = new Point(0, 0);
            this.rowDhlUps.Name = "DHL";
            this.rowDhlUps.Size = new Size(318, 30);
            this.panelButtons.Controls.Add((Control)this.buttonOK);
            this.panelButtons.Controls.Add((Control)this.buttonCancel);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 243);
            this.panelButtons.Name = "panel6";
            this.panelButtons.Size = new Size(318, 32);
            this.buttonOK.BackColor = Color.FromArgb(0, 192, 0);
            this.buttonOK.Dock = DockStyle.Fill;
            this.buttonOK.Font = new Font("Tahoma", 11f, FontStyle.Bold);
            this.buttonOK.ForeColor = Color.White;
            this.buttonOK.Location = new Point(163, 0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(155, 32);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "Zastosuj";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.BackColor = Color.FromArgb(192, 0, 0);
            this.buttonCancel.Dock = DockStyle.Left;
            this.buttonCancel.Font = new Font("Tahoma", 11f, FontStyle.Bold);
            this.buttonCancel.ForeColor = Color.White;
            this.buttonCancel.Location = new Point(0, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(163, 32);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.Click += new EventHandler(this.ExitButtonClick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add((Control)this.panelMain);
            this.Controls.Add((Control)this.panelHeader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltrTypPrzesylki";
            this.Text = "TypPrzesyłki";
            this.Load += new EventHandler(this.FiltrTypPrzesylkiForm_Load);
            this.Resize += new EventHandler(this.FiltrTypPrzesylkiForm_Resize);
            this.panelHeader.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.rowGxdAll.ResumeLayout(false);
            this.rowDres.ResumeLayout(false);
            this.rowDpdGlsDe.ResumeLayout(false);
            this.rowKex.ResumeLayout(false);
            this.rowDhlBpPoczta.ResumeLayout(false);
            this.rowDhlDeCz.ResumeLayout(false);
            this.rowDstwGls.ResumeLayout(false);
            this.rowDhlUps.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the string passed to PrzygotujForme until ReadForm overwrites it. After Cancel, or
        /// after OK with nothing selected, it still holds the incoming value.
        /// </summary>
        public string WybranyFiltr { get; set; }

        /// <summary>
        /// Each Any test maps a group of codes to one button, so "3;6" highlights UPS and GLS.
        /// Input from ReadForm round-trips, except that code 29 appears in ReadForm's Poczta output
        /// but not in this method's Poczta test.
        /// </summary>
        public void PrzygotujForme(string filtrString)
        {
            try
            {
                this.WybranyFiltr = filtrString;
                // Strings built by ReadForm start with ';', and the Where drops the resulting
                // empty piece, so ";0;8" becomes [0, 8]. A null filtrString throws here in Split
                // and lands in the catch.
                int[] allToInt = ((IEnumerable<string>)filtrString.Split(';')).Where <string>((Func<string, bool>)(a => a.Length > 0)).Select <string, int>((Func<string, int>)(a => new NumericInputParser().ParseInt(a))).ToArray <int>();
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 0)))
                    this.ZaznaczPrzycisk(this.buttonDhl);
                if (((IEnumerable<int>)allToInt).Any<int>((Func<int, bool>)(a => a == 1 || a == 2 || a == 3)))
                    this.ZaznaczPrzycisk(this.UPS);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 4 || a == 5)))
                    this.ZaznaczPrzycisk(this.buttonDstw);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 6)))
                    this.ZaznaczPrzycisk(this.GLS);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 7 || a == 42)))
                    this.ZaznaczPrzycisk(this.buttonDhlDe);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 8)))
                    this.ZaznaczPrzycisk(this.Siodemka);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 9 || a == 10 || a == 11 || a == 12 || a == 13 || a == 14 || a == 15 || a == 16 || a == 17 || a == 18 || a == 19)))
                    this.ZaznaczPrzycisk(this.buttonDhlBp);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 20 || a == 21 || a == 22 || a == 23 || a == 24 || a == 25 || a == 26 || a == 27 || a == 28 || a == 30 || a == 31 || a == 32 || a == 33 || a == 34 || a == 35 || a == 36 || a == 37 || a == 38)))
                    this.ZaznaczPrzycisk(this.Poczta);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 41)))
                    this.ZaznaczPrzycisk(this.buttonKexPr);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 51 || a == 53)))
                    this.ZaznaczPrzycisk(this.KEX);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 61 || a == 62)))
                    this.ZaznaczPrzycisk(this.buttonDpdDe);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 71 || a == 72)))
                    this.ZaznaczPrzycisk(this.GLSDE);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 80)))
                    this.ZaznaczPrzycisk(this.buttonDrDe);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 90)))
                    this.ZaznaczPrzycisk(this.FHBSlo);
                if (((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 101)))
                    this.ZaznaczPrzycisk(this.buttonGxd);
                // Wszystko is highlighted when 9999 is present or when the input is empty. An
                // empty string passes every Any test as false and then falls through to this line.
                if (!((IEnumerable<int>)allToInt).Any <int>((Func<int, bool>)(a => a == 9999)) && !string.IsNullOrEmpty(filtrString))
                    return;
                this.ZaznaczPrzycisk(this.Wszystko);
            }
            catch (Exception ex)
            {
                // Buttons highlighted before the exception stay highlighted, and the form remains
                // usable.
                this.logger.Error("PrzygotujForme: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // When nothing is selected, ReadForm returns false and the dialog stays open without
            // any message.
            if (!this.ReadForm())
                return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool ReadForm()
        {
            try
            {
                // string.Join puts a separator before every appended group, even the first, so
                // selecting DHL and GLS gives ";0;6".
                string walIndex = string.Empty;
                if (this.CzyZaznaczony(this.buttonDhl))
                    walIndex = string.Join(";", walIndex, 0.ToString());
                if (this.CzyZaznaczony(this.UPS))
                    walIndex = string.Join(";", walIndex, 1.ToString(), 2.ToString(), 3.ToString());
                if (this.CzyZaznaczony(this.buttonDstw))
                    walIndex = string.Join(";", walIndex, 4.ToString(), 5.ToString());
                if (this.CzyZaznaczony(this.GLS))
                    walIndex = string.Join(";", walIndex, 6.ToString());
                if (this.CzyZaznaczony(this.buttonDhlDe))
                    walIndex = string.Join(";", walIndex, 7.ToString(), 42.ToString());
                if (this.CzyZaznaczony(this.Siodemka))
                    walIndex = string.Join(";", walIndex, 8.ToString());
                if (this.CzyZaznaczony(this.buttonDhlBp))
                    walIndex = string.Join(";", walIndex, 9.ToString(), 10.ToString(), 11.ToString(), 12.ToString(), 13.ToString(), 14.ToString(), 15.ToString(), 16.ToString(), 17.ToString(), 18.ToString(), 19.ToString());
                if (this.CzyZaznaczony(this.Poczta))
                    walIndex = string.Join(";", walIndex, 20.ToString(), 21.ToString(), 22.ToString(), 23.ToString(), 24.ToString(), 25.ToString(), 26.ToString(), 27.ToString(), 28.ToString(), 29.ToString(), 30.ToString(), 31.ToString(), 32.ToString(), 33.ToString(), 34.ToString(), 35.ToString(), 36.ToString(), 37.ToString(), 38.ToString());
                if (this.CzyZaznaczony(this.buttonKexPr))
                    walIndex = string.Join(";", walIndex, 41.ToString());
                if (this.CzyZaznaczony(this.KEX))
                    walIndex = string.Join(";", walIndex, 51.ToString(), 53.ToString());
                // The computed values are 62, 72, 80 and 90, matching the codes PrzygotujForme
                // tests for these buttons.
                if (this.CzyZaznaczony(this.buttonDpdDe))
                    walIndex = string.Join(";", walIndex, 61.ToString(), (60 + 2).ToString());
                if (this.CzyZaznaczony(this.GLSDE))
                    walIndex = string.Join(";", walIndex, 71.ToString(), (70 + 2).ToString());
                if (this.CzyZaznaczony(this.buttonDrDe))
                    walIndex = string.Join(";", walIndex, ((70 + 10) * 1).ToString());
                if (this.CzyZaznaczony(this.FHBSlo))
                    walIndex = string.Join(";", walIndex, (8 * 10 + 10).ToString());
                if (this.CzyZaznaczony(this.buttonGxd))
                    walIndex = string.Join(";", walIndex, 101.ToString());
                // Wszystko only appends 9999 and does not clear other highlights, so the result
                // can mix 9999 with specific codes.
                if (this.CzyZaznaczony(this.Wszystko))
                    walIndex = string.Join(";", walIndex, 9999.ToString());
                // Every branch appends at least one ";n", so a non-empty string means at least one
                // button is highlighted.
                if (walIndex.Length > 0)
                {
                    this.WybranyFiltr = walIndex;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Returning false makes buttonOK_Click keep the dialog open after the error
                // message.
                this.logger.Error("ReadForm: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
                return false;
            }
        }

        private void ExitButtonClick(object sender, EventArgs e)
        {
            // WybranyFiltr is left untouched, so it still holds the value set by PrzygotujForme.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The layout is reapplied on every resize, with the same call used in the Load handler.
        /// </summary>
        private void FiltrTypPrzesylkiForm_Resize(object sender, EventArgs e) => new LayoutHelper().ApplyFormLayout((Form)this);

        /// <summary>
        /// Lime is the only marker that CzyZaznaczony and Przyklas test. Changing the colour here
        /// means changing those checks as well, or selections will no longer be read.
        /// </summary>
        private void ZaznaczPrzycisk(Button button)
        {
            button.BackColor = Color.Lime;
            button.ForeColor = Color.Black;
        }

        private bool CzyZaznaczony(Button button) => button.BackColor == Color.Lime;

        /// <summary>
        /// Flips between the selected colours (Lime on Black) and the default colours (LemonChiffon
        /// on MediumBlue) set in InitializeComponent. Senders that are not a Button are ignored.
        /// </summary>
        private void Przyklas(object sender)
        {
            if (!(sender is Button))
                return;
            Button a = (Button)sender;
            if (a.BackColor == Color.Lime)
            {
                a.BackColor = Color.LemonChiffon;
                a.ForeColor = Color.MediumBlue;
            }
            else
            {
                a.BackColor = Color.Lime;
                a.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Matches the EventHandler signature that the Click wiring needs, and wraps the toggle so
        /// that an exception is logged and shown instead of escaping the event.
        /// </summary>
        private void Przyklas(object sender, EventArgs e)
        {
            try
            {
                this.Przyklas(sender);
            }
            catch (Exception ex)
            {
                this.logger.Error("click: ", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// Load fires before the form is first displayed, so the layout is applied before the user
        /// sees it.
        /// </summary>
        private void FiltrTypPrzesylkiForm_Load(object sender, EventArgs e) => new LayoutHelper().ApplyFormLayout((Form)this);
    }
}
