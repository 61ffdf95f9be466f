/*
 * A menu dialog for reporting a problem during order picking. Three buttons each set ProblemTyp to
 * 1, 2 or 3 and close the form with the Yes or No answer from a confirmation box. A fourth button
 * opens ProblemDescriptionForm with the current ProblemTxt; on OK it sets ProblemTyp to 4, stores
 * the edited text and closes with Yes. After ShowDialog, the caller reads DialogResult, ProblemTyp
 * and ProblemTxt.
 */
using log4net;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelraVex
{
    public class ProblemQuestionForm : Form
    {
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(ProblemQuestionForm));
        private System.ComponentModel.IContainer components;
        private Button buttonNieskompl;
        private Button buttonRoznica;
        private Button buttonInny;
        private Button buttonOK;
        private Label label3;
        private Button buttonInny2;
        /// <summary>
        /// Holds 0 until a choice is made, 1 to 3 from the confirmation buttons, or 4 from the
        /// free-text path.
        /// </summary>
        private int _ProblemTyp;
        string _ProblemTxt;

        public ProblemQuestionForm()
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

        /// <summary>
        /// Controls are added in the reverse of their on-screen order, because docking lays out the
        /// last-added control first. label3 ends up at the top, followed by buttonRoznica,
        /// buttonNieskompl, buttonOK and buttonInny2, and buttonInny fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonNieskompl = new System.Windows.Forms.Button();
            this.buttonRoznica = new System.Windows.Forms.Button();
            this.buttonInny = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonInny2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonNieskompl
            // 
            this.buttonNieskompl.BackColor = System.Drawing.Color.SeaShell;
            this.buttonNieskompl.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonNieskompl.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonNieskompl.ForeColor = System.Drawing.Color.Blue;
            this.buttonNieskompl.Location = new System.Drawing.Point(0, 75);
            this.buttonNieskompl.Name = "buttonNieskompl";
            this.buttonNieskompl.Size = new System.Drawing.Size(318, 55);
            this.buttonNieskompl.TabIndex = 0;
            this.buttonNieskompl.Text = "Towar niekompletny";
            this.buttonNieskompl.Click += new System.EventHandler(this.buttonNieskompl_Click);
            // 
            // buttonRoznica
            // 
            this.buttonRoznica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.buttonRoznica.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonRoznica.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonRoznica.ForeColor = System.Drawing.Color.White;
            this.buttonRoznica.Location = new System.Drawing.Point(0, 20);
            this.buttonRoznica.Name = "buttonRoznica";
            this.buttonRoznica.Size = new System.Drawing.Size(318, 55);
            this.buttonRoznica.TabIndex = 1;
            this.buttonRoznica.Text = "Kompletacja zakonczona";
            this.buttonRoznica.Click += new System.EventHandler(this.buttonRoznica_Click);
            // 
            // buttonInny
            // 
            this.buttonInny.BackColor = System.Drawing.Color.LightSteelBlue;
            this.buttonInny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonInny.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonInny.ForeColor = System.Drawing.Color.Red;
            this.buttonInny.Location = new System.Drawing.Point(0, 240);
            this.buttonInny.Name = "buttonInny";
            this.buttonInny.Size = new System.Drawing.Size(318, 55);
            this.buttonInny.TabIndex = 2;
            this.buttonInny.Text = "ANULUJ";
            this.buttonInny.Click += new System.EventHandler(this.buttonInny_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Location = new System.Drawing.Point(0, 130);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(318, 55);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "Brak miejsca dostawy";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(318, 20);
            this.label3.Text = "Kompletacja Zamowien";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonInny2
            // 
            this.buttonInny2.BackColor = System.Drawing.Color.SeaShell;
            this.buttonInny2.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInny2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.buttonInny2.ForeColor = System.Drawing.Color.Blue;
            this.buttonInny2.Location = new System.Drawing.Point(0, 185);
            this.buttonInny2.Name = "buttonInny2";
            this.buttonInny2.Size = new System.Drawing.Size(318, 55);
            this.buttonInny2.TabIndex = 5;
            this.buttonInny2.Text = "Inny problem";
            this.buttonInny2.Click += new System.EventHandler(this.buttonInny2_Click);
            // 
            // ProblemQuestionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add(this.buttonInny);
            this.Controls.Add(this.buttonInny2);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonNieskompl);
            this.Controls.Add(this.buttonRoznica);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProblemQuestionForm";
            this.Text = "Kompletacja Zamowien";
            this.Load += new System.EventHandler(this.ProblemQuestionForm_Load);
            this.Resize += new System.EventHandler(this.ProblemQuestionForm_Resize);
            this.ResumeLayout(false);

        }

        public int ProblemTyp
        {
            get { return _ProblemTyp; }
            set
            { _ProblemTyp = value; }
        }


        public string ProblemTxt
        {
            get { return _ProblemTxt; }
            set
            { _ProblemTxt = value; }
        }

        private void buttonNieskompl_Click(object sender, EventArgs e)
        {
            // The type is set before the question is asked, so it stays 1 even when the user
            // answers No; callers must check DialogResult too.
            ProblemTyp = 1;
            // DialogResult becomes Yes or No straight from the message box.
            DialogResult = MyMessage("Czy Suwnica jest gotowa do pakowania towaru?");
            Close();
        }

        private void buttonRoznica_Click(object sender, EventArgs e)
        {
            ProblemTyp = 2;
            DialogResult = MyMessage("Czy miejsce dostawy jest dostępne?");
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ProblemTyp = 3;
            DialogResult = MyMessage("Czy butelka jest wyciągnięta z szyjki?");
            Close();
        }

        private void buttonInny2_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the description form once its text has been read back.
                using (ProblemDescriptionForm pdf = new ProblemDescriptionForm())
                {
                    // The previous text is passed in, so reopening the editor continues from what
                    // was entered before.
                    pdf.ProblemTxt = ProblemTxt;

                    // If the editor is cancelled, this form stays open and ProblemTyp and
                    // ProblemTxt are left unchanged.
                    if (pdf.ShowDialog() == DialogResult.OK)
                    {
                        ProblemTyp = 4;
                        ProblemTxt = pdf.ProblemTxt;
                        // Yes is used so this path reports the same positive result as a Yes
                        // answer on the other buttons.
                        DialogResult = DialogResult.Yes;
                        Close();

                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Błąd w procedurze 'buttonInny2_Click(...)'!", ex);
                MessageBox.Show("Błąd w procedurze 'buttonInny2_Click(...)': " + ex.Message);
            }
        }

        private DialogResult MyMessage(string msg)
        {
            // A Yes/No question with Yes as the default button.
            return MessageBox.Show(msg, "Kompletacja Zamowien", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }

        private void buttonInny_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ProblemQuestionForm_Resize(object sender, EventArgs e)
        {
            new LayoutHelper().ApplyFormLayout(this);
        }

        private void ProblemQuestionForm_Load(object sender, EventArgs e)
        {
            // Load applies the same layout that Resize does, so the first display matches later
            // resizes.
            new LayoutHelper().ApplyFormLayout(this);
        }
    }
}
