/*
 * A borderless dialog that shows a bold header above a read-only, vertically scrolling text box,
 * and closes through its one OK button with DialogResult.OK. Callers set InfoHeader and InfoLines
 * before showing it. The Load handler joins the lines into the text box and configures the form
 * through LayoutHelper and MyTools. LayoutHelper also scales the form once in the constructor and
 * lays it out again on each Resize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using log4net;

namespace WelraVex.Others
{
    public class MultilineTextInfoForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelInfoHeader;
        private AutoSizePanel buttonPanel;
        public Button buttonOK;
        private TextBox inputTextMultiline;
        private List<String> m_infoLines;

        private ILog app_logger = LogManager.GetLogger(typeof(MultilineTextInfoForm));

        public MultilineTextInfoForm()
        {
            InitializeComponent();

            LayoutHelper a = new LayoutHelper();
            a.ApplyAutoScale(this);
            LayoutHelper b = new LayoutHelper();
            b.ScaleControl(this);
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
            this.labelInfoHeader = new Label();
            this.buttonPanel = new AutoSizePanel();
            this.buttonOK = new Button();
            this.inputTextMultiline = new TextBox();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInfoHeader
            // 
            this.labelInfoHeader.Dock = DockStyle.Top;
            this.labelInfoHeader.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Bold);
            this.labelInfoHeader.Location = new Point(0, 0);
            this.labelInfoHeader.Name = StringDecoder.GetString(-1180404434);
            this.labelInfoHeader.Size = new Size(318, 20);
            this.labelInfoHeader.Text = StringDecoder.GetString(-1180391177);
            this.labelInfoHeader.TextAlign = ContentAlignment.TopCenter;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.buttonOK);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Location = new Point(0, 254);
            this.buttonPanel.Name = StringDecoder.GetString(-1180391196);
            this.buttonPanel.Size = new Size(318, 41);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = Color.FromArgb(0, 192, 0);
            this.buttonOK.Dock = DockStyle.Fill;
            this.buttonOK.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Bold);
            this.buttonOK.ForeColor = Color.White;
            this.buttonOK.Location = new Point(0, 0);
            this.buttonOK.Name = StringDecoder.GetString(-1180404618);
            this.buttonOK.Size = new Size(318, 41);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = StringDecoder.GetString(-1180404615);
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // inputTextMultiline
            // 
            this.inputTextMultiline.Dock = DockStyle.Fill;
            this.inputTextMultiline.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.inputTextMultiline.Location = new Point(0, 20);
            this.inputTextMultiline.Multiline = true;
            this.inputTextMultiline.Name = StringDecoder.GetString(-1180408852);
            this.inputTextMultiline.ReadOnly = true;
            this.inputTextMultiline.ScrollBars = ScrollBars.Vertical;
            this.inputTextMultiline.Size = new Size(318, 234);
            this.inputTextMultiline.TabIndex = 2;
            // 
            // MultilineTextInfoForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.Beige;
            this.ClientSize = new Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add(this.inputTextMultiline);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.labelInfoHeader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecoder.GetString(-1180391149);
            this.Text = StringDecoder.GetString(-1180420652);
            this.Load += new EventHandler(this.dialogFrame_Load);
            this.Resize += new EventHandler(this.dialogFrame_Resize);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Read only in the Load handler, so lines assigned after the form has loaded never reach
        /// the text box.
        /// </summary>
        public List<String> InfoLines
        {
            get { return m_infoLines; }
            set { m_infoLines = value; }
        }

        /// <summary>
        /// Backed by the label itself, so a new header shows at once, even after the form has
        /// loaded.
        /// </summary>
        public String InfoHeader
        {
            get { return labelInfoHeader.Text; }
            set { labelInfoHeader.Text = value; }
        }
        

        private void dialogFrame_Resize(object sender, EventArgs e)
        {
            LayoutHelper a = new LayoutHelper();
            a.ApplyFormLayout(this);
            
        }

        private void dialogFrame_Load(object sender, EventArgs e)
        {
            try
            {
                labelInfoHeader.Text = InfoHeader ?? System.String.Empty;

				// A null list leaves the text box empty; otherwise, for example, ["A", "B"]
				// becomes "A", a newline, then "B".
				if (InfoLines != null)
					inputTextMultiline.Text = System.String.Join(Environment.NewLine, InfoLines.ToArray());

                LayoutHelper a = new LayoutHelper();
                a.ConfigureFormMode(this, true);

				MyTools b = new MyTools();
				b.PodswietlTextBox(inputTextMultiline);

			}
			catch (Exception err)
			{
				// A failure during Load is logged and shown, but the form still opens with
				// whatever was set before the failure.
				this.app_logger.Error("dialogFrame_Load ", err);
				MessageBox.Show(" Błąd :" + err.Message);
			}
		}

        private void buttonOK_Click(object sender, EventArgs e)
        {
			try
            {
                // Setting DialogResult before Close makes a modal ShowDialog call return OK.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception err)
            {
                this.app_logger.Error("buttonOK_Click ", err);
                MessageBox.Show(" Błąd :" + err.Message);
            }
        }

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
    }
}
