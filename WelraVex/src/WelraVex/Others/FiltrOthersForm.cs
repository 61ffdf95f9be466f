/*
 * Filter dialog with a single shop choice. PrzygotujForme fills the combo box from the
 * pipe-separated SklepyFiltry setting and preselects the current filter. OK copies the selection
 * into FiltrSklep through ustawFiltry and closes with OK, while Anuluj closes with Cancel and
 * leaves FiltrSklep unchanged. PrzygotujForme is meant to be called before the form is shown, and
 * FiltrSklep is meaningful only after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;

namespace WelraVex.Others
{
    public class FiltrOthersForm : Form
    {
        readonly ILog _log = LogManager.GetLogger(typeof(FiltrOthersForm));

        private System.ComponentModel.IContainer components = null;
        private Panel panelNaglowek;
        private Label labelNaglowek;
        public Button buttonOK;
        private Button buttonNie;
        private AutoSizePanel panelPrzyciski;
        private Panel panelGlowny;
        private Panel panelSklep;
        private Label labelSklep;
        private ComboBox comboBoxFiltrDokumentSklep;

        public FiltrOthersForm()
        {
            InitializeComponent();
            new LayoutHelper().ApplyAutoScale(this);
            new LayoutHelper().ScaleControl(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelNaglowek = new System.Windows.Forms.Panel();
            this.labelNaglowek = new System.Windows.Forms.Label();
            this.panelPrzyciski = new AutoSizePanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonNie = new System.Windows.Forms.Button();
            this.panelGlowny = new System.Windows.Forms.Panel();
            this.panelSklep = new System.Windows.Forms.Panel();
            this.comboBoxFiltrDokumentSklep = new System.Windows.Forms.ComboBox();
            this.labelSklep = new System.Windows.Forms.Label();
            this.panelNaglowek.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.panelGlowny.SuspendLayout();
            this.panelSklep.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNaglowek
            // 
            this.panelNaglowek.Controls.Add(this.labelNaglowek);
            this.panelNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNaglowek.Location = new System.Drawing.Point(0, 0);
            this.panelNaglowek.Name = "panelNaglowek";
            this.panelNaglowek.Size = new System.Drawing.Size(318, 20);
            // 
            // labelNaglowek
            // 
            this.labelNaglowek.BackColor = System.Drawing.Color.White;
            this.labelNaglowek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNaglowek.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelNaglowek.Location = new System.Drawing.Point(0, 0);
            this.labelNaglowek.Name = "labelNaglowek";
            this.labelNaglowek.Size = new System.Drawing.Size(318, 20);
            this.labelNaglowek.Text = "Filtry";
            this.labelNaglowek.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.buttonOK);
            this.panelPrzyciski.Controls.Add(this.buttonNie);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 243);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new System.Drawing.Size(318, 32);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Location = new System.Drawing.Point(163, 0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(155, 32);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonNie
            // 
            this.buttonNie.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.buttonNie.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonNie.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonNie.ForeColor = System.Drawing.Color.White;
            this.buttonNie.Location = new System.Drawing.Point(0, 0);
            this.buttonNie.Name = "buttonNie";
            this.buttonNie.Size = new System.Drawing.Size(163, 32);
            this.buttonNie.TabIndex = 6;
            this.buttonNie.Text = "Anuluj";
            this.buttonNie.Click += new System.EventHandler(this.buttonNie_Click);
            // 
            // panelGlowny
            // 
            this.panelGlowny.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelGlowny.Controls.Add(this.panelSklep);
            this.panelGlowny.Controls.Add(this.panelPrzyciski);
            this.panelGlowny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGlowny.Location = new System.Drawing.Point(0, 20);
            this.panelGlowny.Name = "panelGlowny";
            this.panelGlowny.Size = new System.Drawing.Size(318, 275);
            // 
            // panelSklep
            // 
            this.panelSklep.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelSklep.Controls.Add(this.comboBoxFiltrDokumentSklep);
            this.panelSklep.Controls.Add(this.labelSklep);
            this.panelSklep.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSklep.Location = new System.Drawing.Point(0, 0);
            this.panelSklep.Name = "panelSklep";
            this.panelSklep.Size = new System.Drawing.Size(318, 26);
            // 
            // comboBoxFiltrDokumentSklep
            // 
            this.comboBoxFiltrDokumentSklep.BackColor = System.Drawing.Color.PapayaWhip;
            this.comboBoxFiltrDokumentSklep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxFiltrDokumentSklep.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.comboBoxFiltrDokumentSklep.Location = new System.Drawing.Point(100, 0);
            this.comboBoxFiltrDokumentSklep.Name = "comboBoxFiltrDokumentSklep";
            this.comboBoxFiltrDokumentSklep.Size = new System.Drawing.Size(218, 26);
            this.comboBoxFiltrDokumentSklep.TabIndex = 9;
            // 
            // labelSklep
            // 
            this.labelSklep.BackColor = System.Drawing.Color.PapayaWhip;
            this.labelSklep.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSklep.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelSklep.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelSklep.Location = new System.Drawing.Point(0, 0);
            this.labelSklep.Name = "labelSklep";
            this.labelSklep.Size = new System.Drawing.Size(100, 26);
            this.labelSklep.Text = "Sklep:";
            // 
            // FiltrOthersForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add(this.panelGlowny);
            this.Controls.Add(this.panelNaglowek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltrOthersForm";
            this.Text = "Filtr";
            this.Load += new System.EventHandler(this.this_Load);
            this.Resize += new System.EventHandler(this.this_Resize);
            this.panelNaglowek.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.panelGlowny.ResumeLayout(false);
            this.panelSklep.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private string filtrSklep;
        public string FiltrSklep
        {
            get { return filtrSklep; }
            set { filtrSklep = value; }
        }

        /// <summary>
        /// The items are never cleared, so every call appends another blank entry and list; call it
        /// once per form instance.
        /// </summary>
        public void PrzygotujForme(string filtrSklep)
        {
            try
            {
                // A missing setting becomes an empty string, which splits into one blank entry
                // that is then skipped as a duplicate of the blank item added below.
                string[] sklepyArray = (Settings.Default.SklepyFiltry ?? string.Empty).Split('|');
                this.comboBoxFiltrDokumentSklep.Items.Add(string.Empty);

                bool foundSelectItem = false;
                foreach(string item in sklepyArray)
                {
                    // Entries are trimmed and deduplicated; for example, "A| B|A" yields "", "A",
                    // "B".
                    if(!this.comboBoxFiltrDokumentSklep.Items.Contains(item.Trim()))
                    {
                        this.comboBoxFiltrDokumentSklep.Items.Add(item.Trim());
                        // A match counts only for a newly added item. A null or blank filter
                        // equals the pre-added blank item, which is never added inside this loop,
                        // so nothing gets selected and filtrSklep.Trim() is never reached with
                        // null.
                        if(item.Trim() == (filtrSklep ?? string.Empty).Trim())
                            foundSelectItem = true;
                    }
                }

                if(foundSelectItem)
                    this.comboBoxFiltrDokumentSklep.SelectedItem = filtrSklep.Trim();
            }
            catch (Exception ex)
            {
                _log.Error("Wyjatek w ClassFormOperacjePrzyjecia.UstawFormatkeWstepnymi", ex);
                MessageBox.Show(Properties.Resources.MessageBoxTextBlad + ex.Message);
            }
        }

        private void buttonNie_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private bool ustawFiltry()
        {
            try
            {
                // string.Concat turns a null SelectedItem into an empty string, so having no
                // selection gives the same filter as picking the blank entry.
                FiltrSklep = string.Concat(this.comboBoxFiltrDokumentSklep.SelectedItem);
                return true;
            }
            catch (Exception ex)
            {
                _log.Error("Wyjatek w ClassFormOperacjePrzyjecia.ustawFiltry", ex);
                MessageBox.Show(Properties.Resources.MessageBoxTextBlad + ex.Message);
                return false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (ustawFiltry())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        void this_Resize(object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout(this);
        }

        private void this_Load(object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout(this);
        }
    }
}
