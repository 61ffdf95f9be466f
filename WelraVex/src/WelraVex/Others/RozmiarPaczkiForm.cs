/*
 * Shows a full-screen dialog for picking a parcel size, with one button panel per carrier group; a
 * different pick-list of shipping types is opened when the user asks to change the type. Callers
 * build it through PrzygotujForme, which chooses the panel from the document's shipping type, then
 * show it modally. A size button stores a size string in WybranyRozmiar and closes with OK. A
 * successful type change stores NowyTypPrzesylki instead and also closes with OK, so callers must
 * check which property was set.
 */
namespace WelraVex.Others
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
	using ProviderGarleLorGTExt.GarleLorWeb;
	using log4net;

	public class RozmiarPaczkiForm : Form
	{
		private IContainer components;

		private Button buttonPaczkomatDrugi;

		public Button button2A;

		/// <summary>
		/// Zamknij okienko
		/// </summary>
		private Button buttonZamknij;

		private Button buttonPunktOdbioruDrugi;

		public Button button1A;

		private Button buttonPocztaStandardPrawy;

		public Button button3S;

		public Button button3XXL;

		private Button buttonPaczkomatTrzeci;

		private Button buttonPocztaStandardLewy;

		private Button buttonPocztaReferencyjnaLewy;

		private Button buttonPocztaRejestrowanaLewy;

		/// <summary>
		/// Panel z opisem
		/// </summary>
		private Panel panelOpis;

		/// <summary>
		/// Opis bieżącego typu
		/// </summary>
		private Label labelOpis;

		/// <summary>
		/// Rozmiary Paczkomatu
		/// </summary>
		private StackPanel panelPaczkomat;

		private StackPanel panelPunktOdbioru;

		/// <summary>
		/// Rozmiary Poczty Polskiej
		/// </summary>
		private StackPanel panelPoczta;

		private AutoSizePanel panelPocztaStandard;

		private AutoSizePanel panelPocztaRejestrowana;

		private AutoSizePanel panelPocztaReferencyjna;

		/// <summary>
		/// Rozmiary RUCH
		/// </summary>
		private StackPanel panelRuch;

		private Button buttonRuch;

		public Button buttonStandard;

		/// <summary>
		/// Przycisk do zmiany typu wysyłki
		/// </summary>
		public Button buttonZmień;

		/// <summary>
		/// Null until a size button is clicked; the button-to-value mapping lives in
		/// WybierzRozmiar_Click.
		/// </summary>
		private string wybranyRozmiar;

		/// <summary>
		/// Null unless the user confirmed a new type in ShippingTypeForm.
		/// </summary>
		private TypWysylkiEnum? nowyTypPrzesylki;

		/// <summary>
		/// The logger.
		/// </summary>
		private ILog logger =
			LogManager.GetLogger(typeof(RozmiarPaczkiForm));

		/// <summary>
		/// Initializes a new instance of the RozmiarPaczkiForm class.
		/// </summary>
		public RozmiarPaczkiForm()
		{
			// Controls must exist before LayoutHelper can scale them, so InitializeComponent runs
			// first.
			this.InitializeComponent();
			new LayoutHelper().ApplyAutoScale(this);
			new LayoutHelper().ScaleControl(this);
		}

		/// <summary>
		/// Gets or sets the wybrany rozmiar.
		/// </summary>
		public string WybranyRozmiar
		{
			get { return this.wybranyRozmiar; }
			set { this.wybranyRozmiar = value; }
		}

		/// <summary>
		/// Gets or sets the nowy typ przesylki
		/// </summary>
		public TypWysylkiEnum? NowyTypPrzesylki
		{
			get { return this.nowyTypPrzesylki; }
			set { this.nowyTypPrzesylki = value; }
		}

		/// <summary>
		/// Przygotowanie form - pokazanie odpowiednich kontrolek
		/// </summary>
		/// <param name="dokument">Dokument wejsciowy</param>
		/// <param name="pokazZmianeTypuWysylki">Opcja uzytkownika do pokazywania zmiany typu wysylki</param>
		public static RozmiarPaczkiForm PrzygotujForme(DokumentRowWS_Kompletacja dokument, bool pokazZmianeTypuWysylki)
		{
			try
			{
				// The permission is checked only when the user option is on, because &&
				// short-circuits; both must hold before the document's own flag is considered.
				pokazZmianeTypuWysylki = pokazZmianeTypuWysylki && FormMain.Ochrona.Uprawniony(Ochroniarz.Permission.PokazZmianeTypuWysylki);

				RozmiarPaczkiForm form = null;

				// Matching compares the type string with enum member names exactly. A null or
				// unlisted type matches no branch, leaving form null, so callers must handle a
				// null result. A null dokument throws here and also ends in the catch returning
				// null.
				if (dokument.TypWysylki == TypWysylkiEnum.Inpost_Paczkomat.ToString() ||
					dokument.TypWysylki == TypWysylkiEnum.Inpost_Paczkomat_Allegro.ToString()
				)
				{
					form = new RozmiarPaczkiForm();
					// All four size panels are docked Fill over the same area; moving one to the
					// front of the z-order makes it the visible one.
					form.panelPaczkomat.BringToFront();
					form.labelOpis.Text = dokument.TypWysylki;
					// Equivalent to pokazZmianeTypuWysylki && TypWysylkiMozliwaZmiana, so ZMIEŃ
					// needs the option, the permission and the document's flag.
					form.buttonZmień.Visible = pokazZmianeTypuWysylki ? dokument.TypWysylkiMozliwaZmiana : false;
				}
				else if (dokument.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Biznesowa.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Biznesowa_Plus.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Odbior_WPunkcie.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_48.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_24.ToString()
						)
				{
					form = new RozmiarPaczkiForm();
					form.panelPoczta.BringToFront();
					form.labelOpis.Text = dokument.TypWysylki;
					form.buttonZmień.Visible = pokazZmianeTypuWysylki ? dokument.TypWysylkiMozliwaZmiana : false;
				}
				else if (dokument.TypWysylki == TypWysylkiEnum.Poczta_List_Polecony_Priorytet.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_List_Polecony_Zwykly.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_List_Priorytet.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_List_Zwykly.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Paczka_Priorytet.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Paczka_Zwykla.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Pobraniowa_Priorytet.ToString() ||
						dokument.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Pobraniowa_Zwykla.ToString()
						)
				{
					form = new RozmiarPaczkiForm();
					// The registered letter, parcel and cash-on-delivery Poczta types share
					// panelPunktOdbioru, with its two A buttons, rather than panelPoczta.
					form.panelPunktOdbioru.BringToFront();
					form.labelOpis.Text = dokument.TypWysylki;
					form.buttonZmień.Visible = pokazZmianeTypuWysylki ? dokument.TypWysylkiMozliwaZmiana : false;
				}
				else if (dokument.TypWysylki == TypWysylkiEnum.Ruch_Paczka_Standard.ToString())
				{
					form = new RozmiarPaczkiForm();
					form.panelRuch.BringToFront();
					form.labelOpis.Text = dokument.TypWysylki;
					form.buttonZmień.Visible = pokazZmianeTypuWysylki ? dokument.TypWysylkiMozliwaZmiana : false;
				}

				return form;
			}
			catch (Exception ex)
			{
				// A static method has no instance logger, so a logger is fetched here.
				LogManager.GetLogger(typeof(RozmiarPaczkiForm)).Error("Przygotuj formę", ex);
				MessageBox.Show("#1001\n" + ex.Message);
				return null;
			}
		}

		private void buttonZamknij_Click(object sender, EventArgs e)
		{
			// Cancel leaves both WybranyRozmiar and NowyTypPrzesylki unchanged, so callers can
			// tell closing apart from choosing.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void RozmiarPaczkiForm_Resize(object sender, EventArgs e)
		{
			// Layout is reapplied on each resize as well as on load.
			new LayoutHelper().ApplyFormLayout(this);
		}

		/// <summary>
		/// Every size button shares this handler, which finds the sender by reference and stores a
		/// fixed string rather than the button text. For example, buttonStandard shows "Standard"
		/// but stores "Gabaryt", and buttonRuch shows "Paczka Standard" but stores "Duza". A sender
		/// matching no branch still closes with OK and leaves the previous value, which is null on
		/// first use.
		/// </summary>
		private void WybierzRozmiar_Click(object sender, EventArgs e)
		{
			try
			{
				if (sender == this.button1A)
				{
					this.WybranyRozmiar = "A";
				}

				if (sender == this.buttonPunktOdbioruDrugi)
				{
					this.WybranyRozmiar = "A";
				}

				if (sender == this.button2A)
				{
					this.WybranyRozmiar = "A";
				}

				if (sender == this.buttonPaczkomatDrugi)
				{
					this.WybranyRozmiar = "A";
				}

				if (sender == this.buttonPaczkomatTrzeci)
				{
					this.WybranyRozmiar = "Duza";
				}

				if (sender == this.buttonPocztaRejestrowanaLewy)
				{
					this.WybranyRozmiar = "XL";
				}

				if (sender == this.button3S)
				{
					this.WybranyRozmiar = "Gabaryt";
				}

				if (sender == this.buttonPocztaStandardLewy)
				{
					this.WybranyRozmiar = "Duza";
				}

				if (sender == this.buttonPocztaStandardPrawy)
				{
					this.WybranyRozmiar = "Mala";
				}

				if (sender == this.buttonPocztaReferencyjnaLewy)
				{
					this.WybranyRozmiar = "Standard";
				}

				if (sender == this.button3XXL)
				{
					this.WybranyRozmiar = "XXL";
				}

				if (sender == this.buttonStandard)
				{
					this.WybranyRozmiar = "Gabaryt";
				}

				if (sender == this.buttonRuch)
				{
					this.WybranyRozmiar = "Duza";
				}

				// OK is set before Close so that ShowDialog returns it to the caller.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				this.logger.Error("WybierzRozmiar_Click", ex);
				MessageBox.Show("#1001\n" + ex.Message);
			}
		}

		private void RozmiarPaczkiForm_Load(object sender, EventArgs e)
		{
			new LayoutHelper().ApplyFormLayout(this);
		}

		private void buttonZmień_Click(object sender, EventArgs e)
		{
			try
			{
				// The inner dialog is disposed when the using block ends, after its selection has
				// been read.
				using (var zmienTypWysylkiForm = new ShippingTypeForm())
				{
					if (zmienTypWysylkiForm.ShowDialog() == DialogResult.OK)
					{
						// Only the type is recorded here; WybranyRozmiar stays as it was. If the
						// inner dialog is cancelled, this form stays open.
						this.NowyTypPrzesylki = zmienTypWysylkiForm.GetSelectedType();

						this.DialogResult = DialogResult.OK;
						this.Close();
					}
				}
			}
			catch (Exception ex)
			{
				this.logger.Error("buttonZmień_Click", ex);
				MessageBox.Show("#1001\n" + ex.Message);
			}
		}

		/// <summary>
		/// Dispose the form.
		/// </summary>
		/// <param name="disposing">
		/// The disposing.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// Managed children are disposed only on an explicit Dispose and when a container
			// exists; the finalizer path skips them.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The initialize component.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonPocztaStandardLewy = new Button();
			this.buttonPaczkomatDrugi = new Button();
			this.button2A = new Button();
			this.buttonZamknij = new Button();
			this.buttonPaczkomatTrzeci = new Button();
			this.buttonPunktOdbioruDrugi = new Button();
			this.button1A = new Button();
			this.buttonPocztaStandardPrawy = new Button();
			this.button3S = new Button();
			this.buttonPocztaRejestrowanaLewy = new Button();
			this.button3XXL = new Button();
			this.buttonPocztaReferencyjnaLewy = new Button();
			this.panelOpis = new Panel();
			this.labelOpis = new Label();
			this.buttonZmień = new Button();
			this.panelPaczkomat = new StackPanel();
			this.panelPunktOdbioru = new StackPanel();
			this.panelPoczta = new StackPanel();
			this.panelPocztaStandard = new AutoSizePanel();
			this.panelPocztaRejestrowana = new AutoSizePanel();
			this.panelPocztaReferencyjna = new AutoSizePanel();
			this.panelRuch = new StackPanel();
			this.buttonRuch = new Button();
			this.buttonStandard = new Button();
			
			
			this.panelOpis.SuspendLayout();
			this.panelPaczkomat.SuspendLayout();
			this.panelPunktOdbioru.SuspendLayout();
			this.panelPoczta.SuspendLayout();
			this.panelPocztaStandard.SuspendLayout();
			this.panelPocztaRejestrowana.SuspendLayout();
			this.panelPocztaReferencyjna.SuspendLayout();
			this.panelRuch.SuspendLayout();
			this.SuspendLayout();

			this.buttonPocztaStandardLewy.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonPocztaStandardLewy.Dock = DockStyle.Left;
			this.buttonPocztaStandardLewy.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonPocztaStandardLewy.ForeColor = System.Drawing.Color.MediumBlue;
			this.buttonPocztaStandardLewy.Location = new System.Drawing.Point(0, 0);
			this.buttonPocztaStandardLewy.Name = "PaczkaOdbioruPaczkomat";
			this.buttonPocztaStandardLewy.Size = new System.Drawing.Size(163,40);
			this.buttonPocztaStandardLewy.TabIndex = 14;
			this.buttonPocztaStandardLewy.Text = "Duza";
			this.buttonPocztaStandardLewy.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.buttonPaczkomatDrugi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonPaczkomatDrugi.Dock = DockStyle.Top;
			this.buttonPaczkomatDrugi.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonPaczkomatDrugi.ForeColor = System.Drawing.Color.Black;
			this.buttonPaczkomatDrugi.Location = new System.Drawing.Point(0, 83);
			this.buttonPaczkomatDrugi.Name = "ristKonwokacjaWysylki";
			this.buttonPaczkomatDrugi.Size = new System.Drawing.Size(318, 85);
			this.buttonPaczkomatDrugi.TabIndex = 13;
			this.buttonPaczkomatDrugi.Text = "A";
			this.buttonPaczkomatDrugi.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.button2A.BackColor = System.Drawing.Color.LemonChiffon;
			this.button2A.Dock = DockStyle.Top;
			this.button2A.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.button2A.ForeColor = System.Drawing.Color.MediumBlue;
			this.button2A.Location = new System.Drawing.Point(0, 0);
			this.button2A.Name = "button2A";
			this.button2A.Size = new System.Drawing.Size(318, 83);
			this.button2A.TabIndex = 10;
			this.button2A.Text = "A";
			this.button2A.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.buttonZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))),
				((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.buttonZamknij.Dock = DockStyle.Bottom;
			this.buttonZamknij.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.buttonZamknij.ForeColor = System.Drawing.Color.White;
			this.buttonZamknij.Location = new System.Drawing.Point(0, 260);
			this.buttonZamknij.Name = "tristZamknijDialog";
			this.buttonZamknij.Size = new System.Drawing.Size(318, 35);
			this.buttonZamknij.TabIndex = 14;
			this.buttonZamknij.Text = "Zamknij";
			this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);

			this.buttonPaczkomatTrzeci.BackColor = System.Drawing.Color.Lime;
			this.buttonPaczkomatTrzeci.Dock = DockStyle.Fill;
			this.buttonPaczkomatTrzeci.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonPaczkomatTrzeci.ForeColor = System.Drawing.Color.Black;
			this.buttonPaczkomatTrzeci.Location = new System.Drawing.Point(0, 168);
			this.buttonPaczkomatTrzeci.Name = "PPrzesylkaRejestrowana";
			this.buttonPaczkomatTrzeci.Size = new System.Drawing.Size(318, 72);
			this.buttonPaczkomatTrzeci.TabIndex = 14;
			this.buttonPaczkomatTrzeci.Text = "Duza";
			this.buttonPaczkomatTrzeci.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.buttonPunktOdbioruDrugi.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonPunktOdbioruDrugi.Dock = DockStyle.Fill;
			this.buttonPunktOdbioruDrugi.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonPunktOdbioruDrugi.ForeColor = System.Drawing.Color.Black;
			this.buttonPunktOdbioruDrugi.Location = new System.Drawing.Point(0, 126);
			this.buttonPunktOdbioruDrugi.Name = "ristPaczkaPrzedpłacona";
			this.buttonPunktOdbioruDrugi.Size = new System.Drawing.Size(318, 114);
			this.buttonPunktOdbioruDrugi.TabIndex = 13;
			this.buttonPunktOdbioruDrugi.Text = "A";
			this.buttonPunktOdbioruDrugi.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.button1A.BackColor = System.Drawing.Color.LemonChiffon;
			this.button1A.Dock = DockStyle.Top;
			this.button1A.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.button1A.ForeColor = System.Drawing.Color.MediumBlue;
			this.button1A.Location = new System.Drawing.Point(0, 0);
			this.button1A.Name = "button1A";
			this.button1A.Size = new System.Drawing.Size(318, 126);
			this.button1A.TabIndex = 10;
			this.button1A.Text = "A";
			this.button1A.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.buttonPocztaStandardPrawy.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonPocztaStandardPrawy.Dock = DockStyle.Fill;
			this.buttonPocztaStandardPrawy.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonPocztaStandardPrawy.ForeColor = System.Drawing.Color.Black;
			this.buttonPocztaStandardPrawy.Location = new System.Drawing.Point(163, 0);
			this.buttonPocztaStandardPrawy.Name = "ristPaczkaPriorytet";
			this.buttonPocztaStandardPrawy.Size = new System.Drawing.Size(155, 40);
			this.buttonPocztaStandardPrawy.TabIndex = 13;
			this.buttonPocztaStandardPrawy.Text = "Mala";
			this.buttonPocztaStandardPrawy.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.button3S.BackColor = System.Drawing.Color.LemonChiffon;
			this.button3S.Dock = DockStyle.Fill;
			this.button3S.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.button3S.ForeColor = System.Drawing.Color.MediumBlue;
			this.button3S.Location = new System.Drawing.Point(163, 0);
			this.button3S.Name = "button3S";
			this.button3S.Size = new System.Drawing.Size(155, 100);
			this.button3S.TabIndex = 10;
			this.button3S.Text = "Gabaryt";
			this.button3S.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.buttonPocztaRejestrowanaLewy.BackColor = System.Drawing.Color.Lime;
			this.buttonPocztaRejestrowanaLewy.Dock = DockStyle.Left;
			this.buttonPocztaRejestrowanaLewy.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonPocztaRejestrowanaLewy.ForeColor = System.Drawing.Color.Black;
			this.buttonPocztaRejestrowanaLewy.Location = new System.Drawing.Point(0, 0);
			this.buttonPocztaRejestrowanaLewy.Name = "PaczkaOdbioruWysyłka";
			this.buttonPocztaRejestrowanaLewy.Size = new System.Drawing.Size(163, 100);
			this.buttonPocztaRejestrowanaLewy.TabIndex = 14;
			this.buttonPocztaRejestrowanaLewy.Text = "XL";
			this.buttonPocztaRejestrowanaLewy.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.button3XXL.BackColor = System.Drawing.Color.LemonChiffon;
			this.button3XXL.Dock = DockStyle.Fill;
			this.button3XXL.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.button3XXL.ForeColor = System.Drawing.Color.MediumBlue;
			this.button3XXL.Location = new System.Drawing.Point(163, 0);
			this.button3XXL.Name = "button3XXL";
			this.button3XXL.Size = new System.Drawing.Size(155, 100);
			this.button3XXL.TabIndex = 15;
			this.button3XXL.Text = "XXL";
			this.button3XXL.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.buttonPocztaReferencyjnaLewy.BackColor = System.Drawing.Color.Lime;
			this.buttonPocztaReferencyjnaLewy.Dock = DockStyle.Left;
			this.buttonPocztaReferencyjnaLewy.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonPocztaReferencyjnaLewy.ForeColor = System.Drawing.Color.Black;
			this.buttonPocztaReferencyjnaLewy.Location = new System.Drawing.Point(0, 0);
			this.buttonPocztaReferencyjnaLewy.Name = "poczta_Referencyjna";
			this.buttonPocztaReferencyjnaLewy.Size = new System.Drawing.Size(163, 100);
			this.buttonPocztaReferencyjnaLewy.TabIndex = 16;
			this.buttonPocztaReferencyjnaLewy.Text = "Standard";
			this.buttonPocztaReferencyjnaLewy.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.panelOpis.Controls.Add(this.labelOpis);
			this.panelOpis.Controls.Add(this.buttonZmień);
			this.panelOpis.Dock = DockStyle.Top;
			this.panelOpis.Location = new System.Drawing.Point(0, 0);
			this.panelOpis.Name = "panel1";
			this.panelOpis.Size = new System.Drawing.Size(318, 20);

			this.labelOpis.BackColor = System.Drawing.Color.White;
			this.labelOpis.Dock = DockStyle.Fill;
			this.labelOpis.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
			this.labelOpis.Location = new System.Drawing.Point(0, 0);
			this.labelOpis.Name = "opis";
			this.labelOpis.Size = new System.Drawing.Size(256, 20);
			this.labelOpis.Text = "label1";
			this.labelOpis.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.buttonZmień.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonZmień.Dock = DockStyle.Right;
			this.buttonZmień.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
			this.buttonZmień.ForeColor = System.Drawing.Color.Black;
			this.buttonZmień.Location = new System.Drawing.Point(256, 0);
			this.buttonZmień.Name = "buttonZmień";
			this.buttonZmień.Size = new System.Drawing.Size(62, 20);
			this.buttonZmień.TabIndex = 14;
			this.buttonZmień.Text = "ZMIEŃ";
			this.buttonZmień.Click += new System.EventHandler(this.buttonZmień_Click);

			this.panelPaczkomat.Controls.Add(this.buttonPaczkomatTrzeci);
			this.panelPaczkomat.Controls.Add(this.buttonPaczkomatDrugi);
			this.panelPaczkomat.Controls.Add(this.button2A);
			this.panelPaczkomat.Dock = DockStyle.Fill;
			this.panelPaczkomat.Location = new System.Drawing.Point(0, 20);
			this.panelPaczkomat.Name = "panelRozmiaryPaczkomatu";
			this.panelPaczkomat.Size = new System.Drawing.Size(318, 240);

			this.panelPunktOdbioru.Controls.Add(this.buttonPunktOdbioruDrugi);
			this.panelPunktOdbioru.Controls.Add(this.button1A);
			this.panelPunktOdbioru.Dock = DockStyle.Fill;
			this.panelPunktOdbioru.Location = new System.Drawing.Point(0, 20);
			this.panelPunktOdbioru.Name = "panelRozmiaryPunktuOdbioru";
			this.panelPunktOdbioru.Size = new System.Drawing.Size(318, 240);

			this.panelPoczta.Controls.Add(this.panelPocztaStandard);
			this.panelPoczta.Controls.Add(this.panelPocztaRejestrowana);
			this.panelPoczta.Controls.Add(this.panelPocztaReferencyjna);
			this.panelPoczta.Dock = DockStyle.Fill;
			this.panelPoczta.Location = new System.Drawing.Point(0, 20);
			this.panelPoczta.Name = "panelRozmiaryPocztyPolskiej";
			this.panelPoczta.Size = new System.Drawing.Size(318, 240);

			this.panelPocztaStandard.Controls.Add(this.buttonPocztaStandardPrawy);
			this.panelPocztaStandard.Controls.Add(this.buttonPocztaStandardLewy);
			this.panelPocztaStandard.Dock = DockStyle.Fill;
			this.panelPocztaStandard.Location = new System.Drawing.Point(0, 100);
			this.panelPocztaStandard.Name = "panelWszystkiePocztaPolska";
			this.panelPocztaStandard.Size = new System.Drawing.Size(318, 40);

			this.panelPocztaRejestrowana.Controls.Add(this.button3S);
			this.panelPocztaRejestrowana.Controls.Add(this.buttonPocztaRejestrowanaLewy);
			this.panelPocztaRejestrowana.Dock = DockStyle.Top;
			this.panelPocztaRejestrowana.Location = new System.Drawing.Point(0, 0);
			this.panelPocztaRejestrowana.Name = "panelRejestrowanaPocztaPolska";
			this.panelPocztaRejestrowana.Size = new System.Drawing.Size(318, 100);

			this.panelPocztaReferencyjna.Controls.Add(this.button3XXL);
			this.panelPocztaReferencyjna.Controls.Add(this.buttonPocztaReferencyjnaLewy);
			this.panelPocztaReferencyjna.Dock = DockStyle.Bottom;
			this.panelPocztaReferencyjna.Location = new System.Drawing.Point(0, 140);
			this.panelPocztaReferencyjna.Name = "panelRejPocztaPolska";
			this.panelPocztaReferencyjna.Size = new System.Drawing.Size(318, 100);

			this.panelRuch.Controls.Add(this.buttonRuch);
			this.panelRuch.Controls.Add(this.buttonStandard);
			this.panelRuch.Dock = DockStyle.Fill;
			this.panelRuch.Location = new System.Drawing.Point(0, 20);
			this.panelRuch.Name = "panelRozmiaryRUCH";
			this.panelRuch.Size = new System.Drawing.Size(318, 240);

			this.buttonRuch.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonRuch.Dock = DockStyle.Fill;
			this.buttonRuch.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonRuch.ForeColor = System.Drawing.Color.Black;
			this.buttonRuch.Location = new System.Drawing.Point(0, 126);
			this.buttonRuch.Name = "RUCHDuza";
			this.buttonRuch.Size = new System.Drawing.Size(318, 114);
			this.buttonRuch.TabIndex = 13;
			this.buttonRuch.Text = "Paczka Standard";
			this.buttonRuch.Click += new System.EventHandler(this.WybierzRozmiar_Click);

			this.buttonStandard.BackColor = System.Drawing.Color.LemonChiffon;
			this.buttonStandard.Dock = DockStyle.Top;
			this.buttonStandard.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
			this.buttonStandard.ForeColor = System.Drawing.Color.MediumBlue;
			this.buttonStandard.Location = new System.Drawing.Point(0, 0);
			this.buttonStandard.Name = "RUCHGabarytd";
			this.buttonStandard.Size = new System.Drawing.Size(318, 126);
			this.buttonStandard.TabIndex = 10;
			this.buttonStandard.Text = "Standard";
			this.buttonStandard.Click += new System.EventHandler(this.WybierzRozmiar_Click);
			
			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(318, 295);
			this.ControlBox = false;
			this.Controls.Add(this.panelPoczta);
			this.Controls.Add(this.panelPunktOdbioru);
			this.Controls.Add(this.panelPaczkomat);
			this.Controls.Add(this.panelRuch);
			this.Controls.Add(this.buttonZamknij);
			this.Controls.Add(this.panelOpis);
			this.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WybierzPaczkomat";
			this.Text = "Rozmiar paczki";
			this.Load += new System.EventHandler(this.RozmiarPaczkiForm_Load);
			this.Resize += new System.EventHandler(this.RozmiarPaczkiForm_Resize);
			
			this.panelOpis.ResumeLayout(false);
			this.panelPaczkomat.ResumeLayout(false);
			this.panelPunktOdbioru.ResumeLayout(false);
			this.panelPoczta.ResumeLayout(false);
			this.panelPocztaStandard.ResumeLayout(false);
			this.panelPocztaRejestrowana.ResumeLayout(false);
			this.panelPocztaReferencyjna.ResumeLayout(false);
			this.panelRuch.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
