/*
 * Shows one delivery shipment and lets the operator act on it. ShowShipment stores the shipment in
 * a field and fills the address and detail labels. It also uses the shipment's realization state
 * to set the status button's text and to decide whether the accept and remarks buttons appear. The
 * click handlers and AutoAkceptuj all work on that stored shipment, so ShowShipment must run
 * first, and while the shipment is null they do nothing. Acceptance, confirmed in a dialog or
 * triggered by AutoAkceptuj, is passed to subscribers through PrzekazKurierowiEvt.
 */
using System;
using System.Windows.Forms;
using WelraVex.Dostawy;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex.Doreczenie
{
    public class InfoOPrzesylce : UserControl
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof (InfoOPrzesylce));


        private System.ComponentModel.IContainer components;
        private Label labelAdres;
        private Label labelDane;
        private Button buttonAkceptuj;
        private Panel panelKomunikat;
        private Panel panel1;
        private Button buttonUwagi;
        private Button buttonZmienStanPrzesylki;

        /// <summary>
        /// Raised with the stored shipment when acceptance goes through, either from the accept
        /// button after a Yes answer or from AutoAkceptuj; it is skipped when no handler is
        /// attached.
        /// </summary>
        public event DeliveryDocumentCallback PrzekazKurierowiEvt;

        /// <summary>
        /// Shipment last passed to ShowShipment; null means nothing is shown, and every handler
        /// then skips its work.
        /// </summary>
        private DokumentRowWS_Doreczenie przesylka;

        public InfoOPrzesylce()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the scaler needs the controls to exist;
            // AutoScaleMode is None, so this call is the control's only scaling.
            new LayoutHelper().ApplyAutoScale(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Call the Dispose method on the base class.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The accept and remarks buttons start hidden, and only ShowShipment makes them visible,
        /// based on the shipment's state and remarks.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAdres = new System.Windows.Forms.Label();
            this.labelDane = new System.Windows.Forms.Label();
            this.buttonAkceptuj = new System.Windows.Forms.Button();
            this.panelKomunikat = new System.Windows.Forms.Panel();
            this.buttonUwagi = new System.Windows.Forms.Button();
            this.buttonZmienStanPrzesylki = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelKomunikat.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAdres
            // 
            this.labelAdres.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAdres.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelAdres.Location = new System.Drawing.Point(0, 0);
            this.labelAdres.Name = "labelAdres";
            this.labelAdres.Size = new System.Drawing.Size(320, 28);
            this.labelAdres.Text = "labelAdres";
            this.labelAdres.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelDane
            // 
            this.labelDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDane.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelDane.Location = new System.Drawing.Point(0, 28);
            this.labelDane.Name = "labelDane";
            this.labelDane.Size = new System.Drawing.Size(225, 148);
            this.labelDane.Text = "labelDane";
            this.labelDane.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonAkceptuj
            // 
            this.buttonAkceptuj.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.buttonAkceptuj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAkceptuj.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonAkceptuj.Location = new System.Drawing.Point(0, 220);
            this.buttonAkceptuj.Name = "buttonAkceptuj";
            this.buttonAkceptuj.Size = new System.Drawing.Size(320, 80);
            this.buttonAkceptuj.TabIndex = 3;
            this.buttonAkceptuj.Text = "Akceptuj przesyłkę";
            this.buttonAkceptuj.Visible = false;
            this.buttonAkceptuj.Click += new System.EventHandler(this.buttonAkceptuj_Click);
            // 
            // panelKomunikat
            // 
            this.panelKomunikat.Controls.Add(this.labelDane);
            this.panelKomunikat.Controls.Add(this.buttonUwagi);
            this.panelKomunikat.Controls.Add(this.labelAdres);
            this.panelKomunikat.Controls.Add(this.buttonZmienStanPrzesylki);
            this.panelKomunikat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKomunikat.Location = new System.Drawing.Point(0, 0);
            this.panelKomunikat.Name = "panelKomunikat";
            this.panelKomunikat.Size = new System.Drawing.Size(320, 220);
            // 
            // buttonUwagi
            // 
            this.buttonUwagi.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
            this.buttonUwagi.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonUwagi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonUwagi.ForeColor = System.Drawing.Color.Black;
            this.buttonUwagi.Location = new System.Drawing.Point(225, 28);
            this.buttonUwagi.Name = "buttonUwagi";
            this.buttonUwagi.Size = new System.Drawing.Size(95, 148);
            this.buttonUwagi.TabIndex = 5;
            this.buttonUwagi.Text = "Uwagi";
            this.buttonUwagi.Visible = false;
            this.buttonUwagi.Click += new System.EventHandler(this.buttonUwagi_Click);
            // 
            // buttonZmienStanPrzesylki
            // 
            this.buttonZmienStanPrzesylki.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.buttonZmienStanPrzesylki.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonZmienStanPrzesylki.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.buttonZmienStanPrzesylki.Location = new System.Drawing.Point(0, 176);
            this.buttonZmienStanPrzesylki.Name = "buttonZmienStanPrzesylki";
            this.buttonZmienStanPrzesylki.Size = new System.Drawing.Size(320, 44);
            this.buttonZmienStanPrzesylki.TabIndex = 8;
            this.buttonZmienStanPrzesylki.Text = "Zmień stan przesyłki";
            this.buttonZmienStanPrzesylki.Click += new System.EventHandler(this.buttonZmienStanPrzesylki_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelKomunikat);
            this.panel1.Controls.Add(this.buttonAkceptuj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 300);
            // 
            // InfoOPrzesylce
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "InfoOPrzesylce";
            this.Size = new System.Drawing.Size(320, 300);
            this.panelKomunikat.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal void ShowShipment(DokumentRowWS_Doreczenie przesylka)
        {
            try
            {
                this.przesylka = przesylka;
                // Both optional buttons are reset first so that a previous shipment's state cannot
                // leave them showing.
                buttonAkceptuj.Visible = false;
                buttonUwagi.Visible = false;
                panel1.Visible = true;

                // A null shipment blanks the labels and turns the status button into a
                // no-shipments notice; clicking it then does nothing.
                if (this.przesylka == null)
                {
                    labelAdres.Text = string.Empty;
                    labelDane.Text = string.Empty;
                    buttonZmienStanPrzesylki.Text = "Brak przesyłek";
                    return;
                }

                labelAdres.Text = przesylka.Adres_NrNadawczy;
                // The text has the number and contractor, then the original number only if
                // present, then the shipping type, name, postcode and town, and phone. A
                // cash-on-delivery amount is added only when the payment type string equals the
                // Pobranie enum name.
                labelDane.Text = (
                    przesylka.NumerPelny + " " + przesylka.KontrahentSymbol + Environment.NewLine +
                    (string.IsNullOrEmpty(przesylka.NumerPelnyOryg) ? string.Empty : przesylka.NumerPelnyOryg + Environment.NewLine) +
                    przesylka.TypWysylki + Environment.NewLine +
                    przesylka.Adres_NazwaPelna + Environment.NewLine +
                    przesylka.Adres_Kod + " " + przesylka.Adres_Miejscowosc +
                    Environment.NewLine + przesylka.Adres_Telefon + Environment.NewLine +
                    (przesylka.TypWplaty == PaymentMethod.Pobranie.ToString()
                         ? "Do pobrania: " + DecimalExtensions.FormatDecimal(przesylka.DokWartoscBrutto) + " " + przesylka.DokWartoscBruttoWaluta
                         : string.Empty));

                // States 2, 3 and 20 to 23 get fixed texts, and only state 3 shows the accept
                // button, which is the condition AutoAkceptuj checks.
                if (przesylka.StanRealizacji == 2)
                {
                    buttonZmienStanPrzesylki.Text = "Wydano przesyłkę !!!";
                }
                else if (przesylka.StanRealizacji == 3) // Wydano >> do akceptacji 
                {
                    buttonZmienStanPrzesylki.Text = "Zrealizowano przesyłkę. Akceptuj !!!";
                    buttonAkceptuj.Visible = true;
                }
                else if (przesylka.StanRealizacji == 20) // Syndyk
                {
                    buttonZmienStanPrzesylki.Text = "Z SYNDYKIEM OK przesyłka !!!";
                }
                else if (przesylka.StanRealizacji == 21) // Komornik
                {
                    buttonZmienStanPrzesylki.Text = "Z KOMORNIKIEM OK przesyłka !!!";
                }
                else if (przesylka.StanRealizacji == 22) // odmowa
                {
                    buttonZmienStanPrzesylki.Text = "ODMOWA przyjęcia przesyłki !!!";
                }
                else if (przesylka.StanRealizacji == 23) // zwrócono
                {
                    buttonZmienStanPrzesylki.Text = "ZWRÓCONO przesyłkę !!!";
                }
                else
                {
                    // Any other state falls back to the OrderStatus enum name; a value with no
                    // named member prints as its digits.
                    buttonZmienStanPrzesylki.Text = ((OrderStatus)przesylka.StanRealizacji).ToString() ?? string.Empty;
                }

                // The remarks button appears only when there is remarks text to show.
                buttonUwagi.Visible = !string.IsNullOrEmpty(przesylka.Uwagi);
            }
            catch (Exception e)
            {
                // Errors are logged and shown, and the labels keep whatever was filled before the
                // failure.
                _logger.Error("KomunikatZadania(DokumentRowWS_Doreczenie przesylka)", e);
                MessageBox.Show("Błąd:\r\n" + e.Message);
            }
        }


        /// <summary>
        /// Accepts without the confirmation dialog, acting on the stored shipment rather than on
        /// its argument. It proceeds only when the accept button is visible, meaning the last shown
        /// shipment was in state 3, and otherwise plays a warning sound.
        /// </summary>
        public void AutoAkceptuj(DokumentRowWS_Doreczenie przesylka)
        {
            try
            {
                if (!buttonAkceptuj.Visible || this.przesylka == null) // Nie wydana wcześniej ...
                {
                    FormMain.Sound.PlaySound(SoundEffect.WindowsExclamation); // Coś jest nie tak ...
                    return;
                }
                if (PrzekazKurierowiEvt != null)
                    PrzekazKurierowiEvt(this.przesylka);
            }
            catch (Exception e)
            {
                _logger.Error("AutoAkceptuj(DokumentRowWS_Doreczenie przesylka)", e);
                MessageBox.Show("Błąd:\r\n" + e.Message);
            }
        }







        private void buttonUwagi_Click(object sender, EventArgs e)
        {
            try
            {
                if (przesylka != null)
                {
                    MessageForm.ShowMessage(przesylka.Uwagi);
                }
            }
            catch (Exception exception)
            {
                _logger.Error("buttonUwagi_Click(object sender, EventArgs e)", exception);
                MessageBox.Show("Błąd:\r\n" + exception.Message);
            }
        }



        private void buttonZmienStanPrzesylki_Click(object sender, EventArgs e)
        {
            try
            {
                if (przesylka != null)
                {
                    // Opens the item form modally, and the using block disposes it once the dialog
                    // closes.
                    using (var ff = new DocumentItemsForm(this.przesylka, false))
                    {
                        ff.ShowDialog();
                    }
                }
            }
            catch (Exception exception)
            {
                _logger.Error("buttonZmienStanPrzesylki_Click(object sender, EventArgs e)", exception);
                MessageBox.Show("Błąd:\r\n" + exception.Message);
            }
        }




        private void buttonAkceptuj_Click(object sender, EventArgs e)
        {
            try
            {
                if (przesylka != null)
                {
                    // Checks state 3 again so the event fires only for a shipment shown as ready
                    // to accept, and only after a Yes in the dialog.
                    if (przesylka.StanRealizacji == 3)
                    {
                        if (MessageBox.Show("Czy zrealizowano przesyłkę, tzn. została wydana\n" +
                                            "i delegowana w Tracking do kuriera lub wysłana Pocztą ?\n", "WelraVex.Doreczenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            if (PrzekazKurierowiEvt != null) PrzekazKurierowiEvt(this.przesylka);
                    }
                }
            }
            catch (Exception exception)
            {
                _logger.Error("buttonAkceptuj_Click(object sender, EventArgs e)", exception);
                MessageBox.Show("Błąd:\r\n" + exception.Message);
            }
        }
    }
}
