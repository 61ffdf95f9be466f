/*
 * Modal quantity prompt. SetValue shows a product name and preselects a starting value; accepting
 * parses the text into the public Quantity field and closes with DialogResult.OK. Cancel, Escape
 * and key value 125 close with Cancel and leave Quantity untouched. LayoutHelper reapplies the
 * layout on construction, on load and on every resize.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace WelraVex.Dostawy
{
    public class FormIlosc : Form
    {
        readonly ILog _logger = LogManager.GetLogger(typeof(FormIlosc));

        /// <summary>
        /// Set only after a successful parse, so callers should read it only when the dialog
        /// returned OK.
        /// </summary>
        public decimal Quantity;

        private System.ComponentModel.IContainer components;
        private Button buttonAkceptuj;
        public TextBox txtBoxIlosc;
        private Button buttonAnuluj;
        public Label labelNazwaTowaru;
        public Label label1;
        private StackPanel inputPanel1;

        public FormIlosc()
        {
            InitializeComponent();

            var d1 = new LayoutHelper();
            d1.ApplyAutoScale(this);
            d1.ScaleControl(this);
            d1.ApplyFormLayout(this);
        }

        void ButtonAkceptujClick(object sender, EventArgs e)
        {
            try
            {
                // If parsing throws, the message is shown without logging and the form stays open
                // with DialogResult and Quantity unchanged, so the user can correct the entry.
                Decimal ile = new NumericInputParser().ParseDecimal(txtBoxIlosc.Text);
                Quantity = ile;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Błąd:\r\n" + exception.Message);
            }
        }

        public void SetValue(string nazwaTowaru, string val)
        {
            try
            {
                labelNazwaTowaru.Text = nazwaTowaru;
                txtBoxIlosc.Text = val;
                txtBoxIlosc.SelectionStart = 0;
                // Selecting the whole value means the first keystroke replaces it instead of
                // appending to it.
                txtBoxIlosc.SelectionLength = txtBoxIlosc.Text.Length;
                txtBoxIlosc.Focus();
            }
            catch (Exception exception)
            {
                _logger.Error("SetValue(string nazwaTowaru, string val)", exception);
                MessageBox.Show("Błąd:\r\n" + exception.Message);
            }
        }

        private void FormIlosc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set, so the form sees keys before the text box; keys the parser
                // classes as scanner keys are ignored here.
                if (new NumericInputParser().IsScannerKey(e)) return;

                if (e != null && e.KeyCode == Keys.Enter)
                    ButtonAkceptujClick(null, null);
                if (e != null && (e.KeyCode == Keys.Escape || e.KeyValue == 125))
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
            catch (Exception exception)
            {
                _logger.Error("FormIlosc_KeyDown(object sender, KeyEventArgs e)", exception);
                MessageBox.Show("Błąd:\r\n" + exception.Message);
            }
        }


        private void ButtonAnulujClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        private void FormIlosc_Resize(object sender, EventArgs e)
        {
            LayoutHelper libForms = new LayoutHelper();
            libForms.ApplyFormLayout(this);
        }


        private void FormIlosc_Load(object sender, EventArgs e)
        {
            LayoutHelper libForms = new LayoutHelper();
            libForms.ApplyFormLayout(this);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        private void InitializeComponent()
        {
            this.buttonAkceptuj = new System.Windows.Forms.Button();
            this.txtBoxIlosc = new System.Windows.Forms.TextBox();
            this.labelNazwaTowaru = new System.Windows.Forms.Label();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.inputPanel1 = new StackPanel();
            this.inputPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAkceptuj
            // 
            this.buttonAkceptuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.buttonAkceptuj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAkceptuj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonAkceptuj.ForeColor = System.Drawing.Color.White;
            this.buttonAkceptuj.Location = new System.Drawing.Point(0, 0);
            this.buttonAkceptuj.Name = "buttonAkceptuj";
            this.buttonAkceptuj.Size = new System.Drawing.Size(318, 60);
            this.buttonAkceptuj.TabIndex = 0;
            this.buttonAkceptuj.Text = "Akceptuj";
            this.buttonAkceptuj.Click += new System.EventHandler(this.ButtonAkceptujClick);
            // 
            // txtBoxIlosc
            // 
            this.txtBoxIlosc.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBoxIlosc.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtBoxIlosc.Location = new System.Drawing.Point(0, 66);
            this.txtBoxIlosc.Name = "txtBoxIlosc";
            this.txtBoxIlosc.Size = new System.Drawing.Size(318, 29);
            this.txtBoxIlosc.TabIndex = 1;
            // 
            // labelNazwaTowaru
            // 
            this.labelNazwaTowaru.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNazwaTowaru.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNazwaTowaru.Location = new System.Drawing.Point(0, 6);
            this.labelNazwaTowaru.Name = "labelNazwaTowaru";
            this.labelNazwaTowaru.Size = new System.Drawing.Size(318, 60);
            this.labelNazwaTowaru.Text = "label2";
            this.labelNazwaTowaru.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAnuluj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAnuluj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonAnuluj.ForeColor = System.Drawing.Color.White;
            this.buttonAnuluj.Location = new System.Drawing.Point(0, 60);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(318, 60);
            this.buttonAnuluj.TabIndex = 1;
            this.buttonAnuluj.Text = "Anuluj";
            this.buttonAnuluj.Click += new System.EventHandler(this.ButtonAnulujClick);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 6);
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // inputPanel1
            // 
            this.inputPanel1.Controls.Add(this.buttonAkceptuj);
            this.inputPanel1.Controls.Add(this.buttonAnuluj);
            this.inputPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.inputPanel1.Location = new System.Drawing.Point(0, 175);
            this.inputPanel1.Name = "inputPanel1";
            this.inputPanel1.Size = new System.Drawing.Size(318, 120);
            // 
            // FormIlosc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add(this.txtBoxIlosc);
            this.Controls.Add(this.labelNazwaTowaru);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.inputPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIlosc";
            this.Text = "podaj ilość";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormIlosc_KeyDown);
            this.Load += new System.EventHandler(this.FormIlosc_Load);
            this.Resize += new System.EventHandler(this.FormIlosc_Resize);
            this.inputPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
