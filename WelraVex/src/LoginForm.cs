/*
 * Shows a borderless login dialog that takes a user name and a key, validates them through
 * LicenceServiceClient and, on success, saves both to settings and closes with DialogResult.OK. On
 * Load, both fields are filled from SettingsAccessor. Enter moves focus from the user field to the
 * key field and then to the Dalej button. The constructor flag sets the service timeout and is
 * also passed on to validation. After the dialog closes, callers read SessionToken and
 * SessionExpiry, which validation fills through out parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelraVex;

sealed class LoginForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblKomunikat;
    private System.Windows.Forms.Panel pnlCoLadowane;
    private System.Windows.Forms.TextBox txbKlucz;
    private System.Windows.Forms.Label lblKlucz;
    private System.Windows.Forms.TextBox txbUzytkownik;
    private System.Windows.Forms.Label lblUzytkownik;
    private System.Windows.Forms.Panel pnlKomunikaty;
    private System.Windows.Forms.Button btnAnuluj;
    private System.Windows.Forms.Button btnDalej;
    private System.Windows.Forms.Panel pnlN;
    private System.Windows.Forms.Label lblWSKOM;
    private System.Windows.Forms.Panel pnlPrawo;
    private System.Windows.Forms.Panel pnlW;
    private System.Windows.Forms.Panel pnlE;
    /// <summary>
    /// Picks a 2500 ms service timeout when true and 10000 ms otherwise, and is forwarded to
    /// ValidateLicence.
    /// </summary>
    private bool weszloPrzezDefinicje;
    /// <summary>
    /// Written together with SessionExpiry directly by ValidateLicence as out arguments; both keep
    /// their defaults until a validation call runs.
    /// </summary>
    public string SessionToken = string.Empty;
    public DateTime SessionExpiry = DateTime.MinValue;

    //------------------------------------------------------
    //--konstruktor

    public LoginForm(bool weszloPrzezDefinicje)
    {
        this.weszloPrzezDefinicje = weszloPrzezDefinicje;

        this.InitializeComponent();

        //..kolejność standardowa
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ApplyFormLayout(this);
        new LayoutHelper().ScaleControl(this);
    }

    //------------------------------------------------------
    //--override dispose

    protected override void Dispose(bool disposing)
    {
        // Components are released only on an explicit dispose, not from a finalizer.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    //------------------------------------------------------
    //--inicjalizacja

    private void InitializeComponent()
    {
        this.lblKomunikat = new System.Windows.Forms.Label();
        this.pnlCoLadowane = new System.Windows.Forms.Panel();
        this.txbKlucz = new System.Windows.Forms.TextBox();
        this.lblKlucz = new System.Windows.Forms.Label();
        this.txbUzytkownik = new System.Windows.Forms.TextBox();
        this.lblUzytkownik = new System.Windows.Forms.Label();
        this.lblWSKOM = new System.Windows.Forms.Label();
        this.pnlW = new System.Windows.Forms.Panel();
        this.pnlE = new System.Windows.Forms.Panel();
        this.pnlN = new System.Windows.Forms.Panel();
        this.pnlPrawo = new System.Windows.Forms.Panel();
        this.btnAnuluj = new System.Windows.Forms.Button();
        this.btnDalej = new System.Windows.Forms.Button();
        this.pnlKomunikaty = new System.Windows.Forms.Panel();
        this.pnlCoLadowane.SuspendLayout();
        this.pnlPrawo.SuspendLayout();
        this.pnlKomunikaty.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblKomunikat
        // 
        this.lblKomunikat.BackColor = System.Drawing.Color.WhiteSmoke;
        this.lblKomunikat.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblKomunikat.ForeColor = System.Drawing.Color.Red;
        this.lblKomunikat.Location = new System.Drawing.Point(0, 0);
        this.lblKomunikat.Name = "lblKomunikat";
        this.lblKomunikat.Size = new System.Drawing.Size(238, 153);
        // 
        // pnlCoLadowane
        // 
        this.pnlCoLadowane.BackColor = System.Drawing.Color.WhiteSmoke;
        this.pnlCoLadowane.Controls.Add(this.txbKlucz);
        this.pnlCoLadowane.Controls.Add(this.lblKlucz);
        this.pnlCoLadowane.Controls.Add(this.txbUzytkownik);
        this.pnlCoLadowane.Controls.Add(this.lblUzytkownik);
        this.pnlCoLadowane.Controls.Add(this.lblWSKOM);
        this.pnlCoLadowane.Controls.Add(this.pnlW);
        this.pnlCoLadowane.Controls.Add(this.pnlE);
        this.pnlCoLadowane.Controls.Add(this.pnlN);
        this.pnlCoLadowane.Controls.Add(this.pnlPrawo);
        this.pnlCoLadowane.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlCoLadowane.Location = new System.Drawing.Point(0, 0);
        this.pnlCoLadowane.Name = "pnlCoLadowane";
        this.pnlCoLadowane.Size = new System.Drawing.Size(238, 142);
        // 
        // txbKlucz
        // 
        this.txbKlucz.Dock = System.Windows.Forms.DockStyle.Top;
        this.txbKlucz.Location = new System.Drawing.Point(4, 118);
        this.txbKlucz.Name = "txbKlucz";
        this.txbKlucz.Size = new System.Drawing.Size(130, 23);
        this.txbKlucz.TabIndex = 1;
        this.txbKlucz.TextChanged += new System.EventHandler(this.ZmianaKlucza);
        // 
        // lblKlucz
        // 
        this.lblKlucz.BackColor = System.Drawing.Color.WhiteSmoke;
        this.lblKlucz.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblKlucz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.lblKlucz.Location = new System.Drawing.Point(4, 95);
        this.lblKlucz.Name = "lblKlucz";
        this.lblKlucz.Size = new System.Drawing.Size(130, 23);
        this.lblKlucz.Text = "Klucz";
        // 
        // txbUzytkownik
        // 
        this.txbUzytkownik.Dock = System.Windows.Forms.DockStyle.Top;
        this.txbUzytkownik.Location = new System.Drawing.Point(4, 72);
        this.txbUzytkownik.Name = "txbUzytkownik";
        this.txbUzytkownik.Size = new System.Drawing.Size(130, 23);
        this.txbUzytkownik.TabIndex = 1;
        this.txbUzytkownik.TextChanged += new System.EventHandler(this.ZmianaKlucza);
        // 
        // lblUzytkownik
        // 
        this.lblUzytkownik.BackColor = System.Drawing.Color.WhiteSmoke;
        this.lblUzytkownik.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblUzytkownik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.lblUzytkownik.Location = new System.Drawing.Point(4, 48);
        this.lblUzytkownik.Name = "lblUzytkownik";
        this.lblUzytkownik.Size = new System.Drawing.Size(130, 24);
        this.lblUzytkownik.Text = "Użytkownik";
        // 
        // lblWSKOM
        // 
        this.lblWSKOM.BackColor = System.Drawing.Color.WhiteSmoke;
        this.lblWSKOM.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblWSKOM.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.lblWSKOM.Location = new System.Drawing.Point(4, 6);
        this.lblWSKOM.Name = "lblWSKOM";
        this.lblWSKOM.Size = new System.Drawing.Size(130, 42);
        this.lblWSKOM.Text = "WSKOM";
        this.lblWSKOM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // pnlW
        // 
        this.pnlW.BackColor = System.Drawing.Color.WhiteSmoke;
        this.pnlW.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlW.Location = new System.Drawing.Point(0, 6);
        this.pnlW.Name = "pnlW";
        this.pnlW.Size = new System.Drawing.Size(4, 136);
        // 
        // pnlE
        // 
        this.pnlE.BackColor = System.Drawing.Color.WhiteSmoke;
        this.pnlE.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlE.Location = new System.Drawing.Point(134, 6);
        this.pnlE.Name = "pnlE";
        this.pnlE.Size = new System.Drawing.Size(4, 136);
        // 
        // pnlN
        // 
        this.pnlN.BackColor = System.Drawing.Color.WhiteSmoke;
        this.pnlN.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlN.Location = new System.Drawing.Point(0, 0);
        this.pnlN.Name = "pnlN";
        this.pnlN.Size = new System.Drawing.Size(138, 6);
        // 
        // pnlPrawo
        // 
        this.pnlPrawo.Controls.Add(this.btnAnuluj);
        this.pnlPrawo.Controls.Add(this.btnDalej);
        this.pnlPrawo.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlPrawo.Location = new System.Drawing.Point(138, 0);
        this.pnlPrawo.Name = "pnlPrawo";
        this.pnlPrawo.Size = new System.Drawing.Size(100, 142);
        // 
        // btnAnuluj
        // 
        this.btnAnuluj.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        this.btnAnuluj.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnAnuluj.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.btnAnuluj.ForeColor = System.Drawing.Color.Black;
        this.btnAnuluj.Location = new System.Drawing.Point(0, 24);
        this.btnAnuluj.Name = "btnAnuluj";
        this.btnAnuluj.Size = new System.Drawing.Size(100, 118);
        this.btnAnuluj.TabIndex = 0;
        this.btnAnuluj.Text = "F2-Anuluj";
        this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
        // 
        // btnDalej
        // 
        this.btnDalej.BackColor = System.Drawing.Color.Blue;
        this.btnDalej.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnDalej.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.btnDalej.ForeColor = System.Drawing.Color.White;
        this.btnDalej.Location = new System.Drawing.Point(0, 0);
        this.btnDalej.Name = "btnDalej";
        this.btnDalej.Size = new System.Drawing.Size(100, 24);
        this.btnDalej.TabIndex = 3;
        this.btnDalej.Text = "F1-Dalej";
        this.btnDalej.Click += new System.EventHandler(this.btnDalej_Click);
        // 
        // pnlKomunikaty
        // 
        this.pnlKomunikaty.BackColor = System.Drawing.Color.WhiteSmoke;
        this.pnlKomunikaty.Controls.Add(this.lblKomunikat);
        this.pnlKomunikaty.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlKomunikaty.Location = new System.Drawing.Point(0, 142);
        this.pnlKomunikaty.Name = "pnlKomunikaty";
        this.pnlKomunikaty.Size = new System.Drawing.Size(238, 153);
        // 
        // LoginForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(238, 295);
        this.ControlBox = false;
        this.Controls.Add(this.pnlKomunikaty);
        this.Controls.Add(this.pnlCoLadowane);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LoginForm";
        this.Text = "WSKOM";
        this.Load += new System.EventHandler(this.LoginForm_Load);
        this.Resize += new System.EventHandler(this.LoginForm_Resize);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
        this.pnlCoLadowane.ResumeLayout(false);
        this.pnlPrawo.ResumeLayout(false);
        this.pnlKomunikaty.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #region --metody zdarzen--

    private void LoginForm_Load(object forma, System.EventArgs e)
    {
        try
        {
            new LayoutHelper().ApplyFormLayout(this);

            // These are the values that btnDalej_Click saves after a successful validation, so the
            // last accepted login is pre-filled.
            this.txbUzytkownik.Text = new SettingsAccessor().GetPrimaryValue();
            this.txbKlucz.Text = new SettingsAccessor().GetSecondaryValue();

            // Ustaw kursor na końcu pola Użytkownik i ustaw na nim focus
            this.txbUzytkownik.SelectionStart = 0;
            // Putting SelectionStart at the text length puts the caret after the last character,
            // e.g. position 3 for "jan".
            this.txbUzytkownik.SelectionStart = this.txbUzytkownik.Text.Length;
            this.txbUzytkownik.Focus();

        }
        catch (System.Exception)
        {
            // Pokazanie informacji
            MessageBox.Show("Nieprzewidziany błąd programu!");
        }
    }

    private void LoginForm_Resize(object forma, System.EventArgs e)
    {
        //..skalowanie standardowe
        new LayoutHelper().ApplyFormLayout(this);
    }

    private void btnDalej_Click(object sender, EventArgs e)
    {
        LicenceServiceClient insXML = default(LicenceServiceClient);
        SettingsAccessor kontroler = new SettingsAccessor();

        try
        {
            this.lblKomunikat.Text = string.Empty;

            //sprawdź czy login i klucz są zgodne, jak tak to zapisz je w xml'u
            insXML = new LicenceServiceClient(this.txbUzytkownik.Text, this.txbKlucz.Text);

            // The flag shortens the wait on the service call, from 10 s down to 2.5 s.
            if (weszloPrzezDefinicje)
                insXML.CreateProvider().Timeout = 2500;
            else
                insXML.CreateProvider().Timeout = 10000;

            string kodPracownikaWebSerwis = string.Empty;

            // A false result shows kodPracownikaWebSerwis after the error text; nothing is saved
            // and the dialog stays open.
            if (!insXML.ValidateLicence(weszloPrzezDefinicje, kontroler.GetKeyName(), out kodPracownikaWebSerwis, out this.SessionToken, out this.SessionExpiry))
            {
                this.lblKomunikat.Text = "Błędny login/klucz. " + kodPracownikaWebSerwis;
                return;
            }
        }
        catch (System.Exception ex)
        {
            // A thrown exception is treated like a rejected login: the message appears in the
            // label and the settings stay untouched.
            this.lblKomunikat.Text = "Błędny login/klucz. " + ex.Message;
            return;
        }

        // This point is reached only after a successful validation, so only accepted credentials
        // are stored.
        kontroler.SetPrimaryValue(this.txbUzytkownik.Text);
        kontroler.SetSecondaryValue(this.txbKlucz.Text);
        kontroler.Save();

        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Both text boxes share this handler, so any edit clears a stale error message.
    /// </summary>
    private void ZmianaKlucza(object sender, EventArgs e)
    {
        this.lblKomunikat.Text = string.Empty;
    }

    private void LoginForm_KeyDown(Object sender, KeyEventArgs e)
    {
        try
        {
            //..standardowa obsługa klawiszy
            if (new NumericInputParser().IsScannerKey(e))
                return;
            // KeyPreview lets the form see Enter before the text box does. The whole key is
            // selected so that typing replaces it.
            if (!(e == null) && e.KeyCode == Keys.Enter && this.txbUzytkownik.Focused)
            {
                // Jak enter wciśnięty w polu Użytkownik to ma przejść do pola Klucz
                this.txbKlucz.SelectionStart = 0;
                this.txbKlucz.SelectionLength = this.txbKlucz.Text.Length;
                this.txbKlucz.Focus();
            }
            else if (!(e == null) && e.KeyCode == Keys.Enter && this.txbKlucz.Focused)
            {
                // Jak enter wciśnięty w polu Klucz to focus na przycisk
                this.btnDalej.Focus();
            }
        }
        catch (System.Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("Nieprzewidziany błąd programu! " + ex.Message);
        }
    }

    private void btnAnuluj_Click(object sender, EventArgs e)
    {
        try
        {
            // Cancel lets the caller tell an abandoned login apart from the OK result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        catch (System.Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("Nieprzewidziany błąd programu! " + ex.Message);
        }
    }

    #endregion

}
