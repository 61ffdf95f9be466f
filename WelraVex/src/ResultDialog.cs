/*
 * A maximized, borderless dialog that shows the text it is given read-only. The user can cancel,
 * or send that text together with a user code through SupportLogReporter. Layout is applied at
 * construction, on Load and on every Resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class ResultDialog : Form
{
	private log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Form));
	private System.ComponentModel.IContainer components = null;
	private TextBox _textBoxPodgladKodow;
	private Label _labelOpis;
	private Button _button2;
	private Button _button1;
	private AutoSizePanel _widokKontroler;
	private string _kodUzytkownika;
	private string _pobranyTekst;

	public ResultDialog()
	{
		this.InitializeComponent();
		new LayoutHelper().ApplyAutoScale(this);
		new LayoutHelper().ScaleControl(this);
	}

	/// <summary>
	/// The parameterless constructor leaves both fields null, so a send from a dialog built that
	/// way passes nulls to the reporter.
	/// </summary>
	public ResultDialog(string pobranyTekst, string kodUzytkownika)
	{
		this.InitializeComponent();
		new LayoutHelper().ApplyAutoScale(this);
		new LayoutHelper().ScaleControl(this);
		_pobranyTekst = pobranyTekst;
		_kodUzytkownika = kodUzytkownika;
		_textBoxPodgladKodow.Text = _pobranyTekst;
	}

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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultDialog));
		this._textBoxPodgladKodow = new System.Windows.Forms.TextBox();
		this._labelOpis = new System.Windows.Forms.Label();
		this._button1 = new System.Windows.Forms.Button();
		this._button2 = new System.Windows.Forms.Button();
		this._widokKontroler = new AutoSizePanel();
		this._widokKontroler.SuspendLayout();
		this.SuspendLayout();

		this._textBoxPodgladKodow.Dock = System.Windows.Forms.DockStyle.Fill;
		this._textBoxPodgladKodow.Location = new System.Drawing.Point(0, 147);
		this._textBoxPodgladKodow.Multiline = true;
		this._textBoxPodgladKodow.Name = StringDecoder.GetString(-1180408852);
		this._textBoxPodgladKodow.ReadOnly = true;
		this._textBoxPodgladKodow.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this._textBoxPodgladKodow.Size = new System.Drawing.Size(640, 283);
		this._textBoxPodgladKodow.TabIndex = 0;

		this._labelOpis.Dock = System.Windows.Forms.DockStyle.Top;
		this._labelOpis.Location = new System.Drawing.Point(0, 0);
		this._labelOpis.Name = StringDecoder.GetString(-1180404434);
		this._labelOpis.Size = new System.Drawing.Size(640, 147);
		this._labelOpis.Text = resources.GetString(StringDecoder.GetString(-1180406753));

		this._button1.BackColor = System.Drawing.Color.Red;
		this._button1.Dock = System.Windows.Forms.DockStyle.Left;
		this._button1.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
		this._button1.ForeColor = System.Drawing.Color.White;
		this._button1.Location = new System.Drawing.Point(0, 0);
		this._button1.Name = StringDecoder.GetString(-1180408443);
		this._button1.Size = new System.Drawing.Size(129, 50);
		this._button1.TabIndex = 3;
		this._button1.Text = StringDecoder.GetString(-1180404579);
		this._button1.Click += new System.EventHandler(this._button1_Click);

		this._button2.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
		this._button2.Dock = System.Windows.Forms.DockStyle.Fill;
		this._button2.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
		this._button2.ForeColor = System.Drawing.Color.White;
		this._button2.Location = new System.Drawing.Point(129, 0);
		this._button2.Name = StringDecoder.GetString(-1180406771);
		this._button2.Size = new System.Drawing.Size(511, 50);
		this._button2.TabIndex = 4;
		this._button2.Text = StringDecoder.GetString(-1180406728);
		this._button2.Click += new System.EventHandler(this._button2_Click);

		this._widokKontroler.Controls.Add(this._button2);
		this._widokKontroler.Controls.Add(this._button1);
		this._widokKontroler.Dock = System.Windows.Forms.DockStyle.Bottom;
		this._widokKontroler.Location = new System.Drawing.Point(0, 430);
		this._widokKontroler.Name = StringDecoder.GetString(-1180406695);
		this._widokKontroler.Size = new System.Drawing.Size(640, 50);

		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.AutoScroll = true;
		this.ClientSize = new System.Drawing.Size(640, 480);
		this.ControlBox = false;
		this.Controls.Add(this._textBoxPodgladKodow);
		this.Controls.Add(this._widokKontroler);
		this.Controls.Add(this._labelOpis);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringDecoder.GetString(-1180406663);
		this.Text = StringDecoder.GetString(-1180406636);
		this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		this.Load += new System.EventHandler(this.ResultDialog_Load);
		this.Resize += new System.EventHandler(this.ResultDialog_Resize);
		this._widokKontroler.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	private void _button1_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
		this.Close();
	}

	private void _button2_Click(object sender, EventArgs e)
	{
		try
		{
			// A failed send is caught and shown as a warning. Either way the dialog then closes
			// with DialogResult.OK, so OK alone does not mean the report went out.
			new SupportLogReporter().SendReport(_kodUzytkownika, _pobranyTekst);
			MessageBox.Show(StringDecoder.GetString(-1180406569));
		}
		catch (Exception exc)
		{
			MessageBox.Show(StringDecoder.GetString(-1180406578) + exc.Message
			, StringDecoder.GetString(-1180406473), MessageBoxButtons.OK
			, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
		}
		this.DialogResult = DialogResult.OK;
		this.Close();
	}

	/// <summary>
	/// The layout is recomputed from scratch on each resize with a fresh helper, and no state is
	/// kept between calls.
	/// </summary>
	private void ResultDialog_Resize(object sender, EventArgs e)
	{
		LayoutHelper _tmpLayoutHelper = new LayoutHelper();
		_tmpLayoutHelper.ApplyFormLayout(this);
	}

	private void ResultDialog_Load(object sender, EventArgs e)
	{
		LayoutHelper _tmpLayoutHelper = new LayoutHelper();
		_tmpLayoutHelper.ApplyFormLayout(this);
	}
}
