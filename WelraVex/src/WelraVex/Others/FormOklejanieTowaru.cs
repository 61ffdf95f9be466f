/*
 * Shows a borderless dialog for printing barcode labels for one product and closes it with OK only
 * after a print call succeeds. The caller runs SetValue first to store the product id, name,
 * optional series date and starting label count. Liczba reads the count from the text box, and the
 * button captions follow it as it changes. Each of the three print handlers sends a different code
 * through DrukujKodKreskowy. A failed print shows a warning and leaves the dialog open; Escape,
 * key value 125 or the close button cancel it.
 */
using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex.Others
{
    public class FormOklejanieTowaru : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        public TextBox txtBoxIlosc;
        private Button btnCancel;
        public Label labelNazwaTowaru;
        public Label label1;
        private StackPanel panelPadding;
        private Button buttonSeriaTowaruIndSztuk;
        private Button buttonSeriaTowaruOSztuk;
        /// <summary>
        /// Set only by SetValue and read by every print handler, so SetValue must run before any
        /// button is used.
        /// </summary>
        private int towarId;
        private DateTime? dataSerii = null;
        private ILog logger = LogManager.GetLogger(typeof(FormOklejanieTowaru));

        public FormOklejanieTowaru()
        {
            // The layout helpers run after InitializeComponent because they adjust the controls it
            // creates; Load and Resize apply the form layout again.
            this.InitializeComponent();
            new LayoutHelper().ApplyAutoScale((ContainerControl)this);
            new LayoutHelper().ScaleControl(this);
            new LayoutHelper().ApplyFormLayout((Form)this);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container's components only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK and series button captions hold a {0} placeholder that txtBoxIlosc_TextChanged
        /// fills with the count. KeyPreview lets Form15_KeyDown see keys before the focused text
        /// box, and with no border or control box, the buttons and keys are the only way to close
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Button();
            this.txtBoxIlosc = new TextBox();
            this.labelNazwaTowaru = new Label();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.panelPadding = new StackPanel();
            this.buttonSeriaTowaruOSztuk = new Button();
            this.buttonSeriaTowaruIndSztuk = new Button();
            this.panelPadding.SuspendLayout();
            this.SuspendLayout();
            this.btnOK.BackColor = Color.FromArgb(0, 192, 0);
            this.btnOK.Dock = DockStyle.Top;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(0, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(318, 39);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Złącz towar {0}szt. (Enter)";
            this.btnOK.Click += new EventHandler(this.buttonOk_Click);
            this.txtBoxIlosc.Dock = DockStyle.Top;
            this.txtBoxIlosc.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
            this.txtBoxIlosc.Location = new Point(0, 66);
            this.txtBoxIlosc.Name = "txtBoxIlosc";
            this.txtBoxIlosc.Size = new Size(318, 29);
            this.txtBoxIlosc.TabIndex = 1;
            this.txtBoxIlosc.TextChanged += new EventHandler(this.txtBoxIlosc_TextChanged);
            this.labelNazwaTowaru.Dock = DockStyle.Top;
            this.labelNazwaTowaru.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.labelNazwaTowaru.Location = new Point(0, 6);
            this.labelNazwaTowaru.Name = "labelNazwaTowaru";
            this.labelNazwaTowaru.Size = new Size(318, 60);
            this.labelNazwaTowaru.Text = "NazwaTowaru";
            this.labelNazwaTowaru.TextAlign = ContentAlignment.TopCenter;
            this.btnCancel.BackColor = Color.FromArgb(192, 0, 0);
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(0, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(318, 101);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Zamknij (F1)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(318, 6);
            this.label1.TextAlign = ContentAlignment.TopCenter;
            this.panelPadding.Controls.Add((Control)this.btnCancel);
            this.panelPadding.Controls.Add((Control)this.buttonSeriaTowaruOSztuk);
            this.panelPadding.Controls.Add((Control)this.buttonSeriaTowaruIndSztuk);
            this.panelPadding.Controls.Add((Control)this.btnOK);
            this.panelPadding.Dock = DockStyle.Fill;
            this.panelPadding.Location = new Point(0, 95);
            this.panelPadding.Name = "panelPadding";
            this.panelPadding.Size = new Size(318, 200);
            this.buttonSeriaTowaruOSztuk.BackColor = Color.FromArgb(0, 192, 0);
            this.buttonSeriaTowaruOSztuk.Dock = DockStyle.Top;
            this.buttonSeriaTowaruOSztuk.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            this.buttonSeriaTowaruOSztuk.ForeColor = Color.White;
            this.buttonSeriaTowaruOSztuk.Location = new Point(0, 69);
            this.buttonSeriaTowaruOSztuk.Name = "buttonSeriaTowaruOSztuk";
            this.buttonSeriaTowaruOSztuk.Size = new Size(318, 30);
            this.buttonSeriaTowaruOSztuk.TabIndex = 6;
            this.buttonSeriaTowaruOSztuk.Text = "Złącz serię towaru o 1 sztuce";
            this.buttonSeriaTowaruOSztuk.Click += new EventHandler(this.OnSeryjnyTowarIndyw);
            this.buttonSeriaTowaruIndSztuk.BackColor = Color.FromArgb(0, 192, 0);
            this.buttonSeriaTowaruIndSztuk.Dock = DockStyle.Top;
            this.buttonSeriaTowaruIndSztuk.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold);
            this.buttonSeriaTowaruIndSztuk.ForeColor = Color.White;
            this.buttonSeriaTowaruIndSztuk.Location = new Point(0, 39);
            this.buttonSeriaTowaruIndSztuk.Name = "buttonSeriaTowaruIndSztuk";
            this.buttonSeriaTowaruIndSztuk.Size = new Size(318, 30);
            this.buttonSeriaTowaruIndSztuk.TabIndex = 5;
            this.buttonSeriaTowaruIndSztuk.Text = "Złącz serię towaru {0}x1 szt.";
            this.buttonSeriaTowaruIndSztuk.Click += new EventHandler(this.OnSeryjnyTowarOJednej);
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.Beige;
            this.ClientSize = new Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add((Control)this.panelPadding);
            this.Controls.Add((Control)this.txtBoxIlosc);
            this.Controls.Add((Control)this.labelNazwaTowaru);
            this.Controls.Add((Control)this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOklejanieTowaru";
            this.Text = "Dodanie towaru do paczki";
            this.Load += new EventHandler(this.Form15_Load);
            this.Resize += new EventHandler(this.FormOklejanieTowaru_Resize);
            this.KeyDown += new KeyEventHandler(this.Form15_KeyDown);
            this.panelPadding.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public int Liczba
        {
            get
            {
                int num;
                // Any exception from parsing gives 0, so empty or non-numeric text reads as 0 and
                // every print handler then returns without printing.
                try
                {
                    int value = new NumericInputParser().ParseInt(this.txtBoxIlosc.Text);
                    num = value;
                }
                catch (Exception)
                {
                    num = 0;
                }
                return num;
            }
        }

        public void SetValue (
          int towarId,
          string towarNazwa,
          DateTime? dataSerii,
          int iloscNaklejek)
        {
            try
            {
                this.dataSerii = dataSerii;
                this.towarId = towarId;
                // The plain OK button appears only when the setting is on and a series date was
                // given, because buttonOk_Click builds its code from that date.
                this.btnOK.Visible = Settings.Default.TowarOklej_SeriaDwYMDIdTow && dataSerii.HasValue;
                this.labelNazwaTowaru.Text = towarNazwa;
                // Setting Text raises TextChanged, which rewrites the button captions with the new
                // count.
                this.txtBoxIlosc.Text = iloscNaklejek.ToString();
                // Selecting the whole count lets the first typed digits replace it.
                this.txtBoxIlosc.SelectionStart = 0;
                this.txtBoxIlosc.SelectionLength = this.txtBoxIlosc.Text.Length;
                this.txtBoxIlosc.Focus();
                // Restacks the panel after btnOK's visibility may have changed.
                this.panelPadding.ArrangeVisibleControls();
            }
            catch (Exception ex)
            {
                this.logger.Error("SetValue: Nie udało się pobrać danych z okna!", ex);
                MessageBox.Show("Super Debil... oto opis błędu: " + ex.Message);
            }
        }

        private void Form15_KeyDown (object sender, KeyEventArgs e)
        {
            try
            {
                // Keys the parser treats as scanner input are ignored here and never close the
                // dialog.
                if (new NumericInputParser().IsScannerKey(e))
                    return;
                if (e != null)
                {
                    // Only Escape or key value 125 cancel; every other key passes through to the
                    // focused control.
                    if (e.KeyCode == Keys.Escape || e.KeyValue == 125)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.logger.Error("FormOklejanieTowaru_KeyDown: Nie udało się obsłużyć zdarzenia!", ex);
                MessageBox.Show("Super Debil... oto opis błędu: " + ex.Message);
            }
        }

        private void btnCancel_Click (object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormOklejanieTowaru_Resize (object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout((Form)this);
        }

        private void Form15_Load (object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout((Form)this);
        }

        private void txtBoxIlosc_TextChanged (object sender, EventArgs e)
        {
            try
            {
                // Liczba is parsed once per caption, so text that doesn't parse shows 0 on both
                // buttons.
                this.btnOK.Text = string.Format("Złącz towar {0}szt. (Enter)", (object)this.Liczba.ToString());
                this.buttonSeriaTowaruIndSztuk.Text = string.Format("Złącz serię towaru {0}x1 szt.", (object)this.Liczba.ToString());
            }
            catch (Exception ex)
            {
                this.logger.Error("txtBoxIlosc_TextChanged: Nie ustawiono prawidłowych nazw przycisków", ex);
            }
        }

        private void buttonOk_Click (object sender, EventArgs e)
        {
            try
            {
                // With a count of 0 or less, nothing is printed and the dialog stays open.
                if (this.Liczba <= 0)
                    return;
                string resp = string.Empty;
                bool wydrukowanoSpecified;
                // The code is two-digit year minus 2000, month, day, then the id. For example,
                // year offset 7, month 3, day 9 and towarId 42 give "07" + "03" + "09" + "42" =
                // "07030942".
                object[] strArray = new object[4]
                {
          (this.dataSerii.Value.Year - 2000).ToString("00"),
          this.dataSerii.Value.Month.ToString("00"),
          this.dataSerii.Value.Day.ToString("00"),
          this.towarId
                };
                bool wydrukowano;
                // Prints Liczba copies of a label carrying this code and the displayed product
                // name, along with the value read from SettingsStore.
                new LicenceServiceClient().CreateProvider().DrukujKodKreskowy(string.Concat(strArray), SettingsStore.Create().ReadValue(), this.labelNazwaTowaru.Text, this.Liczba, true, out wydrukowano, out wydrukowanoSpecified, out resp);
                // Because && binds before ||, this fails when the answer says the label was not
                // printed, or on any non-empty response text. Only then does the form stay open
                // with a warning.
                if (wydrukowanoSpecified && !wydrukowano || resp != string.Empty)
                {
                    MessageBox.Show("Nie udało się wydrukować naklejki.\r\nBłąd: " + resp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // OK tells the caller the print call reported success.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.logger.Error("Nie udało się wydrukować paczki! btnCancel_Click", ex);
                MessageBox.Show("Super Debil... oto opis błędu: " + ex.Message);
            }
        }

        /// <summary>
        /// This handler runs for buttonSeriaTowaruIndSztuk, whose caption shows the count times
        /// one. For towarId 42 and count 5, it sends "SERIA|42|D||||" and asks for 5 copies.
        /// </summary>
        private void OnSeryjnyTowarOJednej (object sender, EventArgs e)
        {
            try
            {
                if (this.Liczba <= 0)
                    return;
                string resp = string.Empty;
                bool wydrukowanoSpecified;
                bool wydrukowano;
                new LicenceServiceClient().CreateProvider().DrukujKodKreskowy("SERIA|" + this.towarId + "|D||||", SettingsStore.Create().ReadValue(), this.labelNazwaTowaru.Text, this.Liczba, true, out wydrukowano, out wydrukowanoSpecified, out resp);
                // Same success test as in buttonOk_Click.
                if (wydrukowanoSpecified && !wydrukowano || resp != string.Empty)
                {
                    MessageBox.Show("Nie udało się wydrukować naklejki.\r\nBłąd: " + resp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.logger.Error("Nie udało się wydrukować paczki! btnCancel_Click", ex);
                MessageBox.Show("Super Debil... oto opis błędu: " + ex.Message);
            }
        }

        /// <summary>
        /// This handler runs for buttonSeriaTowaruOSztuk and puts the count inside the code while
        /// always asking for 1 copy. For towarId 42 and count 5, it sends "SERIA|42|I|5".
        /// </summary>
        private void OnSeryjnyTowarIndyw (object sender, EventArgs e)
        {
            try
            {
                if (this.Liczba <= 0)
                    return;
                string resp = string.Empty;
                bool wydrukowanoSpecified;
                bool wydrukowano;
                new LicenceServiceClient().CreateProvider().DrukujKodKreskowy("SERIA|" + this.towarId + "|I|" + (object)this.Liczba, SettingsStore.Create().ReadValue(), this.labelNazwaTowaru.Text, 1, true, out wydrukowano, out wydrukowanoSpecified, out resp);
                // Same success test as in buttonOk_Click; on success the dialog closes with OK.
                if (wydrukowanoSpecified && !wydrukowano || resp != string.Empty)
                {
                    MessageBox.Show("Nie udało się wydrukować naklejki.\r\nBłąd: " + resp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.logger.Error("Nie udało się wydrukować paczki! btnCancel_Click", ex);
                MessageBox.Show("Super Debil... oto opis błędu: " + ex.Message);
            }
        }
    }
}
