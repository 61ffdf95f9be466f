/*
 * A borderless dialog shows an item name and a read-only current quantity, and asks for an amount
 * to add, which starts at 1 and is preselected. The caller calls SetValue before showing the form,
 * then reads Liczba once DialogResult is OK. Enter or the OK button parses both boxes and stores
 * their sum. Escape, key value 125 or Anuluj cancel. If parsing throws, the error is shown and the
 * dialog stays open.
 */
using log4net;
using WelraVex.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelraVex.Dostawy
{
	public class FormIloscDodawanie : Form
	{
		/// <summary>
		/// Written only on a successful confirm, so after a cancel it keeps its earlier value (0 if
		/// never set).
		/// </summary>
		public decimal Liczba;
		private ILog log = LogManager.GetLogger(typeof(FormIloscDodawanie));
		private System.ComponentModel.IContainer components;
		private Button buttonAkceptujIlosc;
		public TextBox txtBoxIlosc;
		private Button buttonAnulujIlosc;
		public Label labelNazwaTowaru;
		private Panel panelDodawanieIlosci;
		public TextBox textBoxDodanie;
		private Label labelPlus;
		public Label label2;
		private AutoSizePanel panelRightLeftButton1;

    public FormIloscDodawanie()
    {
      InitializeComponent();
      new LayoutHelper().ApplyAutoScale(this);
      new LayoutHelper().ScaleControl(this);
      new LayoutHelper().ApplyFormLayout(this);
    }

    private void buttonZmienMiejsce_Click(object sender, EventArgs e)
    {
      try
      {
        decimal decFormaIloscii = new NumericInputParser().ParseDecimal(txtBoxIlosc.Text);
        decimal decFormaIzmianyy = new NumericInputParser().ParseDecimal(textBoxDodanie.Text);
        // Example: a current quantity of "5" and an added amount of "2" give 7.
        Liczba = decFormaIloscii + decFormaIzmianyy;
        DialogResult = DialogResult.OK;
        Close();
      }
      catch (Exception ex)
      {
        MessageBox.Show(Resources.MessageBoxTextBlad + ex.Message);
      }
    }

    public void SetValue(string nazwaTowaru, string val)
    {
      try
      {
        labelNazwaTowaru.Text = nazwaTowaru;
        txtBoxIlosc.Text = val;
        var tmp = 1;
        this.textBoxDodanie.Text = tmp.ToString("");
        // Selecting the whole default "1" lets the first keystroke replace it instead of appending
        // to it.
        this.textBoxDodanie.SelectionStart = 0;
        this.textBoxDodanie.SelectionLength = this.textBoxDodanie.Text.Length;
        this.textBoxDodanie.Focus();
      }
      catch (Exception ex)
      {
        log.Error("SWSIFormZmianaLogistyk() ", ex);
        MessageBox.Show(Resources.MessageBoxTextBlad + ex.Message);
      }
    }

    private void m_frmZmianaLogistykiMiejscaZamowieniaKeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        // Keys that NumericInputParser reports as scanner input are ignored, so they never trigger
        // confirm or cancel.
        if (new NumericInputParser().IsScannerKey(e))
        {
          return;
        }

        if (e != null && e.KeyCode == Keys.Enter)
        {
          // Enter goes through the same handler as the OK button, so the parse errors and the
          // close behave the same way.
          buttonZmienMiejsce_Click(null, null);
        }
        if (e != null)
        {
          if (e.KeyCode == Keys.Escape || e.KeyValue == 125)
          {
            DialogResult = DialogResult.Cancel;
            Close();
          }
        }
      }
      catch (Exception ex)
      {
        log.Error("FormIloscDodawanie KeyDown() ", ex);
        MessageBox.Show(Resources.MessageBoxTextBlad + ex.Message);
      }
    }

    private void buttonAnulujIlosc_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      this.Close();
    }

    private void FormOpakowanieZbiorcze_Resize(object sender, EventArgs e)
    {
      new LayoutHelper().ApplyFormLayout(this);
    }

    private void m_frmZmianaLogistykiMiejscaZamowieniaLoad(object sender, EventArgs e)
    {
      new LayoutHelper().ApplyFormLayout(this);
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        if(components != null)
				{
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// KeyPreview lets the form's KeyDown see keys before the focused text box does; with no
    /// control box, only the buttons and keys close the form.
    /// </summary>
    private void InitializeComponent()
		{
			this.buttonAkceptujIlosc = new System.Windows.Forms.Button();
			this.txtBoxIlosc = new System.Windows.Forms.TextBox();
			this.labelNazwaTowaru = new System.Windows.Forms.Label();
			this.buttonAnulujIlosc = new System.Windows.Forms.Button();
			this.panelDodawanieIlosci = new System.Windows.Forms.Panel();
			this.textBoxDodanie = new System.Windows.Forms.TextBox();
			this.labelPlus = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panelRightLeftButton1 = new AutoSizePanel();
			this.panelDodawanieIlosci.SuspendLayout();
			this.panelRightLeftButton1.SuspendLayout();
			this.SuspendLayout();
			this.buttonAkceptujIlosc.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.buttonAkceptujIlosc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonAkceptujIlosc.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
			this.buttonAkceptujIlosc.ForeColor = System.Drawing.Color.White;
			this.buttonAkceptujIlosc.Location = new System.Drawing.Point(0, 0);
			this.buttonAkceptujIlosc.Name = "ButtonAkceptujIlosc";
			this.buttonAkceptujIlosc.Size = new System.Drawing.Size(318, 60);
			this.buttonAkceptujIlosc.TabIndex = 0;
			this.buttonAkceptujIlosc.Text = "OK";
			this.buttonAkceptujIlosc.Click += new System.EventHandler(this.buttonZmienMiejsce_Click);
			this.txtBoxIlosc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtBoxIlosc.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtBoxIlosc.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
			this.txtBoxIlosc.Location = new System.Drawing.Point(0, 0);
			this.txtBoxIlosc.Name = "TextBoxIloscComon";
			this.txtBoxIlosc.ReadOnly = true;
			this.txtBoxIlosc.Size = new System.Drawing.Size(100, 29);
			this.txtBoxIlosc.TabIndex = 1;
			this.labelNazwaTowaru.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelNazwaTowaru.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.labelNazwaTowaru.Location = new System.Drawing.Point(0, 6);
			this.labelNazwaTowaru.Name = "LabelNazwaTowaru";
			this.labelNazwaTowaru.Size = new System.Drawing.Size(318, 60);
			this.labelNazwaTowaru.Text = "Nazwa towaru";
			this.labelNazwaTowaru.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonAnulujIlosc.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.buttonAnulujIlosc.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonAnulujIlosc.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Bold);
			this.buttonAnulujIlosc.ForeColor = System.Drawing.Color.White;
			this.buttonAnulujIlosc.Location = new System.Drawing.Point(0, 60);
			this.buttonAnulujIlosc.Name = "ButtonAnulujIlosc";
			this.buttonAnulujIlosc.Size = new System.Drawing.Size(318, 60);
			this.buttonAnulujIlosc.TabIndex = 1;
			this.buttonAnulujIlosc.Text = "Anuluj";
			this.buttonAnulujIlosc.Click += new System.EventHandler(this.buttonAnulujIlosc_Click);
			this.panelDodawanieIlosci.BackColor = System.Drawing.Color.Beige;
			this.panelDodawanieIlosci.Controls.Add(this.textBoxDodanie);
			this.panelDodawanieIlosci.Controls.Add(this.labelPlus);
			this.panelDodawanieIlosci.Controls.Add(this.txtBoxIlosc);
			this.panelDodawanieIlosci.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelDodawanieIlosci.Location = new System.Drawing.Point(0, 66);
			this.panelDodawanieIlosci.Name = "PanelDodawanieIlosci";
			this.panelDodawanieIlosci.Size = new System.Drawing.Size(318, 36);
			this.textBoxDodanie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxDodanie.Font = new System.Drawing.Font("Tahoma", 14f, System.Drawing.FontStyle.Bold);
			this.textBoxDodanie.Location = new System.Drawing.Point(129, 0);
			this.textBoxDodanie.Name = "TextBoxIloscDodanie";
			this.textBoxDodanie.Size = new System.Drawing.Size(189, 29);
			this.textBoxDodanie.TabIndex = 2;
			this.labelPlus.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelPlus.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
			this.labelPlus.Location = new System.Drawing.Point(100, 0);
			this.labelPlus.Name = "label1";
			this.labelPlus.Size = new System.Drawing.Size(29, 36);
			this.labelPlus.Text = "+";
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(318, 6);
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.panelRightLeftButton1.Controls.Add(this.buttonAkceptujIlosc);
			this.panelRightLeftButton1.Controls.Add(this.buttonAnulujIlosc);
			this.panelRightLeftButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelRightLeftButton1.Location = new System.Drawing.Point(0, 175);
			this.panelRightLeftButton1.Name = "PanelRightLeftButton1";
			this.panelRightLeftButton1.Size = new System.Drawing.Size(318, 120);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Beige;
			this.ClientSize = new System.Drawing.Size(318, 295);
			this.ControlBox = false;
			this.Controls.Add(this.panelDodawanieIlosci);
			this.Controls.Add(this.labelNazwaTowaru);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panelRightLeftButton1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormIloscDodawanie";
			this.Text = "Ilość";
			this.Load += new System.EventHandler(this.m_frmZmianaLogistykiMiejscaZamowieniaLoad);
			this.Resize += new System.EventHandler(this.FormOpakowanieZbiorcze_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_frmZmianaLogistykiMiejscaZamowieniaKeyDown);
			this.panelDodawanieIlosci.ResumeLayout(false);
			this.panelRightLeftButton1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
}
}
