/*
 * Runs a two-phase stock move on a scanning terminal. First, barcode scans or the search button
 * supply a product and a source shelf, in either order. Once both are known, SelectStockOnShelf
 * opens a shelf dialog to pick one stock line, which sets selectedStock and prefills the quantity.
 * While selectedStock is set, a scan is read only as a target shelf, and a target different from
 * the source reveals the accept button. Accept checks the quantity against that stock line, sends
 * the transfer to the provider and closes with OK only if no error comes back. The location
 * labels' texts serve as the stored source and target codes.
 */
using WelraVex;
using WelraVex.Others;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class StockTransferForm : BaseScanForm
{
	private IContainer components;

	private Button acceptButton;

	/// <summary>
	/// Declared with new, this field hides Form.CancelButton, so assigning it does not register the
	/// button as the form's cancel button.
	/// </summary>
	public new Button CancelButton;

	private Panel quantityPanel;

	private Label productLabel;

	private Label sourceLocationLabel;

	private TextBox quantityTextBox;

	private Label statusLabel;

	private Label stockInfoLabel;

	private Label targetLocationLabel;

	private Button searchProductButton;

	private AutoSizePanel buttonPanel;

	/// <summary>
	/// Set by a single-product scan, the multi-product picker or the search button;
	/// SelectStockOnShelf reads its id, symbol and name.
	/// </summary>
	private TowarRowWS selectedProduct;

	/// <summary>
	/// Null during the first phase; once set, scans only choose a target shelf and the search
	/// button does nothing.
	/// </summary>
	private TowarRowWSSWS selectedStock;

	/// <summary>
	/// Written only when ValidateQuantity succeeds, then sent as the moved amount.
	/// </summary>
	private decimal quantity;

	public StockTransferForm()
	{
		InitializeComponent();
		new LayoutHelper().ApplyAutoScale(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Docked controls are laid out starting from the last one added, so the Add order stacks them
	/// top-down as search button, product, stock info, source, quantity, target and status,
	/// matching the Y positions 0, 28, 101, 119, 145, 179 and 205. The scan listener, Resize and
	/// Load handlers are also wired here.
	/// </summary>
	private void InitializeComponent()
	{
		this.CancelButton = new Button();
		this.acceptButton = new Button();
		this.quantityPanel = new Panel();
		this.quantityTextBox = new TextBox();
		this.productLabel = new Label();
		this.sourceLocationLabel = new Label();
		this.statusLabel = new Label();
		this.stockInfoLabel = new Label();
		this.targetLocationLabel = new Label();
		this.searchProductButton = new Button();
		this.buttonPanel = new AutoSizePanel();
		this.quantityPanel.SuspendLayout();
		this.buttonPanel.SuspendLayout();
		base.SuspendLayout();
		this.CancelButton.BackColor = Color.FromArgb(192, 0, 0);
		this.CancelButton.Dock = DockStyle.Left;
		this.CancelButton.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
		this.CancelButton.ForeColor = Color.White;
		this.CancelButton.Location = new Point(0, 0);
		this.CancelButton.Name = StringDecoder.GetString(-1180404626);
		this.CancelButton.Size = new Size(120, 54);
		this.CancelButton.TabIndex = 7;
		this.CancelButton.Text = StringDecoder.GetString(-1180404579);
		this.CancelButton.Click += this.CancelButton_Click;
		this.acceptButton.BackColor = Color.FromArgb(0, 192, 0);
		this.acceptButton.Dock = DockStyle.Right;
		this.acceptButton.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
		this.acceptButton.ForeColor = Color.White;
		this.acceptButton.Location = new Point(120, 0);
		this.acceptButton.Name = StringDecoder.GetString(-1180413982);
		this.acceptButton.Size = new Size(120, 54);
		this.acceptButton.TabIndex = 6;
		this.acceptButton.Text = StringDecoder.GetString(-1180356915);
		this.acceptButton.Click += this.AcceptButton_Click;
		this.quantityPanel.BackColor = Color.Red;
		this.quantityPanel.Controls.Add(this.quantityTextBox);
		this.quantityPanel.Dock = DockStyle.Top;
		this.quantityPanel.Location = new Point(0, 145);
		this.quantityPanel.Name = StringDecoder.GetString(-1180404458);
		this.quantityPanel.Size = new Size(240, 34);
		this.quantityTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.quantityTextBox.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
		this.quantityTextBox.Location = new Point(16, 2);
		this.quantityTextBox.Name = StringDecoder.GetString(-1180432704);
		this.quantityTextBox.Size = new Size(213, 29);
		this.quantityTextBox.TabIndex = 2;
		this.productLabel.BackColor = Color.Beige;
		this.productLabel.Dock = DockStyle.Top;
		this.productLabel.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
		this.productLabel.ForeColor = Color.Navy;
		this.productLabel.Location = new Point(0, 28);
		this.productLabel.Name = StringDecoder.GetString(-1180421458);
		this.productLabel.Size = new Size(240, 73);
		this.productLabel.Text = StringDecoder.GetString(-1180432924);
		this.productLabel.TextAlign = ContentAlignment.TopCenter;
		this.sourceLocationLabel.BackColor = Color.FromArgb(192, 255, 192);
		this.sourceLocationLabel.Dock = DockStyle.Top;
		this.sourceLocationLabel.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
		this.sourceLocationLabel.ForeColor = Color.Navy;
		this.sourceLocationLabel.Location = new Point(0, 119);
		this.sourceLocationLabel.Name = StringDecoder.GetString(-1180356892);
		this.sourceLocationLabel.Size = new Size(240, 26);
		this.sourceLocationLabel.TextAlign = ContentAlignment.TopCenter;
		this.statusLabel.BackColor = Color.FromArgb(255, 255, 192);
		this.statusLabel.Dock = DockStyle.Top;
		this.statusLabel.Font = new Font(StringDecoder.GetString(-1180404667), 9f, FontStyle.Bold);
		this.statusLabel.Location = new Point(0, 205);
		this.statusLabel.Name = StringDecoder.GetString(-1180356839);
		this.statusLabel.Size = new Size(240, 18);
		this.statusLabel.Text = StringDecoder.GetString(-1180356811);
		this.statusLabel.TextAlign = ContentAlignment.TopCenter;
		this.stockInfoLabel.BackColor = Color.FromArgb(255, 255, 192);
		this.stockInfoLabel.Dock = DockStyle.Top;
		this.stockInfoLabel.Font = new Font(StringDecoder.GetString(-1180404667), 9f, FontStyle.Bold);
		this.stockInfoLabel.Location = new Point(0, 101);
		this.stockInfoLabel.Name = StringDecoder.GetString(-1180356778);
		this.stockInfoLabel.Size = new Size(240, 18);
		this.stockInfoLabel.TextAlign = ContentAlignment.TopCenter;
		this.targetLocationLabel.BackColor = Color.FromArgb(192, 255, 192);
		this.targetLocationLabel.Dock = DockStyle.Top;
		this.targetLocationLabel.Font = new Font(StringDecoder.GetString(-1180404667), 14f, FontStyle.Bold);
		this.targetLocationLabel.ForeColor = Color.Navy;
		this.targetLocationLabel.Location = new Point(0, 179);
		this.targetLocationLabel.Name = StringDecoder.GetString(-1180356791);
		this.targetLocationLabel.Size = new Size(240, 26);
		this.targetLocationLabel.TextAlign = ContentAlignment.TopCenter;
		this.searchProductButton.BackColor = Color.Lime;
		this.searchProductButton.Dock = DockStyle.Top;
		this.searchProductButton.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
		this.searchProductButton.ForeColor = Color.Black;
		this.searchProductButton.Location = new Point(0, 0);
		this.searchProductButton.Name = StringDecoder.GetString(-1180356753);
		this.searchProductButton.Size = new Size(240, 28);
		this.searchProductButton.TabIndex = 17;
		this.searchProductButton.Text = StringDecoder.GetString(-1180356733);
		this.searchProductButton.Click += this.SearchProductButton_Click;
		this.buttonPanel.Controls.Add(this.CancelButton);
		this.buttonPanel.Controls.Add(this.acceptButton);
		this.buttonPanel.Dock = DockStyle.Bottom;
		this.buttonPanel.Location = new Point(0, 246);
		this.buttonPanel.Name = StringDecoder.GetString(-1180404573);
		this.buttonPanel.Size = new Size(240, 54);
		base.AutoScaleMode = AutoScaleMode.None;
		base.ClientSize = new Size(240, 300);
		base.ControlBox = false;
		base.Controls.Add(this.statusLabel);
		base.Controls.Add(this.targetLocationLabel);
		base.Controls.Add(this.quantityPanel);
		base.Controls.Add(this.sourceLocationLabel);
		base.Controls.Add(this.stockInfoLabel);
		base.Controls.Add(this.productLabel);
		base.Controls.Add(this.searchProductButton);
		base.Controls.Add(this.buttonPanel);
		base.FormBorderStyle = FormBorderStyle.None;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringDecoder.GetString(-1180356701);
		this.AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
		base.Resize += this.StockTransferForm_Resize;
		base.Load += this.StockTransferForm_Load;
		this.quantityPanel.ResumeLayout(false);
		this.buttonPanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	private void OnBarcodeScanned(string barcode, string codeType)
	{
		try
		{
			string message = string.Empty;
			// A non-empty message from the lookup means it failed; scannedObject is then not used.
			ObiektZKodemKreskowym scannedObject = this.CreateScanContext().GetBarcodeItemMulti(false, barcode, codeType, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out message);
			if (message != string.Empty)
			{
				logger.Error(StringDecoder.GetString(-1180356666) + message);
				MessageBox.Show(StringDecoder.GetString(-1180405087) + message);
				return;
			}
			// Second phase: scans that are not a shelf, or that match the source shelf's code,
			// change nothing, and each new valid shelf scan replaces the target.
			if (this.selectedStock != null)
			{
				PolkaRowWS shelf = scannedObject as PolkaRowWS;
				if (shelf != null && shelf.KodKreskowy != this.sourceLocationLabel.Text)
				{
					this.targetLocationLabel.Text = barcode;
					this.statusLabel.Text = StringDecoder.GetString(-1180404615);
					// Load hides this button, so it appears only once a stock line and a distinct
					// target both exist.
					this.acceptButton.Visible = true;
				}
				return;
			}
			if (scannedObject is TowarRowWS)
			{
				this.selectedProduct = (TowarRowWS)scannedObject;
				this.productLabel.Text = StringDecoder.GetString(-1180415574) + this.selectedProduct.tw_Symbol + StringDecoder.GetString(-1180415434) + this.selectedProduct.tw_Nazwa;
				// An empty source label means no shelf has been scanned yet, so the user is told
				// to scan one instead of opening the shelf dialog.
				if (this.sourceLocationLabel.Text.Length > 0)
				{
					this.SelectStockOnShelf();
				}
				else
				{
					this.statusLabel.Text = StringDecoder.GetString(-1180358634);
				}
			}
			else
			{
				// Several products match the code, so a picker is shown; cancelling it leaves the
				// current product unchanged.
				if (scannedObject is TowarRowsWS)
				{
					using (SzukanieTowaruForm szukanieTowaruForm = new SzukanieTowaruForm())
					{
						szukanieTowaruForm.ZastosujTrybWybierania();
						szukanieTowaruForm.WyswietlTowary(((TowarRowsWS)scannedObject).Towary);
						if (szukanieTowaruForm.ShowDialog() == DialogResult.OK)
						{
							this.selectedProduct = szukanieTowaruForm.WybranyTowar;
							this.productLabel.Text = StringDecoder.GetString(-1180415574) + this.selectedProduct.tw_Symbol + StringDecoder.GetString(-1180415434) + this.selectedProduct.tw_Nazwa;
							if (this.sourceLocationLabel.Text.Length > 0)
							{
								this.SelectStockOnShelf();
							}
							else
							{
								this.statusLabel.Text = StringDecoder.GetString(-1180358634);
							}
						}
					}
					return;
				}
				// Before a stock line is chosen, a shelf scan sets or replaces the source, and
				// opens stock selection if a product is already known.
				if (scannedObject is PolkaRowWS)
				{
					this.sourceLocationLabel.Text = barcode;
					if (this.selectedProduct != null)
					{
						this.SelectStockOnShelf();
					}
					else
					{
						this.statusLabel.Text = StringDecoder.GetString(-1180358563);
					}
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(StringDecoder.GetString(-1180358510), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}
	}

	/// <summary>
	/// Scanner keys are dropped here; Enter in the quantity box moves focus to accept, and other
	/// keys typed there stay out of the base handling.
	/// </summary>
	public override void ProcessKeyInput(object sender, KeyEventArgs e)
	{
		try
		{
			if (new NumericInputParser().IsScannerKey(e))
			{
				return;
			}
			if (e != null && e.KeyCode == Keys.Return && this.quantityTextBox.Focused)
			{
				this.acceptButton.Focus();
			}
			else
			{
				if (this.quantityTextBox.Focused)
				{
					return;
				}
				base.ProcessKeyInput(sender, e);
			}
		}
		catch (Exception ex)
		{
			logger.Error(StringDecoder.GetString(-1180358495), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	/// <summary>
	/// Callers ensure a product and a non-empty source code exist first. Cancelling the dialog
	/// leaves selectedStock null, so scanning stays in the first phase.
	/// </summary>
	private void SelectStockOnShelf()
	{
		try
		{
			using (ShelfEditorForm shelfForm = new ShelfEditorForm())
			{
				shelfForm.ShowShelf(this.sourceLocationLabel.Text, this.selectedProduct.tw_Id, this.selectedProduct.tw_Symbol, this.selectedProduct.tw_Nazwa);
				if (shelfForm.ShowDialog() == DialogResult.OK)
				{
					this.selectedStock = shelfForm.selectedItem;
					// The quantity defaults to the whole amount on the chosen stock line and the
					// box is enabled for editing.
					this.quantityTextBox.Text = DecimalExtensions.FormatDecimal(shelfForm.selectedItem.MapaStanIlosc);
					new MyTools().SetTextboxEnabled(this.quantityTextBox, true);
					new MyTools().PodswietlTextBox(this.quantityTextBox);
					string text = DecimalExtensions.FormatDecimal(this.selectedStock.MapaStanIlosc);
					string text2;
					// The expiry date is shown only when the setting is on and the stock line both
					// marks it specified and holds a value; otherwise a fixed text is used.
					if (Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci && this.selectedStock.MapaStanDataWaznosciSpecified && this.selectedStock.MapaStanDataWaznosci.HasValue)
					{
						text2 = this.selectedStock.MapaStanDataWaznosci.Value.ToString(StringDecoder.GetString(-1180421256)) + StringDecoder.GetString(-1180404056);
					}
					else
					{
						text2 = StringDecoder.GetString(-1180413247);
					}
					this.stockInfoLabel.Text = text + text2 + this.selectedStock.MapaStanAtrybut;
					this.statusLabel.Text = StringDecoder.GetString(-1180358449);
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(StringDecoder.GetString(-1180358384), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}
	}

	/// <summary>
	/// Rejects text that fails to parse, values of zero or less, and values above the chosen line's
	/// stock, highlighting the box each time. With a stock of 5, entering 7 or 0 fails, while 5
	/// stores quantity = 5 and returns true. selectedStock is non-null here because the accept
	/// button is only revealed after it is set.
	/// </summary>
	public bool ValidateQuantity()
	{
		bool result;
		try
		{
			decimal val = decimal.Zero;
			// The inner catch turns a parse failure into the same message as a non-positive value,
			// instead of the general error path.
			try
			{
				val = new NumericInputParser().ParseDecimal(this.quantityTextBox.Text);
			}
			catch (Exception)
			{
				MessageBox.Show(StringDecoder.GetString(-1180399346));
				new MyTools().PodswietlTextBox(this.quantityTextBox);
				return false;
			}
			if (val <= 0m)
			{
				MessageBox.Show(StringDecoder.GetString(-1180399346));
				new MyTools().PodswietlTextBox(this.quantityTextBox);
				result = false;
			}
			else
			{
				if (val > this.selectedStock.MapaStanIlosc)
				{
					MessageBox.Show(StringDecoder.GetString(-1180358340));
					new MyTools().PodswietlTextBox(this.quantityTextBox);
					result = false;
				}
				else
				{
					this.quantity = val;
					result = true;
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(StringDecoder.GetString(-1180358221), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			result = false;
		}
		return result;
	}

	private void AcceptButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (ValidateQuantity())
			{
				try
				{
					TowarRowWSPrzeniesienie transfer = new TowarRowWSPrzeniesienie();
					transfer.TowarId = this.selectedStock.tw_Id;
					transfer.TowarIdSpecified = true;
					transfer.ZrodloLokalizacjaKod = this.sourceLocationLabel.Text;
					// Expiry date and attribute of the source line are sent only when their
					// matching settings are on.
					if (Settings.Default.SWSPrzyjmujIWydawajDatamiWaznosci)
					{
						transfer.ZrodloDataWazn = this.selectedStock.MapaStanDataWaznosci;
						transfer.ZrodloDataWaznSpecified = this.selectedStock.MapaStanDataWaznosciSpecified;
					}
					if (Settings.Default.SWSDodatkowyAtrybutTekstowy)
					{
						transfer.ZrodloAtrybut = this.selectedStock.MapaStanAtrybut;
					}
					// Source and target codes come straight from the label texts set by the scans.
					transfer.CelMapaLokalizacjaKod = this.targetLocationLabel.Text;
					string releaseBy = string.Empty;
					bool flag = false;
					bool flag2 = false;
					base.CreateGarlelorProvider().Przeniesienie_AktualizujPozycje(transfer, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, this.quantity, true, Settings.Default.IDMagazynu, true, out flag, out flag2, out releaseBy);
					// A non-empty returned string is an error: it is shown and the form stays open
					// for another try.
					if (releaseBy != string.Empty)
					{
						logger.Error(StringDecoder.GetString(-1180358181) + releaseBy);
						MessageBox.Show(StringDecoder.GetString(-1180405087) + releaseBy);
						return;
					}
					// This flag pair is also treated as failure and keeps the form open.
					if (flag2 && !flag)
					{
						logger.Error(StringDecoder.GetString(-1180358173) + releaseBy);
						MessageBox.Show(StringDecoder.GetString(-1180358136));
						return;
					}
				}
				catch (Exception ex)
				{
					// Returning here keeps the form open, so a failed call never reaches the OK
					// close below.
					logger.Error(StringDecoder.GetString(-1180358029), ex);
					MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
				// Reached only after the transfer call succeeded, so the form closes with OK.
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}
		catch (Exception ex)
		{
			logger.Error(StringDecoder.GetString(-1180357992), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		// Closes without sending anything; the caller sees Cancel.
		base.DialogResult = DialogResult.Cancel;
		base.Close();
	}

	/// <summary>
	/// Resets the screen to its first-phase state: no product text, hidden accept button and a
	/// disabled quantity box until SelectStockOnShelf enables it.
	/// </summary>
	private void StockTransferForm_Load(object sender, EventArgs e)
	{
		try
		{
			this.productLabel.Text = string.Empty;
			this.statusLabel.Text = StringDecoder.GetString(-1180357984);
			this.acceptButton.Visible = false;
			new MyTools().SetTextboxEnabled(this.quantityTextBox, false);
			new MyTools().PodswietlTextBox(this.quantityTextBox);
		}
		catch (Exception ex)
		{
			logger.Error(StringDecoder.GetString(-1180357909), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	/// <summary>
	/// Only acts before a stock line is chosen; it then follows the same steps as a single-product
	/// scan.
	/// </summary>
	private void SearchProductButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.selectedStock == null)
			{
				using (SzukanieTowaruForm szukanieTowaruForm = new SzukanieTowaruForm())
				{
					if (szukanieTowaruForm.ShowDialog() == DialogResult.OK)
					{
						this.selectedProduct = szukanieTowaruForm.WybranyTowar;
						this.productLabel.Text = StringDecoder.GetString(-1180415574) + this.selectedProduct.tw_Symbol + StringDecoder.GetString(-1180415434) + this.selectedProduct.tw_Nazwa;
						if (this.sourceLocationLabel.Text.Length <= 0)
						{
							this.statusLabel.Text = StringDecoder.GetString(-1180358634);
						}
						else
						{
							this.SelectStockOnShelf();
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(StringDecoder.GetString(-1180357830), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void StockTransferForm_Resize(object sender, EventArgs e)
	{
		// Re-applies the form layout on every resize.
		LayoutHelper layoutHelper = new LayoutHelper();
		layoutHelper.ApplyFormLayout(this);
	}
}
