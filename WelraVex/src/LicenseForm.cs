/*
 * Shows a license dialog and checks signed license files for one software name and one company.
 * CheckLicenseOnStartup, the accept button and the online buy button all end in
 * sprawdzWybranaLicencje. That method tries every *.lic file in the work folder, then the file the
 * user picked. Each file is read and its signature verified in Main, then matched on company id,
 * software name and expiry in sprawdzLicencje. The form closes with DialogResult.OK only when one
 * of those checks succeeds. CheckRevokedStatus asks the web service whether the license was
 * revoked and, if so, deletes the license files.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.IO;

using GalsatorControls.License;

sealed class LicenseForm : Form
{
    private System.ComponentModel.IContainer components;
    private TextBox textBoxData;
    private Label label1;
    private OpenFileDialog openFileDialog1;
    private Button buttonAnuluj;
    private Button buttonWykup;
    private TextBox textBoxFirma;
    private TextBox textBoxNumerLicencji;
    private Label label2;
    private Label label3;
    private Button button1;
    private Panel panel1;

    /// <summary>
    /// Nested layout panels: panelPanel_2 holds the field panel and panelPanel_3; panelPanel_3
    /// holds the buy button and panelPanel_4, the row with the accept and exit buttons.
    /// </summary>
    StackPanel panelPanel_2;
    StackPanel panelPanel_3;
    AutoSizePanel panelPanel_4;

    private ILog log = LogManager.GetLogger(typeof(LicenseForm));

    /// <summary>
    /// Path of the file chosen in the accept dialog; empty means none was chosen. It stays set
    /// after a failed check, so later calls to sprawdzWybranaLicencje try it again.
    /// </summary>
    string label = string.Empty;

    /// <summary>
    /// Create form with empty license fields
    /// </summary>
    public LicenseForm()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        //Dostosuj okno do różnych rozmiarów ekranu
        LayoutHelper cs = new LayoutHelper();
        cs.ApplyAutoScale((ContainerControl)this);

        // Only this constructor calls ScaleControl; the three-argument constructor applies
        // auto-scale alone.
        cs.ScaleControl(this);
        
        openFileDialog1.InitialDirectory = new FolderLocator().GetWorkFolder();

        // Starts as Cancel so that closing the form any way other than a successful check reports
        // Cancel to the caller.
        DialogResult = DialogResult.Cancel;
    }


    /// <summary>
    /// These three values are the expected license data that sprawdzLicencje compares against. With
    /// the default constructor _nazwaFirmy stays empty, so InicjalizujKontrolki and
    /// CheckLicenseOnStartup return false.
    /// </summary>
    private string _softwareName = "";
    private string _nazwaFirmy = "";
    /// <summary>
    /// Expected expiry in DateTime ticks; 0 shows as 1 January of year 1 and disables the expiry
    /// comparison in sprawdzLicencje.
    /// </summary>
    private long _terminWaznosci = 0;

    public LicenseForm(string NazwaFirmy,string SoftwareName,long TerminWaznosci)
    {
        _nazwaFirmy = NazwaFirmy;
        _softwareName = SoftwareName;
        _terminWaznosci = TerminWaznosci;

        log.Debug("Widok licencje _nazwaFirmy="+_nazwaFirmy+", _softwareName="+_softwareName);

        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        //Dostosuj okno do różnych rozmiarów ekranu
        LayoutHelper cs = new LayoutHelper();
        cs.ApplyAutoScale((ContainerControl)this);

        openFileDialog1.InitialDirectory = new FolderLocator().GetWorkFolder();

        DialogResult = DialogResult.Cancel;
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        textBoxData = new TextBox();
        label1 = new Label();
        openFileDialog1 = new OpenFileDialog();
        this.button1 = new Button();
        this.buttonWykup = new Button();
        buttonAnuluj = new Button();
        this.textBoxFirma = new TextBox();
        this.textBoxNumerLicencji = new TextBox();
        this.label2 = new Label();
        this.label3 = new Label();
        this.panel1 = new Panel();

        this.panelPanel_2 = new StackPanel();
        this.panelPanel_3 = new StackPanel();
        this.panelPanel_4 = new AutoSizePanel();

        this.panel1.SuspendLayout();
        this.panelPanel_2.SuspendLayout();
        this.panelPanel_3.SuspendLayout();
        this.panelPanel_4.SuspendLayout();
        this.SuspendLayout();

        // 
        // buttonWykup
        //
        this.buttonWykup.Dock = DockStyle.Fill;
        this.buttonWykup.BackColor = Color.FromArgb(0,192,0);
        this.buttonWykup.ForeColor = Color.White;
        this.buttonWykup.Location = new System.Drawing.Point(0, 57);
        this.buttonWykup.Name = "buttonWykup";

        this.buttonWykup.Size = new System.Drawing.Size(318, 103);
        
        this.buttonWykup.TabIndex = 3;
        this.buttonWykup.Text = "Wykup lub wymjana lincencji on-line";
        this.buttonWykup.Click += new EventHandler(buttonWykup_Click);

        this.buttonWykup.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
      
        // 
        // button1
        //
        this.button1.Dock = DockStyle.Fill;
        this.button1.Location = new System.Drawing.Point(0, 0);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(195, 57);
        this.button1.TabIndex = 1;
        this.button1.Text = "Akceptuj licencję";
        this.button1.Click += new EventHandler(button1_Click);

        // 
        // buttonAnuluj
        //
        buttonAnuluj.DialogResult = DialogResult.Cancel;
        this.buttonAnuluj.Dock = DockStyle.Right;
        this.buttonAnuluj.Location = new System.Drawing.Point(195,0);
        this.buttonAnuluj.Name = "buttonAnuluj";
        this.buttonAnuluj.Size = new System.Drawing.Size(123, 57);
        this.buttonAnuluj.TabIndex = 2;
        this.buttonAnuluj.Text = "Wyjdź z aplikacji";
        this.buttonAnuluj.Click += new EventHandler(buttonAnuluj_Click);

        // 
        // textBoxFirma
        //
        this.textBoxFirma.Dock = DockStyle.Fill;
        this.textBoxFirma.Location = new System.Drawing.Point(0,68);
        this.textBoxFirma.Multiline = true;
        this.textBoxFirma.Name = "textBoxFirma";
        this.textBoxFirma.ReadOnly = true;
        this.textBoxFirma.Size = new System.Drawing.Size(318, 24);
        this.textBoxFirma.TabIndex = 30;

        // 
        // textBoxNumerLicencji
        //
        this.textBoxNumerLicencji.Dock = DockStyle.Top;
        this.textBoxNumerLicencji.Location = new System.Drawing.Point(0, 23);
        this.textBoxNumerLicencji.Name = "textBoxNumerLicencji";
        this.textBoxNumerLicencji.ReadOnly = true;
        this.textBoxNumerLicencji.Size = new System.Drawing.Size(318, 23);
        this.textBoxNumerLicencji.TabIndex = 29;

        // 
        // label2
        //
        this.label2.Dock = DockStyle.Top;
        this.label2.Location = new System.Drawing.Point(0, 46);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(318, 22);
        this.label2.Text = "Firma";

        //
        // label3
        //
        this.label3.Dock = DockStyle.Top;
        this.label3.Location = new System.Drawing.Point(0, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(318, 23);
        this.label3.Text = "Numer licencji";

        //
        // textBoxData
        //
        textBoxData.Dock = DockStyle.Bottom;
        textBoxData.Location = new System.Drawing.Point(0,112);
        textBoxData.Name = "textBoxData";
        textBoxData.ReadOnly = true;
        textBoxData.Size = new System.Drawing.Size(318, 23);
        textBoxData.TabIndex = 31;

        // 
        // label1
        //
        label1.Dock = DockStyle.Bottom;
        label1.Location = new System.Drawing.Point(0,92);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(318, 20);
        label1.Text = "Data wygaśnięcia";

        // 
        // openFileDialog1
        //  
        openFileDialog1.FileName = "*.lic";
        openFileDialog1.Filter = "Pliki licencji (*.lic)|*.lic";

        //
        // panel1
        //
        panel1.Dock = DockStyle.Fill;
        panel1.Controls.Add(this.textBoxFirma); 
        panel1.Controls.Add(this.label2); 
        panel1.Controls.Add(label1); 
        panel1.Controls.Add(textBoxData); 
        panel1.Controls.Add(this.textBoxNumerLicencji); 
        panel1.Controls.Add(label3);
        panel1.Location = new System.Drawing.Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(318, 135);

        // 
        // panelPanel_2
        //
        this.panelPanel_2.Controls.Add(this.panel1);
        this.panelPanel_2.Controls.Add(this.panelPanel_3);

        this.panelPanel_2.Dock = DockStyle.Fill;
        this.panelPanel_2.Location = new System.Drawing.Point(0, 0);
        this.panelPanel_2.Name = "panelPanel_2";
        this.panelPanel_2.Size = new System.Drawing.Size(318, 295);

        this.panelPanel_3.Controls.Add(buttonWykup);
        this.panelPanel_3.Controls.Add(panelPanel_4);
        this.panelPanel_3.Dock = DockStyle.Bottom;
        this.panelPanel_3.Location = new System.Drawing.Point(0, 135);
        this.panelPanel_3.Name = "panelPanel_3";
        this.panelPanel_3.Size = new System.Drawing.Size(318, 160);
       
        // 
        // panelPanel_4
        //
        this.panelPanel_4.Controls.Add(this.button1);
        this.panelPanel_4.Controls.Add(this.buttonAnuluj);
        
        this.panelPanel_4.Dock = DockStyle.Top;
        this.panelPanel_4.Location = new System.Drawing.Point(0, 0);
        this.panelPanel_4.Name = "panelPanel_4";
        this.panelPanel_4.Size = new System.Drawing.Size(318, 57);
                    
        // 
        // LicenseForm
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(318, 295);
        
        this.ControlBox = false;
        
        this.Controls.Add(this.panelPanel_2);
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LicenseForm";
        this.Text = "Licencja oprogramowania";
        this.Load += new EventHandler(LicenseForm_Load);
        this.Resize += new EventHandler(LicenseForm_Resize);

        this.panel1.ResumeLayout(false);
        this.panelPanel_2.ResumeLayout(false);
        this.panelPanel_3.ResumeLayout(false);
        this.panelPanel_4.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion

    private void buttonAnuluj_Click(object sender, EventArgs e)
    {
        log.Debug("CANCEL Licence");
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Shows a file dialog and stores the chosen path in label. It then runs the full check, so a
    /// valid file already in the work folder also accepts the license even if the chosen file is
    /// invalid.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        log.Debug("Select license ...");

        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
            label = openFileDialog1.FileName;
        }
        else
        {
            return;
        }
        log.Debug("Check license..." + label + ".");

        long _TerminWaznosci = -1L;
        bool b = sprawdzWybranaLicencje(out _TerminWaznosci);
        if (b)
        {
            if (_TerminWaznosci > 0)
            {
                // Days is truncated toward zero and is negative once expiry has passed. Expiry 3.5
                // days ahead gives Days 3, so the near-expiry warning shows; a past date also
                // shows it.
                TimeSpan terminWaznosci = new TimeSpan(_TerminWaznosci - DateTime.Now.Ticks);

                if (terminWaznosci.Days < 10)
                {
                    MessageBox.Show("Zbliża się termin wygaśnięcia licencji dla " + _softwareName + " na " + new DateTime(_TerminWaznosci).ToShortDateString() + ". Pomyśl o jej wykupieniu lub przedłużeniu.");
                }
                else
                {
                    MessageBox.Show("Licencja dla " + _softwareName + " jest prawidłowa do " + new DateTime(_TerminWaznosci).ToShortDateString());
                }
            }
            else
            {
                // A non-positive expiry means the license has no limit, and this branch still
                // formats it as a date.
                MessageBox.Show("Licencja dla " + _softwareName + " jest prawidłowa do " + new DateTime(_TerminWaznosci).ToShortDateString());
            }

            log.Debug("Zaakceptowano licencję");

            DialogResult = DialogResult.OK;
            Close();
        }
        else
        {
            log.Error("Nieprawidłowa licencja");
            MessageBox.Show("Nieprawidłowa licencja");
        }
    }

    private bool InicjalizujKontrolki()
    {
        try
        {
            log.Debug("  licencja: " + _nazwaFirmy);

            // A null or empty company name counts as no license, and the fields are left unfilled.
            if (_nazwaFirmy == null || _nazwaFirmy.Length == 0)
            {
                log.Error("Brak licencji: " + _nazwaFirmy);

                return false;
            }

            textBoxFirma.Text = _nazwaFirmy;
            textBoxNumerLicencji.Text = _softwareName;
            // new DateTime throws for ticks out of range, such as negative values; the catch below
            // turns that into a message and false.
            textBoxData.Text = new DateTime(_terminWaznosci).ToLongDateString();

            return true;
        }
        catch (Exception e)
        {
            log.Error("Brak licencji: " + _nazwaFirmy, e);
            MessageBox.Show("Zarządca licencji: " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// informuj only controls the near-expiry warning; the result is the same either way. Returns
    /// false at once if the expected company name is empty.
    /// </summary>
    public bool CheckLicenseOnStartup(bool informuj)
    {
        log.Debug("sprawdz_pobierz_licencje()");

        if (InicjalizujKontrolki() == false)
        {
            return false;
        }

        long _TerminWaznosci = -1L;

        log.Debug("Check licence for program if need...");

        //Sprawdzam czy zapisano licencję zewnętrzną lub pobrano
        if (Directory.GetFiles(new FolderLocator().GetWorkFolder(), "*.lic").Length > 0 || this.label != string.Empty)
        {
            // Taken when the work folder already has a .lic file or a file was chosen. The result
            // of the full check is returned directly.
            log.Debug("Sprawdzanie wymagane ..");

            bool b = sprawdzWybranaLicencje(out _TerminWaznosci);
            if (b)
            {
                if (_TerminWaznosci > 0)
                {
                    if (informuj)
                    {
                        TimeSpan terminWaznosci = new TimeSpan(_TerminWaznosci - DateTime.Now.Ticks);

                        if (terminWaznosci.Days < 10)
                        {
                            MessageBox.Show("Zbliża się termin wygaśnięcia licencji dla " + _softwareName + " na " + new DateTime(_TerminWaznosci).ToShortDateString() + ". Pomyśl o jej wykupieniu lub przedłużeniu.");
                        }
                    }
                }
            }
            return b;
        }
        else
        {
            log.Debug("Sprawdzanie niewymagane ..");
        }

        // Reached only when the folder had no .lic files and no file was chosen, so this check has
        // no file to try.
        bool c = sprawdzWybranaLicencje(out _TerminWaznosci);
        if (c && _TerminWaznosci > 0)
        {
            if (informuj)
            {
                TimeSpan terminWaznosci = new TimeSpan(_TerminWaznosci - DateTime.Now.Ticks);

                if (terminWaznosci.Days < 10)
                {
                    MessageBox.Show("Zbliża się termin wygaśnięcia licencji dla " + _softwareName + " na " + new DateTime(_TerminWaznosci).ToShortDateString() + ". Pomyśl o jej wykupieniu lub przedłużeniu.");
                }
            }
        }
        return c;        
    }

    /// <summary>
    /// Sprawdz w folerze plik firmy czy raz dekoduj czy jest prawidłowy licencja
    /// </summary>
    private bool sprawdzWybranaLicencje(out long TerminWaznosci)
    {
        // Stays -1 unless a file passes; each failing sprawdzLicencje call also resets it to -1.
        TerminWaznosci = -1L;

        try
        {
            log.Debug("sprawdzWybranaLicencje");

            string[] files = Directory.GetFiles(new FolderLocator().GetWorkFolder(), "*.lic");

            log.Debug("sprawdzWybranaLicencje files.Length="+files.Length);

            // The first file that passes wins, in the order Directory.GetFiles returns them; the
            // remaining files are not read.
            foreach (string filename in files)
            {
                if (sprawdzLicencje(_nazwaFirmy, filename, out TerminWaznosci) == true)
                {
                    return true;
                }
            }

            log.Debug("Szukam nowej licencji w:"+this.label + ".");

            if (this.label != string.Empty && sprawdzLicencje(_nazwaFirmy, this.label, out TerminWaznosci) == true)
            {
                log.Debug("Sprawdzanie zakończone poprawnym wynikiem dla "+this.label + ".");

                string _filename = Path.GetFileNameWithoutExtension(this.label);
                // A chosen file that passes is copied into the work folder under its base name
                // plus .lic, overwriting any file of that name. Later runs then find it in the
                // folder scan.
                File.Copy(label, Path.Combine(new FolderLocator().GetWorkFolder(), _filename + ".lic"), true);

                return true;
            }

            log.Debug("Sprawdzanie zakończone błędem");

            return false;
        }
        catch (Exception e)
        {
            MessageBox.Show("Błąd rozpoznania licencji: " + e.Message);
            return false;
        }
    }


    /// <summary>
    /// The first argument is compared against the license NIP, and the second is the file path. Any
    /// exception from reading the file is handled in Main and turns into false here.
    /// </summary>
    private bool sprawdzLicencje(string folderLicencji_sciezkaplikulicencji, string czyWykonanoZapisWybranejLicencji_sciezkaplikulicencji, out long terminWaznosci)
    {
        terminWaznosci = -1L;

        log.Debug("sprawdzanie licencji w "+czyWykonanoZapisWybranejLicencji_sciezkaplikulicencji + ".");

        Licencja licencja = Main(czyWykonanoZapisWybranejLicencji_sciezkaplikulicencji);

        if (licencja == null)
        {
            //Problem z odczytem pliku 
            return false;
        }

        //Porównanie numeru firmy licencji i plikiu firmy
        string[] _czyWykonanoZapisWybranejLicencji_nip = licencja.NIP.Replace("-", string.Empty).Replace(" ", String.Empty).Replace(";", String.Empty).Replace(",", String.Empty).Replace(".", String.Empty).ToLower().Trim().Split(':');
        // Both values lose '-', space, ';', ',' and '.', are lowercased and split on ':'. For
        // example "123-456 78.90" becomes ["1234567890"], and NIP "123 4567890:ab" becomes
        // ["1234567890","ab"].
        string[] _folderLicencji_idFirmy = folderLicencji_sciezkaplikulicencji.Replace("-", string.Empty).Replace(" ", String.Empty).Replace(";", String.Empty).Replace(",", String.Empty).Replace(".", String.Empty).ToLower().Trim().Split(':');


        log.Debug("NIP=" + licencja.NIP + ", folderLicencji_sciezkaplikulicencji=" + folderLicencji_sciezkaplikulicencji);

        // Every piece of the expected id must appear among the license NIP pieces. With the values
        // above it passes; an expected "111:1234567890" fails because "111" is not present.
        if (_folderLicencji_idFirmy.Any(n => !_czyWykonanoZapisWybranejLicencji_nip.Contains(n)))
        {
            log.Debug("sprawdzanie licencji niezakończone - NIP=" + licencja.NIP);
            return false;
        }

        // Software names match ignoring case and surrounding whitespace.
        if (licencja.SoftwareName.ToLower().Trim() != _softwareName.ToLower().Trim())
        {
            log.Debug("licencja.SoftwareName=" + licencja.SoftwareName.ToLower());
            return false;
        }

        // A license expiry of zero or less means unlimited. Otherwise the license fails if the
        // expected expiry set on the form is later than the license allows.
        if (licencja.TerminWykorzystania_Ticks > 0 && _terminWaznosci > licencja.TerminWykorzystania_Ticks)
        {
            log.Debug("sprawdzanie licencji niezakończone - licencja.TerminWykorzystania_Ticks=" + licencja.TerminWykorzystania_Ticks);
            return false;
        }

        // Only reached on success, so callers see the license expiry, not the form's value.
        terminWaznosci = licencja.TerminWykorzystania_Ticks;
        
        log.Debug("sprawdzanie licencji zakończone powodzeniem dla sciezki "+czyWykonanoZapisWybranejLicencji_sciezkaplikulicencji + ".");

        return true;
    }
    /// <summary>
    /// Returns null on any failure, including a missing file, a bad signature or unparsable XML,
    /// after logging the error and showing a message box.
    /// </summary>
    private Licencja Main(string sciezkaDoLicencji)
    {
        try
        {
            log.Debug("Sprawdzanie licencji z pliku " + sciezkaDoLicencji + ".");
            log.Debug("Rozmiar pliku " + new FileInfo(sciezkaDoLicencji).Length + " bytes");

            LicencjaStorage galsator_lic_bufor = new LicencjaStorage().FromFile(sciezkaDoLicencji);

            log.Debug("Inicjalizacja podpisu cyfrowego");

            // The signature is verified with the value from MachineIdProvider.asu(), so a file
            // that fails verification is rejected before its XML is read.
            bool x = new LicenseSigner(galsator_lic_bufor).VerifyLicense(MachineIdProvider.asu());

            if (x == false)
            {
                throw new ArgumentException("Niepoprawna sygnatura cyfrowa pliku.");
            }

            // The signed payload is decoded as UTF-8 XML into the license object.
            Licencja licencja = new Licencja().FromXmlString(System.Text.Encoding.UTF8.GetString(galsator_lic_bufor.LicencjaXMLBytes, 0, galsator_lic_bufor.LicencjaXMLBytes.Length));

            this.log.Debug("Poprawnie zainicjalizowana licencja. " + licencja.SoftwareName + ". NazwaPełna: " + licencja.NazwaPelna + ". NIP: " + licencja.NIP + ".");
            return licencja;
        }
        catch (Exception e)
        {
            this.log.Error("Błąd zarządzania licencją", e);
            MessageBox.Show("Próba załadowania licencji z pliku " + sciezkaDoLicencji + ".\r\nBłąd zarządzania licencją: " + e.Message);
        }
        return null;
    }

    private void buttonWykup_Click(object sender, EventArgs e)
    {
        bool b = pobierzLicencje();
    }

    /// <summary>
    /// Asks the web service for licenses for this software name and company, replaces local files,
    /// then runs the normal check. It closes the form with OK only if that check passes.
    /// </summary>
    private bool pobierzLicencje()
    {
        try
        {
            log.Debug("pobierz licencję: " + this._softwareName + " w " + this._nazwaFirmy + ".");
            
            GalsatorControlsCFExt.galsatorRef.GalsatorSupportService wkup = new GalsatorControlsCFExt.galsatorRef.GalsatorSupportService();

            var licencje=wkup.PobierzLicencje(this._softwareName,this._nazwaFirmy);
                            
            // An empty answer returns false and leaves the existing license files in place.
            if (licencje == null || licencje.Length==0)
            {
                MessageBox.Show("Nie pobrano licencji dla "+this._softwareName);
                return false;
            }

            //usuwam licenkcję
            var lics=Directory.GetFiles(new FolderLocator().GetWorkFolder(), "*" + this._softwareName + ".lic");
            // Removes files whose names end in the software name plus .lic, which includes files
            // written below on earlier downloads. A file that cannot be deleted is only logged and
            // may still be checked later.
            foreach(string filename in lics)
            {
                try
                {
                    File.Delete(filename);
                }
                catch(Exception e)
                {
                    this.log.Error("Błąd usuwania starej licencji: "+filename, e);
                }
            }

            //Zapisuję licencję do plików

            foreach (var licencja in licencje)
            {
                log.Debug("Zapisuję licencje: " + licencja + ".");
           
                // Each returned license string is written as text to a new file named with the
                // current ticks and the software name.
                using (StreamWriter sw = File.CreateText(Path.Combine(new FolderLocator().GetWorkFolder(), DateTime.Now.Ticks + "-" + _softwareName + ".lic")))
                {
                    sw.Write(licencja);
                    sw.Flush();
                    sw.Close();
                }
            }

            long _terminWaznosci = -1L;
            // Scans all .lic files in the folder, so an older file not removed above can also make
            // the check pass.
            bool b = sprawdzWybranaLicencje(out _terminWaznosci);
            if (b)
            {
                if (_terminWaznosci > 0)
                {
                    TimeSpan terminWaznosci = new TimeSpan(_terminWaznosci - DateTime.Now.Ticks);

                    if (terminWaznosci.Days < 10)
                    {
                        MessageBox.Show("Zbliża się termin wygaśnięcia licencji dla " + _softwareName + " na " + new DateTime(_terminWaznosci).ToShortDateString() + ". Pomyśl o jej wykupieniu lub przedłużeniu.");
                    }
                    else
                    {
                        MessageBox.Show("Licencja dla " + _softwareName + " jest prawidłowa do " + new DateTime(_terminWaznosci).ToShortDateString());
                    }
                }
                else
                {
                    MessageBox.Show("Licencja dla " + _softwareName + " jest prawidłowa do " + new DateTime(_terminWaznosci).ToShortDateString());
                }

                DialogResult = DialogResult.OK;
                Close();

                return true;
            }
            else
            {
                log.Error("Ups coś poszło nie tak, nie znaleziono licencji. Prawdodpodobnie prwobelm z plikiem firmy /C:/Program Files/galsator/nazwa_aplikacji/config/licencje lub /etc/galsator/nazwa_aplikacji/config/licencje");
                MessageBox.Show("Ups coś poszło nie tak, nie znaleziono licencji. Prawdodpodobnie prwobelm z plikiem firmy /C:/Program Files/galsator/nazwa_aplikacji/config/licencje lub /etc/galsator/nazwa_aplikacji/config/licencje");
                return false;
            }
        }
        catch (Exception e)
        {
            this.log.Error("Niepowodzenie pobrania licencji: ", e);
            MessageBox.Show("Niepowodzenie pobrania licencji: " + e.Message);
            return false;
        }
    }

    /// <summary>
    /// Returns true whenever the service call succeeds, whether or not the license was revoked;
    /// false means only that the check itself failed.
    /// </summary>
    public bool CheckRevokedStatus()
    {
        try
        {
            log.Debug("Kasuję licencję dla " + _softwareName +" w " + this._nazwaFirmy + ".");

            GalsatorControlsCFExt.galsatorRef.GalsatorSupportService kasuj = new GalsatorControlsCFExt.galsatorRef.GalsatorSupportService();
            
            // 20 * 1000 is 20 seconds if the proxy counts in milliseconds, as .NET web service
            // proxies do.
            kasuj.Timeout = 20 * 1000;

            // On revocation every .lic file in the work folder is deleted, not only the ones for
            // this software name.
            if (kasuj.SprawdzCzyWykreslony(this._softwareName, this._nazwaFirmy))
            {

                log.Debug("Kasuję licencję dla " + _softwareName + " w " + this._nazwaFirmy + ".");

                var lics = Directory.GetFiles(new FolderLocator().GetWorkFolder(), "*.lic");
                foreach (string filename in lics)
                {
                    try
                    {
                        File.Delete(filename);
                    }
                    catch (Exception e)
                    {
                        this.log.Error("Błąd usuwania starej licencji: " + filename,e);
                    }
                }
            }

            return true;
        }
        catch (Exception e)
        {
            this.log.Error("Błąd zmiany licencji: ", e);
            return false;
        }
    }

    /// <summary>
    /// Same as the buy button, without a form event: downloads, stores and checks licenses, and
    /// returns the result of that check.
    /// </summary>
    public bool ActivateLicense()
    {
        return pobierzLicencje();
    }

    /// <summary>
    /// Load and Resize both reapply the form layout so the controls follow the current size.
    /// </summary>
    private void LicenseForm_Resize(object sender, EventArgs e)
    {
        LayoutHelper cs = new LayoutHelper();
        cs.ApplyFormLayout((Form)this);
    }

    private void LicenseForm_Load(object sender, EventArgs e)
    {
        LayoutHelper cs = new LayoutHelper();
        cs.ApplyFormLayout((Form)this);
    }
}
