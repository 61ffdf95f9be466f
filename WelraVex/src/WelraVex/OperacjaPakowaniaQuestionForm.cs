/*
 * Dialog for choosing a packing action. The three action buttons each re-check their permission,
 * record a PackingOperationType in OperacjaPakowaniaTyp and close with OK. The Anuluj button
 * closes with Cancel and leaves that property unset. Which buttons are visible is fixed in the
 * constructor from permissions and, for the weight button, also from a setting. The pallet button
 * also asks the provider service to create a pallet for the current order and exposes the result
 * through UtworzonaPaleta, so the caller reads DialogResult and both properties after the form
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Others;
using log4net;

namespace WelraVex
{
    public class OperacjaPakowaniaQuestionForm : Form
    {
        readonly ILog _log = LogManager.GetLogger(typeof(OperacjaPakowaniaQuestionForm)); 
        /// <summary>
        /// Only the two-argument constructor sets this, and the pallet handler dereferences it, so
        /// the pallet button relies on that constructor.
        /// </summary>
        private DokumentRowWS_Kompletacja currentZamowienie;
        private DokumentPozycjaRowWS_Pakowanie biezacaPozycja;

        private System.ComponentModel.IContainer components = null;
        private Button buttonKomisjonuj;
        private Button buttonZezwalajNaPonownyOdczyt;
        private Button buttonPalety;
        private Button buttonPrawidlowaWagaPozycji;
        private StackPanel panelPrzyciski;

        public OperacjaPakowaniaQuestionForm()
        {
            InitializeComponent();

            // Visibility is decided once here, but the click handlers check the permissions again,
            // so a refused click also leaves the result unset.
            buttonPrawidlowaWagaPozycji.Visible = Settings.Default.PotwierdzanieReczneSkanowaniaKodu && FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.PakowaniePakowanieTrybPotwierdzaniaRecznegoSkanowaniaKodu);
            buttonPalety.Visible = FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.PakowaniePakowanieWstawiaNaPalete);
            buttonKomisjonuj.Visible = FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.PakowaniePakowanieKomisjonuj);

            // Both scaling calls run after InitializeComponent, so every control already exists;
            // the other constructor makes the same calls in the same order.
            new LayoutHelper().ApplyAutoScale(this);
            new LayoutHelper().ScaleControl(this);
        }

        /// <summary>
        /// Performs the same setup as the parameterless constructor, then stores the order and
        /// position for the button handlers.
        /// </summary>
        public OperacjaPakowaniaQuestionForm(DokumentRowWS_Kompletacja currentZamowienie, DokumentPozycjaRowWS_Pakowanie biezacaPozycja)
        {
            InitializeComponent();

            buttonPrawidlowaWagaPozycji.Visible = Settings.Default.PotwierdzanieReczneSkanowaniaKodu && FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.PakowaniePakowanieTrybPotwierdzaniaRecznegoSkanowaniaKodu);
            buttonPalety.Visible = FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.PakowaniePakowanieWstawiaNaPalete);
            buttonKomisjonuj.Visible = FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.PakowaniePakowanieKomisjonuj);

            new LayoutHelper().ApplyAutoScale(this);
            new LayoutHelper().ScaleControl(this);

            this.currentZamowienie = currentZamowienie;
            this.biezacaPozycja = biezacaPozycja;
        }

        private PackingOperationType? operacjaPakowaniaTyp;
        /// <summary>
        /// Zwraca null gdy uzytkownik "zezwala na ponowne otwarcie listy
        /// </summary>
        public PackingOperationType? OperacjaPakowaniaTyp
        {
            get { return operacjaPakowaniaTyp; }
            set { operacjaPakowaniaTyp = value; }
        }

        private PaletaRowWS utworzonaPaleta;
        public PaletaRowWS UtworzonaPaleta
        {
            get { return utworzonaPaleta; }
            set { utworzonaPaleta = value; }
        }

        /// <summary>
        /// OperacjaPakowaniaTyp is not touched here, so on a freshly opened dialog it stays null
        /// and the caller gets Cancel.
        /// </summary>
        private void buttonZezwalajNaPonownyOdczyt_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The layout is reapplied on every resize as well as once on Load.
        /// </summary>
        void this_Resize(object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout(this);
        }

        private void this_Load(object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout(this);
        }

        private void buttonPalety_Click(object sender, EventArgs e)
        {
            try
            {
                // When the permission is refused, the method returns, the form stays open and no
                // result is recorded.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.PakowaniePakowanieWstawiaNaPalete))
                    return;

                String error = String.Empty;

                PaletaRowWS paletaDoDodania = new PaletaRowWS();
                paletaDoDodania.TypPalety = 2;
                // The proxy's Specified flag has to be true, or the XML serializer leaves
                // TypPalety out of the request.
                paletaDoDodania.TypPaletySpecified = true;
                // The number is the KtoKtory.Zawieranie prefix followed by the order's full
                // number.
                paletaDoDodania.NrKuwety = KtoKtory.Zawieranie + this.currentZamowienie.NumerPelny;

                // The call returns the pallet and reports failure only through the out error
                // string.
                UtworzonaPaleta = new LicenceServiceClient().CreateProvider().Paletowanie_NadajIDrukujIdPalety(Settings.Default.IDMagazynu, true, paletaDoDodania, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out error);

                // Any error text other than the empty string shows a message and returns; the form
                // stays open and UtworzonaPaleta keeps whatever the call returned.
                if (error != String.Empty)
                {
                    _log.Error("Blad w OperacjaPakowaniaQuestionForm.buttonPalety_Click: " + error);
                    MessageBox.Show(Properties.Resources.MessageBoxTextBlad + error);
                    return;
                }

                OperacjaPakowaniaTyp = PackingOperationType.ByloNacisniecieBuAuNaPaletowanie;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();

            }
            catch (Exception ex)
            {
                _log.Error("Wyjatek w OperacjaPakowaniaQuestionForm.buttonPalety_Click", ex);
                MessageBox.Show(Properties.Resources.MessageBoxTextBlad + ex.Message, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // On an exception the pallet type is still recorded but the dialog closes with
                // Cancel, so callers check DialogResult before acting on OperacjaPakowaniaTyp.
                OperacjaPakowaniaTyp = PackingOperationType.ByloNacisniecieBuAuNaPaletowanie;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Click handler of buttonPrawidlowaWagaPozycji, wired in InitializeComponent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.PakowaniePakowanieTrybPotwierdzaniaRecznegoSkanowaniaKodu))
                return;

            OperacjaPakowaniaTyp = PackingOperationType.ByloNacisniecieBuAuNaPrawidlowaWage;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Click handler of buttonKomisjonuj.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.PakowaniePakowanieKomisjonuj))
                return;

            OperacjaPakowaniaTyp = PackingOperationType.ByloNacisniecieBuAuNaKomisjonuj;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are added in reverse of their on-screen order. The designer locations place
        /// the weight button at y 0, Komisjonuj at 46 and Wstaw na palete at 92, and the
        /// Fill-docked Anuluj button takes the remaining 295 - 138 = 157 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonKomisjonuj = new System.Windows.Forms.Button();
            this.buttonZezwalajNaPonownyOdczyt = new System.Windows.Forms.Button();
            this.buttonPalety = new System.Windows.Forms.Button();
            this.buttonPrawidlowaWagaPozycji = new System.Windows.Forms.Button();
            this.panelPrzyciski = new StackPanel();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonKomisjonuj
            // 
            this.buttonKomisjonuj.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.buttonKomisjonuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonKomisjonuj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonKomisjonuj.ForeColor = System.Drawing.Color.White;
            this.buttonKomisjonuj.Location = new System.Drawing.Point(0, 46);
            this.buttonKomisjonuj.Name = "buttonKomisjonuj";
            this.buttonKomisjonuj.Size = new System.Drawing.Size(318, 46);
            this.buttonKomisjonuj.TabIndex = 1;
            this.buttonKomisjonuj.Text = "Komisjonuj";
            this.buttonKomisjonuj.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonZezwalajNaPonownyOdczyt
            // 
            this.buttonZezwalajNaPonownyOdczyt.BackColor = System.Drawing.Color.LightSteelBlue;
            this.buttonZezwalajNaPonownyOdczyt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonZezwalajNaPonownyOdczyt.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonZezwalajNaPonownyOdczyt.ForeColor = System.Drawing.Color.Red;
            this.buttonZezwalajNaPonownyOdczyt.Location = new System.Drawing.Point(0, 138);
            this.buttonZezwalajNaPonownyOdczyt.Name = "buttonZezwalajNaPonownyOdczyt";
            this.buttonZezwalajNaPonownyOdczyt.Size = new System.Drawing.Size(318, 157);
            this.buttonZezwalajNaPonownyOdczyt.TabIndex = 2;
            this.buttonZezwalajNaPonownyOdczyt.Text = "Anuluj";
            this.buttonZezwalajNaPonownyOdczyt.Click += new System.EventHandler(this.buttonZezwalajNaPonownyOdczyt_Click);
            // 
            // buttonPalety
            // 
            this.buttonPalety.BackColor = System.Drawing.Color.GhostWhite;
            this.buttonPalety.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPalety.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonPalety.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonPalety.Location = new System.Drawing.Point(0, 92);
            this.buttonPalety.Name = "buttonPalety";
            this.buttonPalety.Size = new System.Drawing.Size(318, 46);
            this.buttonPalety.TabIndex = 19;
            this.buttonPalety.Text = "Wstaw na palete";
            this.buttonPalety.Click += new System.EventHandler(this.buttonPalety_Click);
            // 
            // buttonPrawidlowaWagaPozycji
            // 
            this.buttonPrawidlowaWagaPozycji.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.buttonPrawidlowaWagaPozycji.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPrawidlowaWagaPozycji.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonPrawidlowaWagaPozycji.ForeColor = System.Drawing.Color.White;
            this.buttonPrawidlowaWagaPozycji.Location = new System.Drawing.Point(0, 0);
            this.buttonPrawidlowaWagaPozycji.Name = "buttonPrawidlowaWagaPozycji";
            this.buttonPrawidlowaWagaPozycji.Size = new System.Drawing.Size(318, 46);
            this.buttonPrawidlowaWagaPozycji.TabIndex = 20;
            this.buttonPrawidlowaWagaPozycji.Text = "Prawidlowa waga pozycji";
            this.buttonPrawidlowaWagaPozycji.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.buttonZezwalajNaPonownyOdczyt);
            this.panelPrzyciski.Controls.Add(this.buttonPalety);
            this.panelPrzyciski.Controls.Add(this.buttonKomisjonuj);
            this.panelPrzyciski.Controls.Add(this.buttonPrawidlowaWagaPozycji);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 0);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new System.Drawing.Size(318, 295);
            // 
            // OperacjaPakowaniaQuestionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add(this.panelPrzyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperacjaPakowaniaQuestionForm";
            this.Text = "Operacja pakowania";
            this.Load += new System.EventHandler(this.this_Load);
            this.Resize += new System.EventHandler(this.this_Resize);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
