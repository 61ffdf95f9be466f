/*
 * Shows one order line of a packing document as a two-row control: a top row with the item's
 * symbol, name and unit plus photo and description buttons, and a bottom row with the quantity, a
 * status mark, pallet quantities and a service button. Callers assign a row to Zawartosc, which
 * fills the labels, picks status colours and shows or hides buttons. AktualnieAktywna sets
 * foreground colours and enables the service button, so the two setters touch the same labels and
 * the one run last decides some colours. Errors in the setters and handlers are logged and shown
 * in a message box, not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;

namespace WelraVex.Pakowanie
{
    /// <summary>
    /// Control showing a single order line during packing.
    /// </summary>
    public class PozycjaAsortymentuPakowanie : UserControl
    {
        private System.ComponentModel.IContainer components;
        Panel panelGora;
        Label labelNazwa;
        Button buttonOpis;
        Panel panelPalety;
        Label labelIlosciNaPaletach;
        Label labelPaletyZnacznik;
        Panel panelDol;
        Panel panelIlosc;
        Label labelIlosc;
        Label labelStatus;
        Button buttonUsluga;
        Button buttonZdjecie;

        /// <summary>
        /// Raised when the service button is clicked; it carries no arguments, so a listener must
        /// know which row it subscribed to.
        /// </summary>
        public event ReloadRequested ButtonUslugaClickedEvt;

        /// <summary>
        /// Starts false; the matching colours are only applied once the setter runs.
        /// </summary>
        private bool aktualnieAktywna;
        /// <summary>
        /// The row currently shown; it may be null, and the click handlers read it directly.
        /// </summary>
        private ProviderGarleLorGTExt.GarleLorWeb.DokumentPozycjaRowWS_Pakowanie zawartosc;
        private ILog log = LogManager.GetLogger(typeof(PozycjaAsortymentuPakowanie));

        /// <summary>
        /// Initializes a new instance of the <see cref="WelraVex.Pakowanie.PozycjaAsortymentuPakowanie"/> class.
        /// </summary>
        public PozycjaAsortymentuPakowanie()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the child controls already exist when scaling is
            // applied.
            new LayoutHelper().ApplyAutoScale(this);
        }

        /// <summary>
        /// Dispose the specified disposing.
        /// </summary>
        /// <param name="disposing">If set to <c>true</c> disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only when disposing is true, as in the usual Dispose
            // pattern.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bottom panel docks to the bottom 29 pixels and the top panel fills the remaining 47
        /// of the 76-pixel height; in the top row the photo button takes 20 pixels on the left, the
        /// description button 78 on the right and the name label the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGora = new Panel();
            this.labelNazwa = new Label();
            this.buttonZdjecie = new Button();
            this.buttonOpis = new Button();
            this.panelPalety = new Panel();
            this.labelIlosciNaPaletach = new Label();
            this.labelPaletyZnacznik = new Label();
            this.panelDol = new Panel();
            this.panelIlosc = new Panel();
            this.labelIlosc = new Label();
            this.labelStatus = new Label();
            this.buttonUsluga = new Button();
            this.panelGora.SuspendLayout();
            this.panelPalety.SuspendLayout();
            this.panelDol.SuspendLayout();
            this.panelIlosc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGora
            // 
            this.panelGora.Controls.Add(this.labelNazwa);
            this.panelGora.Controls.Add(this.buttonZdjecie);
            this.panelGora.Controls.Add(this.buttonOpis);
            this.panelGora.Dock = DockStyle.Fill;
            this.panelGora.Location = new Point(0, 0);
            this.panelGora.Name = StringDecoder.GetString(-1180408363);
            this.panelGora.Size = new Size(316, 47);
            // 
            // labelNazwa
            // 
            this.labelNazwa.BackColor = Color.Ivory;
            this.labelNazwa.Dock = DockStyle.Fill;
            this.labelNazwa.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
            this.labelNazwa.ForeColor = Color.DarkBlue;
            this.labelNazwa.Location = new Point(20, 0);
            this.labelNazwa.Name = StringDecoder.GetString(-1180421458);
            this.labelNazwa.Size = new Size(218, 47);
            this.labelNazwa.Text = StringDecoder.GetString(-1180432924);
            // 
            // buttonZdjecie
            // 
            this.buttonZdjecie.BackColor = Color.Orange;
            this.buttonZdjecie.Dock = DockStyle.Left;
            this.buttonZdjecie.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
            this.buttonZdjecie.ForeColor = Color.Blue;
            this.buttonZdjecie.Location = new Point(0, 0);
            this.buttonZdjecie.Name = StringDecoder.GetString(-1180401341);
            this.buttonZdjecie.Size = new Size(20, 47);
            this.buttonZdjecie.TabIndex = 6;
            this.buttonZdjecie.Text = StringDecoder.GetString(-1180416513);
            this.buttonZdjecie.Click += new EventHandler(this.buttonZdjecie_Click);
            // 
            // buttonOpis
            // 
            this.buttonOpis.BackColor = Color.FromArgb(255, 128, 255);
            this.buttonOpis.Dock = DockStyle.Right;
            this.buttonOpis.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
            this.buttonOpis.ForeColor = Color.Black;
            this.buttonOpis.Location = new Point(238, 0);
            this.buttonOpis.Name = StringDecoder.GetString(-1180417357);
            this.buttonOpis.Size = new Size(78, 47);
            this.buttonOpis.TabIndex = 1;
            this.buttonOpis.Text = StringDecoder.GetString(-1180417376);
            this.buttonOpis.Visible = false;
            this.buttonOpis.Click += new EventHandler(this.buttonOpis_Click);
            // 
            // panelPalety
            // 
            this.panelPalety.BackColor = Color.Ivory;
            this.panelPalety.Controls.Add(this.labelIlosciNaPaletach);
            this.panelPalety.Controls.Add(this.labelPaletyZnacznik);
            this.panelPalety.Dock = DockStyle.Right;
            this.panelPalety.Location = new Point(204, 0);
            this.panelPalety.Name = StringDecoder.GetString(-1180401296);
            this.panelPalety.Size = new Size(112, 29);
            // 
            // labelIlosciNaPaletach
            // 
            this.labelIlosciNaPaletach.BackColor = Color.Ivory;
            this.labelIlosciNaPaletach.Dock = DockStyle.Fill;
            this.labelIlosciNaPaletach.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Regular);
            this.labelIlosciNaPaletach.ForeColor = Color.DarkBlue;
            this.labelIlosciNaPaletach.Location = new Point(14, 0);
            this.labelIlosciNaPaletach.Name = StringDecoder.GetString(-1180401298);
            this.labelIlosciNaPaletach.Size = new Size(98, 29);
            this.labelIlosciNaPaletach.Text = StringDecoder.GetString(-1180401252);
            // 
            // labelPaletyZnacznik
            // 
            this.labelPaletyZnacznik.BackColor = Color.Ivory;
            this.labelPaletyZnacznik.Dock = DockStyle.Left;
            this.labelPaletyZnacznik.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.labelPaletyZnacznik.ForeColor = Color.DarkBlue;
            this.labelPaletyZnacznik.Location = new Point(0, 0);
            this.labelPaletyZnacznik.Name = StringDecoder.GetString(-1180401270);
            this.labelPaletyZnacznik.Size = new Size(14, 29);
            this.labelPaletyZnacznik.Visible = false;
            // 
            // panelDol
            // 
            this.panelDol.BackColor = Color.Ivory;
            this.panelDol.Controls.Add(this.panelIlosc);
            this.panelDol.Controls.Add(this.panelPalety);
            this.panelDol.Controls.Add(this.buttonUsluga);
            this.panelDol.Dock = DockStyle.Bottom;
            this.panelDol.Location = new Point(0, 47);
            this.panelDol.Name = StringDecoder.GetString(-1180401244);
            this.panelDol.Size = new Size(316, 29);
            this.panelDol.Resize += new EventHandler(this.panelDol_Resize);
            // 
            // panelIlosc
            // 
            this.panelIlosc.BackColor = Color.Ivory;
            this.panelIlosc.Controls.Add(this.labelIlosc);
            this.panelIlosc.Controls.Add(this.labelStatus);
            this.panelIlosc.Dock = DockStyle.Fill;
            this.panelIlosc.Location = new Point(109, 0);
            this.panelIlosc.Name = StringDecoder.GetString(-1180434300);
            this.panelIlosc.Size = new Size(95, 29);
            // 
            // labelIlosc
            // 
            this.labelIlosc.Dock = DockStyle.Fill;
            this.labelIlosc.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
            this.labelIlosc.Location = new Point(35, 0);
            this.labelIlosc.Name = StringDecoder.GetString(-1180387610);
            this.labelIlosc.Size = new Size(60, 29);
            this.labelIlosc.Text = StringDecoder.GetString(-1180387610);
            // 
            // labelStatus
            // 
            this.labelStatus.Dock = DockStyle.Left;
            this.labelStatus.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.labelStatus.Location = new Point(0, 0);
            this.labelStatus.Name = StringDecoder.GetString(-1180401199);
            this.labelStatus.Size = new Size(35, 29);
            this.labelStatus.Text = "  ";
            // 
            // buttonUsluga
            // 
            this.buttonUsluga.BackColor = Color.FromArgb(192, 224, 255);
            this.buttonUsluga.Dock = DockStyle.Left;
            this.buttonUsluga.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
            this.buttonUsluga.Location = new Point(0, 0);
            this.buttonUsluga.Name = StringDecoder.GetString(-1180401206);
            this.buttonUsluga.Size = new Size(109, 29);
            this.buttonUsluga.TabIndex = 2;
            this.buttonUsluga.Text = StringDecoder.GetString(-1180401159);
            this.buttonUsluga.Visible = false;
            this.buttonUsluga.Click += new EventHandler(this.buttonUsluga_Click);
            // 
            // PozycjaAsortymentuPakowanie
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelGora);
            this.Controls.Add(this.panelDol);
            this.Name = StringDecoder.GetString(-1180401132);
            this.Size = new Size(316, 76);
            this.panelGora.ResumeLayout(false);
            this.panelPalety.ResumeLayout(false);
            this.panelDol.ResumeLayout(false);
            this.panelIlosc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WelraVex.Pakowanie.PozycjaAsortymentuPakowanie"/> is aktualnie aktywna.
        /// </summary>
        /// <value><c>true</c> if aktualnie aktywna; otherwise, <c>false</c>.</value>
        public bool AktualnieAktywna
        {
            get {
                return this.aktualnieAktywna;
            }
            // Active rows get dark blue text and an enabled service button; inactive rows get blue
            // text and a disabled one. Setting this after Zawartosc overwrites the white quantity
            // text used for the verified, problem and in-basket states.
            set {
                try
                {
                    this.aktualnieAktywna = value;
                    if (this.aktualnieAktywna)
                    {
                        this.labelIlosc.ForeColor = Color.DarkBlue;
                        this.labelIlosciNaPaletach.ForeColor = Color.DarkBlue;
                        this.labelNazwa.ForeColor = Color.DarkBlue;
                        this.buttonUsluga.ForeColor = Color.DarkBlue;
                        this.buttonUsluga.Enabled = true;
                    }
                    else
                    {
                        this.labelIlosc.ForeColor = Color.Blue;
                        this.labelIlosciNaPaletach.ForeColor = Color.Blue;
                        this.labelNazwa.ForeColor = Color.Blue;
                        this.buttonUsluga.ForeColor = Color.Blue;
                        this.buttonUsluga.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    // The failure is reported here and the property stays at the new value.
                    this.log.Error("PozycjaAsortymentuPakowanie.AktualnieAktywna.set(): ", ex);
                    MessageBox.Show("Wystąpił problem podczas próby zaznaczenia aktywnego wiersza!\nSzczegóły: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Gets or sets the zawartosc.
        /// </summary>
        /// <value>The zawartosc.</value>
        public ProviderGarleLorGTExt.GarleLorWeb.DokumentPozycjaRowWS_Pakowanie Zawartosc
        {
            get
            {
                return this.zawartosc;
            }
            set
            {
                try
                {
                    // Stored before any checks, so assigning null also clears the field used by
                    // the click handlers.
                    this.zawartosc = value;

                    if (value != null)
                    {
                        // The "picked / stock" form is used only when the line is packed, in the
                        // basket or verified and the two quantities differ. Example: picked 2,
                        // stock 5, setting off gives "2 / 5"; with the setting on and the line not
                        // verified each side above 1 becomes "1", giving "1 / 1".
                        if ((this.zawartosc.Spakowano || this.zawartosc.WKoszyku || this.zawartosc.Zweryfikowano) && this.zawartosc.IloscMag != this.zawartosc.IloscWKompletacji)
	                    {
		                   this.labelIlosc.Text = (Settings.Default.PakowaniePrzeliczPowyzej1 && this.zawartosc.IloscWKompletacji > 1 && !this.zawartosc.Zweryfikowano ? "1" : DecimalExtensions.FormatDecimal(this.zawartosc.IloscWKompletacji)) + " / " + (Settings.Default.PakowaniePrzeliczPowyzej1 && this.zawartosc.IloscMag > 1 && !this.zawartosc.Zweryfikowano ? "1" : DecimalExtensions.FormatDecimal(this.zawartosc.IloscMag));
	                    }
	                    else
	                    {
		                   // Single quantity form. Example: stock 3, setting on, not verified
		                   // gives "1"; once verified the real 3 is formatted.
		                   this.labelIlosc.Text = Settings.Default.PakowaniePrzeliczPowyzej1 && this.zawartosc.IloscMag > 1 && !this.zawartosc.Zweryfikowano ? "1" : DecimalExtensions.FormatDecimal(this.zawartosc.IloscMag);
	                    }
		
		
	                    this.labelIlosciNaPaletach.Text = this.zawartosc.IlosciNaPaletach;
	                    // Builds text like "[symbol]  full name  j.m. unit !".
	                    this.labelNazwa.Text = "[" + this.zawartosc.TowarNazwaSymbol + "]  " + this.zawartosc.TowarNazwaPelna + "  j.m. " + this.zawartosc.TowarJm + " !";
	                    this.labelIlosc.Visible = true;
		
		                this.labelStatus.Visible = true;
		
		                // The pallet panel is hidden when there are no pallet quantities, while
		                // the marker label inside it is always made visible.
		                this.panelPalety.Visible = !string.IsNullOrEmpty(this.zawartosc.IlosciNaPaletach);
	                    this.labelPaletyZnacznik.Visible = true;
	                    // Status priority is verified, then problem, then in basket, then neutral;
	                    // a verified line shows green "O" even if Problem is also set.
	                    if (this.zawartosc.Zweryfikowano)
	                    {
		                    this.labelStatus.Text = "O";
		                    this.labelIlosc.BackColor = Color.Green;
		                    this.labelIlosc.ForeColor = Color.White;
		                    this.labelStatus.BackColor = Color.Green;
		                    this.labelStatus.ForeColor = Color.White;
	                    }
	                    else if (this.zawartosc.Problem)
	                    {
		                    this.labelStatus.Text = "P!";
		                      this.labelIlosc.BackColor = Color.Red;
		                    this.labelIlosc.ForeColor = Color.White;
		                    this.labelStatus.BackColor = Color.Red;
		                    this.labelStatus.ForeColor = Color.White;
	                    }
	                    else if (this.zawartosc.WKoszyku)
	                    {
		                    // The in-basket branch blanks labelStatus.Text and marks the line by
		                    // colour only.
		                    this.labelStatus.Text = "  ";
		                    this.labelIlosc.BackColor = Color.Orange;
		                    this.labelIlosc.ForeColor = Color.White;
		                    this.labelStatus.BackColor = Color.Orange;
		                    this.labelStatus.ForeColor = Color.Black;
	                    }
	                    else
	                    {
		                    // Neutral lines copy the name label's colours, so they follow whatever
		                    // foreground AktualnieAktywna set before this call.
		                    this.labelStatus.Text = "  ";
		                    this.labelIlosc.BackColor = this.labelNazwa.BackColor;
		                    this.labelIlosc.ForeColor = this.labelNazwa.ForeColor;
		                    this.labelStatus.BackColor = this.labelNazwa.BackColor;
		                    this.labelStatus.ForeColor = this.labelNazwa.ForeColor;
	                    }
                        // Fits the font only after the final text is in place, so the fitted size
                        // matches what is displayed.
                        new LayoutHelper().FitFontToControl(this.labelIlosc);
                        this.buttonOpis.Visible = !string.IsNullOrEmpty(this.zawartosc.OpisPozycji);
		                // Only item kind 2 gets a visible service button; whether it can be
		                // clicked still comes from AktualnieAktywna.
		                if (this.zawartosc.TowarRodzaj == 2)
			                this.buttonUsluga.Visible = true;
		                else
			                this.buttonUsluga.Visible = false;
		                this.buttonZdjecie.Visible = this.zawartosc.ZdjecieTowaruDostepne;
                    }
                    else
                    {
                        // Clearing hides the per-line controls so an empty control shows no stale
                        // text or buttons.
                        if (this.labelIlosc != null)
                        {
                            this.labelStatus.Text = "  ";
                            this.labelIlosc.Text = string.Empty;
                            this.labelIlosciNaPaletach.Text = string.Empty;
                            this.labelNazwa.Text = string.Empty;
                            this.labelIlosc.Visible = false;
                            this.labelStatus.Visible = false;
                            this.labelPaletyZnacznik.Visible = false;
                            this.buttonUsluga.Visible = false;
                            this.buttonOpis.Visible = false;
                            this.buttonZdjecie.Visible = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.log.Error("PozycjaAsortymentuPakowanie.Zawartosc.set(): ", ex);
                    MessageBox.Show("Wystąpił problem w kontrolce symbolu towaru na pozycji!\nSzczegóły: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Formats a quantity, showing "1" for quantities above one when the setting requires it.
        /// </summary>
        /// <returns>The formatted quantity.</returns>
        /// <param name="ilosc">The quantity.</param>
        string FormatujIlosc(decimal ilosc)
        {
            // Example: 2.5 with the setting on gives "1", and 0.5 is formatted as is; unlike the
            // Zawartosc setter, verification is not checked here.
            return Settings.Default.PakowaniePrzeliczPowyzej1 && ilosc > 1 ? "1" : DecimalExtensions.FormatDecimal(ilosc);
        }

        /// <summary>
        /// Raises the service button event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        void buttonUsluga_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscribers the click does nothing.
                if (this.ButtonUslugaClickedEvt != null)
                    this.ButtonUslugaClickedEvt();
            }
            catch (Exception ex)
            {
                this.log.Error("PozycjaAsortymentuPakowanie.a(): ", ex);
                MessageBox.Show("Wystąpił problem w kontrolce symbolu towaru na pozycji!\nSzczegóły: " + ex.Message);
            }
        }

        /// <summary>
        /// Shows the line's description.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        void buttonOpis_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is only visible for a non-empty description; if no row is set, the
                // resulting exception is caught and reported below.
                MessageForm.ShowMessage(this.zawartosc.OpisPozycji);
            }
            catch (Exception ex)
            {
                this.log.Error("PozycjaAsortymentuPakowanie.b(): ", ex);
                MessageBox.Show("Wystąpił problem w kontrolce symbolu towaru na pozycji!\nSzczegóły: " + ex.Message);
            }
        }

        /// <summary>
        /// Lays out the bottom panel after a resize.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        void panelDol_Resize(object sender, EventArgs e)
        {
            // Layout runs only once the control is shown and placed in a parent; widths are shared
            // first with the quantity panel alone, then with the service button and the quantity
            // panel together.
            if (this.Visible && this.Parent != null)
            {
                new LayoutHelper().DistributeChildWidth(this.panelDol, new Control[] { this.panelIlosc });
                new LayoutHelper().DistributeChildWidth(this.panelDol, new Control[] { this.buttonUsluga, this.panelIlosc });
            }
        }

        void buttonZdjecie_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is disposed as soon as its modal display returns.
                using (PhotoDialog form = new PhotoDialog())
                {
                    // Only the item id, symbol and full name from the current row are passed to
                    // the photo dialog.
                    form.CurrentProduct = new ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS() { tw_Id = this.zawartosc.TowarId, tw_Symbol = this.zawartosc.TowarNazwaSymbol, tw_Nazwa = this.zawartosc.TowarNazwaPelna };
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.log.Error("PozycjaAsortymentuPakowanie.d(): ", ex);
                MessageBox.Show("Wystąpił problem w kontrolce symbolu towaru na pozycji!\nSzczegóły: " + ex.Message);
            }
        }
    }
}
