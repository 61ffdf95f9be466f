/*
 * A scanner panel that switches the operation context to delivery when it is picked from the menu.
 * On each scanned barcode it fetches a delivery document for the configured warehouse and opens it
 * in a modal courier-delivery form. One button toggles between silver and yellow.
 * IsActionHighlighted reads that color back and passes it to the form as its processing flag, so
 * the button color is the only place that mode is stored. Failures are logged and shown in message
 * boxes and are never rethrown.
 */
using System;
using System.Windows.Forms;
using static WelraVex.Others.Ochroniarz;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class DeliveryPanel : ScannerBaseControl
{

	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Button buttonAkceptuj;
	private System.Windows.Forms.Label _labelOpis;
	private System.Windows.Forms.Label _labelTytul;

	public DeliveryPanel()
	{
		InitializeComponent();
		// Scaling runs after InitializeComponent so it sees the designer sizes and positions of
		// all three controls.
		new LayoutHelper().ApplyAutoScale(this);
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
		this.buttonAkceptuj = new System.Windows.Forms.Button();
		this._labelOpis = new System.Windows.Forms.Label();
		this._labelTytul = new System.Windows.Forms.Label();
		this.SuspendLayout();

		this.buttonAkceptuj.BackColor = System.Drawing.Color.Silver;
		this.buttonAkceptuj.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.buttonAkceptuj.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Regular);
		this.buttonAkceptuj.Location = new System.Drawing.Point(0, 264);
		this.buttonAkceptuj.Name = StringDecoder.GetString(-1180416394);
		this.buttonAkceptuj.Size = new System.Drawing.Size(320, 36);
		this.buttonAkceptuj.TabIndex = 12;
		this.buttonAkceptuj.Text = StringDecoder.GetString(-1180416403);
		this.buttonAkceptuj.Click += new System.EventHandler(this.buttonAkceptuj_Click);

		this._labelOpis.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
		this._labelOpis.ForeColor = System.Drawing.Color.DarkSlateGray;
		this._labelOpis.Location = new System.Drawing.Point(40, 53);
		this._labelOpis.Name = StringDecoder.GetString(-1180404413);
		this._labelOpis.Size = new System.Drawing.Size(224, 127);
		this._labelOpis.Text = StringDecoder.GetString(-1180416369);

		this._labelTytul.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
		this._labelTytul.ForeColor = System.Drawing.Color.MediumBlue;
		this._labelTytul.Location = new System.Drawing.Point(40, 22);
		this._labelTytul.Name = StringDecoder.GetString(-1180404434);
		this._labelTytul.Size = new System.Drawing.Size(106, 20);
		this._labelTytul.Text = StringDecoder.GetString(-1180416164);

		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Linen;
		this.Controls.Add(this.buttonAkceptuj);
		this.Controls.Add(this._labelOpis);
		this.Controls.Add(this._labelTytul);
		this.Name = StringDecoder.GetString(-1180416141);
		this.Size = new System.Drawing.Size(320, 300);
		this.ResumeLayout(false);
	}

	/// <summary>
	/// A failure to switch context is logged and shown as a warning, then the method returns, so
	/// the panel stays usable.
	/// </summary>
	public override void KomponentWybranoZMenu()
	{
		try
		{
			new WelraVex.MyTools().PrzelaczKontekstOperacji(WarehouseOperation.Doreczanie);
		}
		catch (Exception exc)
		{
			log.Error(StringDecoder.GetString(-1180416151), exc);
			System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180416071), string.Empty,
				MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			return;
		}
	}

	public override void OdczytanoKodKreskowy(string kod, string typKodu)
	{
		try
		{
			string blad = string.Empty;
			// The service reports problems through the out string rather than an exception, and
			// any value other than the empty string counts as an error.
			DokumentRowWS_Doreczenie doreczenie = this.CreateDocumentService().GetDeliveryDocument(kod, typKodu, WelraVex.Settings.Default.IDMagazynu, out blad);
			if (blad != string.Empty)
			{
				log.Error(StringDecoder.GetString(-1180416014) + blad);
				System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + blad);
				return;
			}
			// A null document with no error text ends quietly, without opening a dialog.
			if (doreczenie != null)
			{
				// The using block disposes the form once the modal ShowDialog returns. The
				// processing flag is set before the delivery data.
				using (CourierDeliveryForm form = new CourierDeliveryForm())
				{
					form.SetProcessing(this.IsActionHighlighted());
					form.SetDelivery(doreczenie);
					form.ShowDialog();
				}
			}
		}
		catch (Exception exc)
		{
			log.Error(StringDecoder.GetString(-1180418046), exc);
			System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + exc.Message, string.Empty,
				MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
		}
	}

	/// <summary>
	/// This returns true exactly when the background is Yellow, a color only buttonAkceptuj_Click
	/// assigns.
	/// </summary>
	public bool IsActionHighlighted()
	{
		return this.buttonAkceptuj.BackColor == System.Drawing.Color.Yellow;
	}

	#region Misc.

	private void buttonAkceptuj_Click(object sender, System.EventArgs e)
	{
		try
		{
			//ochrona
			if (!WelraVex.FormMain.Ochrona.UprawnionyKomunikat(Permission.ModulKatalogTowarowyGT)) return;

			// If the permission check fails, the color is left unchanged. Otherwise Silver goes to
			// Yellow with DarkBlue text, and any other color, Yellow included, goes back to Silver
			// with Black text.
			if (this.buttonAkceptuj.BackColor == System.Drawing.Color.Silver)
			{
				this.buttonAkceptuj.BackColor = System.Drawing.Color.Yellow;
				this.buttonAkceptuj.ForeColor = System.Drawing.Color.DarkBlue;
			}
			else
			{
				this.buttonAkceptuj.BackColor = System.Drawing.Color.Silver;
				this.buttonAkceptuj.ForeColor = System.Drawing.Color.Black;
			}
		}
		catch (Exception exc)
		{
			log.Error(StringDecoder.GetString(-1180417963), exc);
			System.Windows.Forms.MessageBox.Show(StringDecoder.GetString(-1180405087) + exc.Message);
			return;
		}
	}

	#endregion

}
