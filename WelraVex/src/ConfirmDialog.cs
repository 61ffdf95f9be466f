/*
 * Borderless confirmation form: a DatabaseSelector fills the client area above a bottom panel
 * holding a green accept button and a red cancel button. The selector pushes validity changes into
 * IsValid, which enables or disables accept. Each button sets DialogResult and closes, so the
 * caller reads the outcome from ShowDialog. LayoutHelper reapplies the form layout at
 * construction, on Load and on every Resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using log4net;


	internal sealed class ConfirmDialog : Form
	{
		private IContainer components;

		public DatabaseSelector MainContent;

		private Button button1;

		private Button button2;

		private AutoSizePanel customControl24;

		private ILog log = LogManager.GetLogger(typeof(ConfirmDialog));

		public ConfirmDialog()
		{
			this.InitializeComponent();
			new LayoutHelper().ApplyAutoScale(this);
			new LayoutHelper().ScaleControl(this);
			new LayoutHelper().ApplyFormLayout(this);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{

            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.MainContent = new DatabaseSelector();
			this.customControl24 = new AutoSizePanel();
            this.customControl24.SuspendLayout();
            this.SuspendLayout();

            //
            // button1
            //
            this.button1.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(118, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 30);
            this.button1.TabIndex = 10;
            this.button1.Text = "AKCEPTUJ";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // button2
            //
            this.button2.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.button2.Dock = System.Windows.Forms.DockStyle.Left;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(0, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(119, 30);
            this.button2.TabIndex = 11;
            this.button2.Text = "ANULUJ";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // customControl15
            //
            this.MainContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContent.Location = new System.Drawing.Point(0, 0);
            this.MainContent.Name = "customControl15";
            this.MainContent.Size = new System.Drawing.Size(238, 208);
            this.MainContent.TabIndex = 9;
            this.MainContent.AddChangedHandler(new BoolStateChanged(this.IsValid));
			//
			// customControl24
			//
			this.customControl24.Controls.Add(this.button1);
			this.customControl24.Controls.Add(this.button2);
			this.customControl24.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.customControl24.Location = new System.Drawing.Point(0, 208);
			this.customControl24.Name = "customControl24";
            this.customControl24.Size = new System.Drawing.Size(238, 30);
			// 
			// Form1
			// 
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(238, 238);
			base.ControlBox = false;
			base.Controls.Add(this.MainContent);
			base.Controls.Add(this.customControl24);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form1";
			this.Text = "Form1";
			base.Load += new System.EventHandler(this.Form1_Load);
			base.Resize += new System.EventHandler(this.Form1_Resize);
            this.customControl24.ResumeLayout(false);
            this.ResumeLayout(false);
		}

		/// <summary>
		/// Callback registered on MainContent, so the accept button can be clicked only while the
		/// selector last reported true.
		/// </summary>
		private void IsValid(bool isValid)
		{
			this.button1.Enabled = isValid;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
            LayoutHelper layoutHelper = new LayoutHelper();
            layoutHelper.ApplyFormLayout(this);
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
            LayoutHelper layoutHelper = new LayoutHelper();
            layoutHelper.ApplyFormLayout(this);
		}
    }
