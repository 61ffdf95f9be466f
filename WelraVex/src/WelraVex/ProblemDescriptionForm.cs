/*
 * A borderless dialog for editing a free-text problem description. The caller sets ProblemTxt
 * before ShowDialog, and Load copies that text into the multiline text box. OK writes the edited
 * text back to ProblemTxt and returns DialogResult.OK, while Cancel returns DialogResult.Cancel
 * and leaves ProblemTxt as the caller set it. Scaling is applied once in the constructor, and
 * LayoutHelper re-lays out the form on every resize.
 */
using log4net;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelraVex
{
    public class ProblemDescriptionForm : Form
    {
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(ProblemDescriptionForm));
        private System.ComponentModel.IContainer components;
        private Label labelHeader;
        private AutoSizePanel panel1;
        public Button buttonOK;
        private Button buttonCancel;
        private TextBox textBox1;
        /// <summary>
        /// Backing field for ProblemTxt; it stays null until a caller assigns it.
        /// </summary>
        private string _ProblemTyp;

        public ProblemDescriptionForm()
        {
            InitializeComponent();
            // The scaling calls run after InitializeComponent because they work on controls that
            // must already exist.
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

        /// <summary>
        /// textBox1 is added first so that, after labelHeader docks at the top and panel1 docks at
        /// the bottom, it fills the space between them. Inside panel1, buttonCancel docks left at
        /// 150 wide and buttonOK fills the remaining 168.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHeader = new System.Windows.Forms.Label();
            this.panel1 = new AutoSizePanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelHeader.Location = new System.Drawing.Point(0, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(318, 20);
            this.labelHeader.Text = "Opis Problemu";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 254);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(318, 41);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Location = new System.Drawing.Point(150, 0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(168, 41);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(0, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(150, 41);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "ANULUJ";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(0, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(318, 234);
            this.textBox1.TabIndex = 2;
            // 
            // ProblemDescriptionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProblemDescriptionForm";
            this.Text = "Opis Problemu";
            this.Load += new System.EventHandler(this.ProblemDescriptionForm_Load);
            this.Resize += new System.EventHandler(this.ProblemDescriptionForm_Resize);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public string ProblemTxt
        {
            set
            { _ProblemTyp = value; }
            get
            { return _ProblemTyp; }
        }

        private void ProblemDescriptionForm_Resize(object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout(this);
        }

        private void ProblemDescriptionForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A ProblemTxt that was never set is shown as an empty box rather than passing
                // null to the text box.
                textBox1.Text = ProblemTxt == null ? string.Empty : ProblemTxt;
                new LayoutHelper().ConfigureFormMode(this, true);

                MyTools mytl = new MyTools();
                mytl.PodswietlTextBox(textBox1);
            }
            catch (Exception ex)
            {
                // A failure during Load is logged and shown, but the form still opens.
                log.Error("Błąd w procedurze 'MagazynowyForm_Load(...)'!", ex);
                MessageBox.Show("Błąd w procedurze 'MagazynowyForm_Load(...)': " + ex.Message);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is copied back only on OK, so after Cancel the caller reads the same
                // value it set.
                ProblemTxt = textBox1.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                log.Error("Błąd w procedurze 'buttonOK_Click(...)'!", ex);
                MessageBox.Show("Błąd w procedurze 'buttonOK_Click(...)': " + ex.Message);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
