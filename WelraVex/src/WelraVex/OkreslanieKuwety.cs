/*
 * Shows one picking document and the semicolon-separated list of NrKuwety numbers collected for
 * it, and passes button clicks to the hosting form through events. The host calls ShowKompletacja
 * or DodajPoleOdstawcze first, and both store the document in KompletacjaDok.
 * labelKuwetyPolaOdstawczego holds the working list, which is copied into the document's
 * NrKuwPolaOdstawczego when a number is added or the user confirms. Before raising its event, each
 * handler except Cofnij and Resetuj records the logged-in user as the current person and appends
 * them to OsobyRealizujace. Every handler catches its exceptions, logs them and shows them in a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex
{
    public class OkreslanieKuwety : UserControl
    {
        #region fields

        private readonly ILog _log = LogManager.GetLogger(typeof(OkreslanieKuwety));

        /// <summary>
        /// The document the buttons act on. ShowKompletacja or DodajPoleOdstawcze must set it
        /// before the Zatwierdz or identifier buttons are clicked.
        /// </summary>
        public DokumentRowWS_Kompletacja KompletacjaDok;

        private IContainer components;
        private Button buttonResetuj;
        private Button buttonZatwierdz;
        private Button buttonCofnij;
        private Label labelInformacje;
        private Label labelKuwetyPolaOdstawczego;
        private Button buttonNadajIdentJednorazowy;
        private Panel panelInformacje;
        private AutoSizePanel panelPrzyciski;
        private Panel panelIdentyfikatory;
        private Button buttonNadajIdentPalet;

        #endregion

        #region constructor

        public OkreslanieKuwety()
        {
            InitializeComponent();

            // This runs after InitializeComponent so that the helper sees the child controls
            // already created; the designer sets AutoScaleMode.None.
            new LayoutHelper().ApplyAutoScale(this);
        }

        #endregion

        #region public methods
        
        public event EventHandler ButtonCofnijClicked;
        
        public event EventHandler ButtonZatwierdzClicked;

        public event EventHandler ButtonNadajIdentJednorazowyClicked;

        public event EventHandler ButtonNadajIdentPaletowyClicked;
      
        #endregion

        #region private methods

        private void buttonCofnij_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscriber the click does nothing.
                if (ButtonCofnijClicked != null)
                {
                    ButtonCofnijClicked(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Błąd w buttonCofnij_Click", ex);
                MessageBox.Show("Błąd: /n" + ex.Message);
            }
        }

        private void buttonResetuj_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the label is cleared. The document keeps its old NrKuwPolaOdstawczego until
                // Zatwierdz copies the empty label into it.
                labelKuwetyPolaOdstawczego.Text= string.Empty;
            }
            catch (Exception ex)
            {
                _log.Error("Błąd w buttonResetuj_Click", ex);
                MessageBox.Show("Błąd: /n" + ex.Message);
            }
        }

        private void buttonZatwierdz_Click(object sender, EventArgs e)
        {
            try
            {
                // A new user becomes the current person and is appended with a ';' separator, e.g.
                // "A" then user "B" gives "A;B". An empty list gives ";B". A repeat click by the
                // same user appends nothing.
                if (KompletacjaDok.OsobaRealizujaca != FormMain.ZalogowanyUzytkownik_ImieiNazwisko)
                {
                    KompletacjaDok.OsobaRealizujaca = FormMain.ZalogowanyUzytkownik_ImieiNazwisko;
                    KompletacjaDok.OsobyRealizujace = KompletacjaDok.OsobyRealizujace + ";" + KompletacjaDok.OsobaRealizujaca;
                }

                // The label is the source of truth for the list.
                KompletacjaDok.NrKuwPolaOdstawczego = labelKuwetyPolaOdstawczego.Text;
                // Confirming with no numbers clears the current person, but the name already
                // appended to OsobyRealizujace stays.
                if(KompletacjaDok.NrKuwPolaOdstawczego == string.Empty) KompletacjaDok.OsobaRealizujaca = string.Empty;

                // The event is raised after the document is updated, so subscribers see the new
                // values.
                if (ButtonZatwierdzClicked != null)
                {
                    ButtonZatwierdzClicked(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Błąd w buttonZatwierdz_Click", ex);
                MessageBox.Show("Błąd: /n" + ex.Message);
            }
        }

        private void buttonNadajIdentJednorazowy_Click(object sender, EventArgs e)
        {
            try
            {
                if (KompletacjaDok.OsobaRealizujaca != FormMain.ZalogowanyUzytkownik_ImieiNazwisko)
                {
                    KompletacjaDok.OsobaRealizujaca = FormMain.ZalogowanyUzytkownik_ImieiNazwisko;
                    KompletacjaDok.OsobyRealizujace = KompletacjaDok.OsobyRealizujace + ";" + KompletacjaDok.OsobaRealizujaca;
                }

                if (ButtonNadajIdentJednorazowyClicked != null)
                {
                    ButtonNadajIdentJednorazowyClicked(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Błąd w buttonNadajIdentJednorazowy_Click", ex);
                MessageBox.Show("Błąd: /n" + ex.Message);
            }
        }
     
        public void DodajPoleOdstawcze(DokumentRowWS_Kompletacja kompletacjaDok, KuwPoleOdstwczeWS pole)
        {
            try
            {
                //1. Ustaw kompletację
                KompletacjaDok = kompletacjaDok;
                // This reloads the label from the document's stored list, so the duplicate check
                // and the append work on that list and drop any unconfirmed label edits.
                ShowKompletacja(kompletacjaDok);

                //2. Doddaj kuwetę pola odstawczego
                if (labelKuwetyPolaOdstawczego.Text.Split(';').Any(x => x.Trim() == pole.NrKuwety.Trim()))
                    return;
                // The first number goes in without a separator. Otherwise "K1;K2" plus "K3"
                // becomes "K1;K2;K3".
                if (labelKuwetyPolaOdstawczego.Text.Length == 0) labelKuwetyPolaOdstawczego.Text = pole.NrKuwety;
                else labelKuwetyPolaOdstawczego.Text = string.Join(";", labelKuwetyPolaOdstawczego.Text, pole.NrKuwety);
                // The document is updated at once, without waiting for Zatwierdz.
                kompletacjaDok.NrKuwPolaOdstawczego = labelKuwetyPolaOdstawczego.Text;

                //3. Dodaj informację o tym, że to operator kompletuje dokument
                if (KompletacjaDok.OsobaRealizujaca != FormMain.ZalogowanyUzytkownik_ImieiNazwisko)
                {
                    KompletacjaDok.OsobaRealizujaca = FormMain.ZalogowanyUzytkownik_ImieiNazwisko;
                    KompletacjaDok.OsobyRealizujace = KompletacjaDok.OsobyRealizujace + ";" + KompletacjaDok.OsobaRealizujaca;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Błąd w DodajPoleOdstawcze", ex);
                MessageBox.Show("Błąd: /n" + ex.Message);
            }
        }

        internal void ShowKompletacja(DokumentRowWS_Kompletacja dok)
        {
            try
            {
                KompletacjaDok = dok;
                // Builds three lines: the full number, the position total and the sizes text.
                labelInformacje.Text = dok.NumerPelny + Environment.NewLine +
                    "Razem " + dok.RazemPozycji + Environment.NewLine +
                    "Rozmiary: " + dok.RozmiarText;

                // This overwrites whatever the label held, including a cleared list from Resetuj.
                labelKuwetyPolaOdstawczego.Text = dok.NrKuwPolaOdstawczego;
            }
            catch (Exception ex)
            {
                _log.Error("Błąd w PokazInformacje", ex);
                MessageBox.Show("Błąd: /n" + ex.Message);
            }
        }

        private void buttonNadajIdentPalet_Click(object sender, EventArgs e)
        {
            try
            {
                // The same current-person bookkeeping as the other buttons, done before the host
                // handles the pallet identifier request.
                if (KompletacjaDok.OsobaRealizujaca != FormMain.ZalogowanyUzytkownik_ImieiNazwisko)
                {
                    KompletacjaDok.OsobaRealizujaca = FormMain.ZalogowanyUzytkownik_ImieiNazwisko;
                    KompletacjaDok.OsobyRealizujace = KompletacjaDok.OsobyRealizujace + ";" + KompletacjaDok.OsobaRealizujaca;
                }
                if (ButtonNadajIdentPaletowyClicked != null)
                {
                    ButtonNadajIdentPaletowyClicked(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Błąd w buttonDrukujIdentyfikatorPalet_Click", ex);
                MessageBox.Show("Błąd: /n" + ex.Message);
            }
        }

        #endregion

        #region designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Info panel docked top, with the identifier buttons in a right-docked column; action
        /// buttons docked bottom; the NrKuwety label fills the rest. WinForms docks later-added
        /// controls first, so the Top and Bottom panels claim their edges before the Fill label
        /// takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonResetuj = new Button();
            this.buttonZatwierdz = new Button();
            this.buttonCofnij = new Button();
            this.labelInformacje = new Label();
            this.labelKuwetyPolaOdstawczego = new Label();
            this.buttonNadajIdentJednorazowy = new Button();
            this.panelInformacje = new Panel();
            this.panelIdentyfikatory = new Panel();
            this.buttonNadajIdentPalet = new Button();
            this.panelPrzyciski = new AutoSizePanel();
            this.panelInformacje.SuspendLayout();
            this.panelIdentyfikatory.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();

            this.buttonResetuj.Dock = DockStyle.Fill;
            this.buttonResetuj.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.buttonResetuj.Location = new Point(111, 0);
            this.buttonResetuj.Name = StringDecoder.GetString(-1180384608);
            this.buttonResetuj.Size = new Size(104, 54);
            this.buttonResetuj.TabIndex = 5;
            this.buttonResetuj.Text = StringDecoder.GetString(-1180384548);
            this.buttonResetuj.Click += new EventHandler(this.buttonResetuj_Click);

            this.buttonZatwierdz.BackColor = Color.FromArgb(0, 192, 0);
            this.buttonZatwierdz.Dock = DockStyle.Right;
            this.buttonZatwierdz.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.buttonZatwierdz.ForeColor = Color.White;
            this.buttonZatwierdz.Location = new Point(215, 0);
            this.buttonZatwierdz.Name = StringDecoder.GetString(-1180384567);
            this.buttonZatwierdz.Size = new Size(105, 54);
            this.buttonZatwierdz.TabIndex = 4;
            this.buttonZatwierdz.Text = StringDecoder.GetString(-1180384541);
            this.buttonZatwierdz.Click += new EventHandler(this.buttonZatwierdz_Click);

            this.buttonCofnij.Dock = DockStyle.Left;
            this.buttonCofnij.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.buttonCofnij.Location = new Point(0, 0);
            this.buttonCofnij.Name = StringDecoder.GetString(-1180374473);
            this.buttonCofnij.Size = new Size(111, 54);
            this.buttonCofnij.TabIndex = 3;
            this.buttonCofnij.Text = StringDecoder.GetString(-1180374494);
            this.buttonCofnij.Click += new EventHandler(this.buttonCofnij_Click);

            this.labelInformacje.Dock = DockStyle.Fill;
            this.labelInformacje.Font = new Font(StringDecoder.GetString(-1180404667), 14F, FontStyle.Regular);
            this.labelInformacje.Location = new Point(0, 0);
            this.labelInformacje.Name = StringDecoder.GetString(-1180384488);
            this.labelInformacje.Size = new Size(191, 126);
            this.labelInformacje.Text = StringDecoder.GetString(-1180384463);
            this.labelInformacje.TextAlign = ContentAlignment.TopCenter;

            this.labelKuwetyPolaOdstawczego.Dock = DockStyle.Fill;
            this.labelKuwetyPolaOdstawczego.Font = new Font(StringDecoder.GetString(-1180404667), 16F, FontStyle.Regular);
            this.labelKuwetyPolaOdstawczego.Location = new Point(0, 126);
            this.labelKuwetyPolaOdstawczego.Name = StringDecoder.GetString(-1180404434);
            this.labelKuwetyPolaOdstawczego.Size = new Size(320, 120);
            this.labelKuwetyPolaOdstawczego.Text = StringDecoder.GetString(-1180404434);
            this.labelKuwetyPolaOdstawczego.TextAlign = ContentAlignment.TopCenter;

            this.buttonNadajIdentJednorazowy.Dock = DockStyle.Fill;
            this.buttonNadajIdentJednorazowy.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.buttonNadajIdentJednorazowy.Location = new Point(0, 0);
            this.buttonNadajIdentJednorazowy.Name = StringDecoder.GetString(-1180384468);
            this.buttonNadajIdentJednorazowy.Size = new Size(129, 56);
            this.buttonNadajIdentJednorazowy.TabIndex = 5;
            this.buttonNadajIdentJednorazowy.Text = StringDecoder.GetString(-1180384446);
            this.buttonNadajIdentJednorazowy.Click += new EventHandler(this.buttonNadajIdentJednorazowy_Click);

            this.panelInformacje.Controls.Add(this.labelInformacje);
            this.panelInformacje.Controls.Add(this.panelIdentyfikatory);
            this.panelInformacje.Dock = DockStyle.Top;
            this.panelInformacje.Location = new Point(0, 0);
            this.panelInformacje.Name = StringDecoder.GetString(-1180404132);
            this.panelInformacje.Size = new Size(320, 126);

            this.panelIdentyfikatory.Controls.Add(this.buttonNadajIdentJednorazowy);
            this.panelIdentyfikatory.Controls.Add(this.buttonNadajIdentPalet);
            this.panelIdentyfikatory.Dock = DockStyle.Right;
            this.panelIdentyfikatory.Location = new Point(191, 0);
            this.panelIdentyfikatory.Name = StringDecoder.GetString(-1180404458);
            this.panelIdentyfikatory.Size = new Size(129, 126);

            this.buttonNadajIdentPalet.BackColor = Color.Ivory;
            this.buttonNadajIdentPalet.Dock = DockStyle.Bottom;
            this.buttonNadajIdentPalet.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.buttonNadajIdentPalet.Location = new Point(0, 56);
            this.buttonNadajIdentPalet.Name = StringDecoder.GetString(-1180384385);
            this.buttonNadajIdentPalet.Size = new Size(129, 70);
            this.buttonNadajIdentPalet.TabIndex = 6;
            this.buttonNadajIdentPalet.Text = StringDecoder.GetString(-1180384408);
            this.buttonNadajIdentPalet.Click += new EventHandler(this.buttonNadajIdentPalet_Click);

            this.panelPrzyciski.Controls.Add(this.buttonResetuj);
            this.panelPrzyciski.Controls.Add(this.buttonZatwierdz);
            this.panelPrzyciski.Controls.Add(this.buttonCofnij);
            this.panelPrzyciski.Dock = DockStyle.Bottom;
            this.panelPrzyciski.Location = new Point(0, 246);
            this.panelPrzyciski.Name = StringDecoder.GetString(-1180404573);
            this.panelPrzyciski.Size = new Size(320, 54);

            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.labelKuwetyPolaOdstawczego);
            this.Controls.Add(this.panelInformacje);
            this.Controls.Add(this.panelPrzyciski);
            this.Name = StringDecoder.GetString(-1180384360);
            this.Size = new Size(320, 300);
            this.panelInformacje.ResumeLayout(false);
            this.panelIdentyfikatory.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
