/*
 * A Windows Forms panel that shows one picking order fetched for a container or pallet and reveals
 * buttons according to the order's StanRealizacji value. LoadOrder fetches the order into
 * CurrentOrder and sets the labels and buttons, and every click handler then works on that shared
 * CurrentOrder, so a successful LoadOrder must come first. The take-over and continue paths end in
 * TakeOverOrder, which records the current user, sets state 7 and raises orderChanged. The realize
 * path calls the service and raises orderCancelled, and mass close raises orderRealized.
 * Subscribers attach through the paired Add/Remove methods.
 */
using WelraVex;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed class OrderPickingPanel : UserControl
{
	public OrderPickingPanel()
	{
		this.InitializeComponent();
		// Runs after InitializeComponent so that every child control created there already exists
		// when the panel is passed to the helper.
		new LayoutHelper().ApplyAutoScale(this);
	}

	/// <summary>
	/// Synchronized locks the instance for the call, and all six add/remove methods take that same
	/// lock. Concurrent subscribe and unsubscribe calls therefore cannot lose an update to the
	/// delegate fields.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddOrderChangedHandler(PackingDocumentCallback handler)
	{
		this.orderChanged += handler;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveOrderChangedHandler(PackingDocumentCallback handler)
	{
		this.orderChanged -= handler;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddOrderRealizedHandler(ShippingDocumentCallback handler)
	{
		this.orderRealized += handler;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveOrderRealizedHandler(ShippingDocumentCallback handler)
	{
		this.orderRealized -= handler;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddOrderCancelledHandler(ClearRequested handler)
	{
		this.orderCancelled += handler;
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveOrderCancelledHandler(ClearRequested handler)
	{
		this.orderCancelled -= handler;
	}

	/// <summary>
	/// Returns false after logging and showing a message when the service reports an error text or
	/// throws; otherwise it returns true, including when the service returned no order.
	/// CurrentOrder is assigned before the error text is checked, so after a reported error it
	/// holds whatever the call produced. After an exception it keeps the previous order.
	/// </summary>
	internal bool LoadOrder(KuwPoleOdstwczeWS container)
	{
		bool result;
		try
		{
			string text = string.Empty;
			// A non-empty out text signals failure; an empty one means the returned order,
			// possibly null, is usable.
			this.CurrentOrder = new LicenceServiceClient().CreateProvider().Kompletacja_PobierzZamowienia_KuwPole(container, Settings.Default.IDMagazynu, true, out text);
			if (text != string.Empty)
			{
				this.log.Error("[Błąd] logPoprawCb ustal " + text);
				MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + text);
				result = false;
			}
			else
			{
				// Hides all state-dependent buttons first, so buttons from a previously loaded
				// order don't linger; the state checks below re-show only the ones that apply.
				this.takeOverButton.Visible = false;
				this.realizeButton.Visible = false;
				this.takeOverButton.Visible = false;
				this.continueButton.Visible = false;
				this.notesButton.Visible = false;
				this.massCloseButton.Visible = false;
				// A pallet container is shown on the clickable palletButton and remembered for
				// PalletButton_Click. Any other container gets the plain label and clears
				// currentPallet, which disables the pallet view.
				if (container is PaletaRowWS)
				{
					this.currentPallet = (PaletaRowWS)container;
					this.palletButton.Text = container.NrKuwety;
					this.palletButton.Visible = true;
					this.containerLabel.Visible = false;
				}
				else
				{
					this.currentPallet = null;
					this.containerLabel.Text = container.NrKuwety;
					this.palletButton.Visible = false;
					this.containerLabel.Visible = true;
				}
				// With no order, the info is blank, the action text returns to its default and
				// every button hidden above stays hidden.
				if (this.CurrentOrder == null)
				{
					this.orderInfoLabel.Text = string.Empty;
					this.actionButton.Text = "Zrealizuj";
				}
				else
				{
					// NumerPelnyOryg and Sklep each add a line only when non-empty, so a missing
					// value leaves no blank line in the label.
					this.orderInfoLabel.Text = string.Concat(new object[]
					{
						this.CurrentOrder.NumerPelny,
						" kontrahent: ",
						this.CurrentOrder.KontrahentSymbol,
						Environment.NewLine,
						string.IsNullOrEmpty(this.CurrentOrder.NumerPelnyOryg) ? string.Empty : (this.CurrentOrder.NumerPelnyOryg + Environment.NewLine),
						(!string.IsNullOrEmpty(this.CurrentOrder.Sklep)) ? (this.CurrentOrder.Sklep + Environment.NewLine) : string.Empty,
						"pozycji ",
						this.CurrentOrder.RazemPozycji,
						" sztuk ",
						this.CurrentOrder.RozmiarText,
						Environment.NewLine,
						"Nr P.O. ",
						this.CurrentOrder.NrKuwPolaOdstawczego,
						Environment.NewLine,
						"Typ wysyłki ",
						this.CurrentOrder.TypWysylki,
						Environment.NewLine,
						this.CurrentOrder.OsobaRealizujaca
					});
					// Each state is tested on its own. A state outside 4–9 leaves
					// actionButton.Text as the previous load set it. State 6 shows continueButton.
					// State 7 shows takeOverButton when another person holds the order and
					// continueButton when the logged-in user does. State 8 shows massCloseButton,
					// and state 9 shows realizeButton.
					if (this.CurrentOrder.StanRealizacji == 4)
					{
						this.actionButton.Text = "Dokończ";
					}
					if (this.CurrentOrder.StanRealizacji == 5)
					{
						this.actionButton.Text = "Kontynuuj";
					}
					if (this.CurrentOrder.StanRealizacji == 6)
					{
						this.actionButton.Text = "Przelicz";
						this.realizeButton.Visible = false;
						this.continueButton.Visible = true;
					}
					if (this.CurrentOrder.StanRealizacji == 7)
					{
						this.actionButton.Text = "Dokończ";
						this.realizeButton.Visible = false;
						// Ownership is decided by comparing the stored person string with the
						// logged-in user's full display name.
						if (this.CurrentOrder.OsobaRealizujaca != FormMain.ZalogowanyUzytkownik_ImieiNazwisko)
						{
							this.takeOverButton.Visible = true;
						}
						else
						{
							this.continueButton.Visible = true;
						}
					}
					if (this.CurrentOrder.StanRealizacji == 8)
					{
						this.actionButton.Text = "Do wysłania";
					}
					if (this.CurrentOrder.StanRealizacji == 9)
					{
						this.actionButton.Text = "Masowe zamknięcie";
						this.realizeButton.Visible = true;
					}
					if (this.CurrentOrder.StanRealizacji == 8)
					{
						this.massCloseButton.Visible = true;
					}
					this.notesButton.Visible = !string.IsNullOrEmpty(this.CurrentOrder.Uwagi);
				}
				result = true;
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb ustal", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Requires Permission.Hc and a true result from SprawdzHurtDetalKomunikat for the order's Hurt
	/// flag. Only an OK from the scan dialog leads to TakeOverOrder, which repeats both checks.
	/// </summary>
	private void TakeOverButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.Hc))
			{
				if (new MyTools().SprawdzHurtDetalKomunikat(this.CurrentOrder.Hurt))
				{
					using (ScanPackingDialog dialog = new ScanPackingDialog())
					{
						dialog.headerLabel.Text = "Usunięcie z aktualnego kompletowania ze zmianą paletówki";
						dialog.confirmCheckBox.Visible = false;
						dialog.mainLabel.Text = this.CurrentOrder.NrKuwPolaOdstawczego;
						// Splits on each separator character and drops empty pieces, so doubled or
						// trailing separators add no blank entries to the list the dialog checks
						// against.
						dialog.containerNumbers = (from part in this.CurrentOrder.NrKuwPolaOdstawczego.Split(OrderPickingPanel.Separator.ToCharArray())
				where !string.IsNullOrEmpty(part)
				select part).ToList<string>();
						if (dialog.ShowDialog() == DialogResult.OK)
						{
							this.TakeOverOrder();
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb buttonPobierzSpecjalnieWybranePozycje", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message);
		}
	}

	/// <summary>
	/// Needs a loaded order, a true result from UstalRozmiaryPrzesylek and a Yes answer. The
	/// service client is built with the ZamRealizujDrukujTimeout setting rather than the default.
	/// </summary>
	private void RealizeButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.CurrentOrder != null)
			{
				if (new MyTools().UstalRozmiaryPrzesylek(this.CurrentOrder))
				{
					if (MessageBox.Show("Czy usunąć z woła koryguj. resztki z aktualnego kompletowania ?", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						try
						{
							string error = string.Empty;
							string warning = string.Empty;
							LicenceServiceClient client = new LicenceServiceClient(Settings.Default.ZamRealizujDrukujTimeout);
							bool flag;
							client.CreateProvider().RealizujExportujDrukuj(this.CurrentOrder, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out flag, out flag, out error, out warning);
							// Error and warning texts are reported independently, so one call can
							// produce both messages.
							if (error != string.Empty)
							{
								this.log.Error(StringDecoder.GetString(-1180423368) + error);
								MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + error);
							}
							if (warning != string.Empty)
							{
								this.log.Warn(StringDecoder.GetString(-1180423368) + warning);
								MessageBox.Show(StringDecoder.GetString(-1180423297) + warning);
							}
						}
						catch (Exception ex)
						{
							this.log.Error("[Wyjątek] logPoprawCb buttonPobierzSpecjalnieWybranePozycje", ex);
							MessageBox.Show("Błąd logPoprawCb buttonPobierzSpecjalnieWybranePozycje" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						}
						// Raised after any Yes answer, whether or not the service call succeeded,
						// because the inner catch absorbs its exceptions.
						if (this.orderCancelled != null)
						{
							this.orderCancelled();
						}
					}
				}
			}
		}
		catch (Exception ex2)
		{
			this.log.Error("[Wyjątek] logPoprawCb kompletuj", ex2);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex2.Message);
		}
	}

	/// <summary>
	/// Makes the logged-in user the current person and appends them to the OsobyRealizujace history
	/// unless they are already its last entry. For example, history "A" with user B becomes A,
	/// separator, B, while history ending in B stays unchanged. An empty history simply becomes the
	/// user.
	/// </summary>
	private void TakeOverOrder()
	{
		try
		{
			if (FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.Hc))
			{
				if (new MyTools().SprawdzHurtDetalKomunikat(this.CurrentOrder.Hurt))
				{
					this.CurrentOrder.OsobaRealizujaca = FormMain.ZalogowanyUzytkownik_ImieiNazwisko;
					if (this.CurrentOrder.OsobyRealizujace.Length > 0)
					{
						string[] array = (from part in this.CurrentOrder.OsobyRealizujace.Split(OrderPickingPanel.Separator.ToCharArray())
			where !string.IsNullOrEmpty(part)
			select part).ToArray<string>();
						if (array.Length == 0 || array.Last<string>() != FormMain.ZalogowanyUzytkownik_ImieiNazwisko)
						{
							DokumentRowWS_Kompletacja order = this.CurrentOrder;
							string separator = OrderPickingPanel.Separator;
							string[] array2 = new string[2];
							array2[0] = this.CurrentOrder.OsobyRealizujace;
							array2[1] = this.CurrentOrder.OsobaRealizujaca;
							order.OsobyRealizujace = string.Join(separator, array2);
						}
					}
					else
					{
						this.CurrentOrder.OsobyRealizujace = this.CurrentOrder.OsobaRealizujaca;
					}
					// No service call is made here; the updated order reaches other code only
					// through orderChanged.
					this.CurrentOrder.StanRealizacji = 7;
					if (this.orderChanged != null)
					{
						this.orderChanged(this.CurrentOrder);
					}
					// Hides the take-over, realize and continue buttons, since the order is now in
					// state 7 held by this user.
					this.takeOverButton.Visible = false;
					this.realizeButton.Visible = false;
					this.takeOverButton.Visible = false;
					this.continueButton.Visible = false;
				}
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb ustal", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message);
		}
	}

	private void NotesButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.CurrentOrder != null)
			{
				MessageForm.ShowMessage(this.CurrentOrder.Uwagi);
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb buttonUwagi_Click", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message);
		}
	}

	/// <summary>
	/// Opens the item form modally for any loaded order, whatever its state, passing the
	/// PakowaniePrzeliczPowyzej1 setting.
	/// </summary>
	private void ActionButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.CurrentOrder != null)
			{
				using (DocumentItemsForm form = new DocumentItemsForm(this.CurrentOrder, Settings.Default.PakowaniePrzeliczPowyzej1))
				{
					form.ShowDialog();
				}
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb buttonPrzelicz_Click", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message);
		}
	}

	/// <summary>
	/// Requires Permission.Db here, and TakeOverOrder then also requires Permission.Hc. Because ||
	/// short-circuits, the scan dialog is never shown when the order is already in state 7 held by
	/// the current user.
	/// </summary>
	private void ContinueButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.Db))
			{
				if (new MyTools().SprawdzHurtDetalKomunikat(this.CurrentOrder.Hurt))
				{
					using (ScanPackingDialog dialog = new ScanPackingDialog())
					{
						dialog.headerLabel.Text = "Usunięcie z zamówienia (wyklucz z dalszej realizacji)";
						dialog.confirmCheckBox.Visible = false;
						dialog.mainLabel.Text = this.CurrentOrder.NrKuwPolaOdstawczego;
						dialog.containerNumbers = (from part in this.CurrentOrder.NrKuwPolaOdstawczego.Split(OrderPickingPanel.Separator.ToCharArray())
				where !string.IsNullOrEmpty(part)
				select part).ToList<string>();
						if ((this.CurrentOrder.StanRealizacji == 7 && this.CurrentOrder.OsobaRealizujaca == FormMain.ZalogowanyUzytkownik_ImieiNazwisko) || dialog.ShowDialog() == DialogResult.OK)
						{
							this.TakeOverOrder();
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb buttonPobierzSpecjalnieWybranePozycje", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message);
		}
	}

	/// <summary>
	/// Requires Permission.Bd, state 8 and a Yes answer, then raises orderRealized with the order.
	/// The panel itself changes neither the order nor its buttons.
	/// </summary>
	private void MassCloseButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.Bd))
			{
				if (new MyTools().SprawdzHurtDetalKomunikat(this.CurrentOrder.Hurt))
				{
					if (this.CurrentOrder != null && this.CurrentOrder.StanRealizacji == 8 && MessageBox.Show("Czy masowo zamknąć kompletowanie danego P.O. które jest \"Do wysłania\" ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes && this.orderRealized != null)
					{
						this.orderRealized(this.CurrentOrder);
					}
				}
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb buttonMasoweZamkniecie_Click", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message);
		}
	}

	/// <summary>
	/// Does nothing unless the last LoadOrder received a pallet.
	/// </summary>
	private void PalletButton_Click(object sender, EventArgs e)
	{
		try
		{
			if (this.currentPallet != null)
			{
				using (PalletItemsForm form = new PalletItemsForm())
				{
					form.LoadPallet(this.currentPallet);
					form.ShowDialog();
				}
			}
		}
		catch (Exception ex)
		{
			this.log.Error("[Wyjątek] logPoprawCb buttonPodmienPaletke_Click", ex);
			MessageBox.Show("Błąd logPoprawCb ustalania pozycji " + ex.Message);
		}
	}

	/// <summary>
	/// Disposes the designer container only on an explicit dispose, before the base control
	/// releases its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.containerLabel = new Label();
		this.orderInfoLabel = new Label();
		this.takeOverButton = new Button();
		this.infoPanel = new Panel();
		this.notesButton = new Button();
		this.palletButton = new Button();
		this.actionButton = new Button();
		this.mainPanel = new Panel();
		this.continueButton = new Button();
		this.realizeButton = new Button();
		this.massCloseButton = new Button();
		this.infoPanel.SuspendLayout();
		this.mainPanel.SuspendLayout();
		base.SuspendLayout();
		this.containerLabel.Dock = DockStyle.Top;
		this.containerLabel.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		this.containerLabel.Location = new Point(0, 28);
		this.containerLabel.Name = "OX7p7piua";
		this.containerLabel.Size = new Size(320, 28);
		this.containerLabel.Text = "OX7p7piua";
		this.containerLabel.TextAlign = ContentAlignment.TopCenter;
		this.orderInfoLabel.Dock = DockStyle.Fill;
		this.orderInfoLabel.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular);
		this.orderInfoLabel.Location = new Point(0, 56);
		this.orderInfoLabel.Name = "OX7p7bNua2";
		this.orderInfoLabel.Size = new Size(225, 0);
		this.orderInfoLabel.Text = "OX7p7bNua2";
		this.orderInfoLabel.TextAlign = ContentAlignment.TopCenter;
		this.takeOverButton.BackColor = Color.FromArgb(224, 224, 224);
		this.takeOverButton.Dock = DockStyle.Bottom;
		this.takeOverButton.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		this.takeOverButton.Location = new Point(0, 220);
		this.takeOverButton.Name = "OX7p7y1ua3";
		this.takeOverButton.Size = new Size(320, 80);
		this.takeOverButton.TabIndex = 3;
		this.takeOverButton.Text = "Zatwierdź i kontynuuj";
		this.takeOverButton.Visible = false;
		this.takeOverButton.Click += new EventHandler(this.TakeOverButton_Click);
		this.infoPanel.Controls.Add(this.orderInfoLabel);
		this.infoPanel.Controls.Add(this.notesButton);
		this.infoPanel.Controls.Add(this.containerLabel);
		this.infoPanel.Controls.Add(this.palletButton);
		this.infoPanel.Controls.Add(this.actionButton);
		this.infoPanel.Dock = DockStyle.Fill;
		this.infoPanel.Location = new Point(0, 0);
		this.infoPanel.Name = "OX7p7njua4";
		this.infoPanel.Size = new Size(320, 0);
		this.notesButton.BackColor = Color.FromArgb(255, 128, 255);
		this.notesButton.Dock = DockStyle.Right;
		this.notesButton.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
		this.notesButton.ForeColor = Color.Black;
		this.notesButton.Location = new Point(225, 56);
		this.notesButton.Name = "OX7p7hHua5";
		this.notesButton.Size = new Size(95, 0);
		this.notesButton.TabIndex = 5;
		this.notesButton.Text = "OX7p7ssua6";
		this.notesButton.Visible = false;
		this.notesButton.Click += new EventHandler(this.NotesButton_Click);
		this.palletButton.BackColor = Color.Beige;
		this.palletButton.Dock = DockStyle.Top;
		this.palletButton.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		this.palletButton.Location = new Point(0, 0);
		this.palletButton.Name = "OX7p79eOX7p7hzOX7p7R7me";
		this.palletButton.Size = new Size(320, 28);
		this.palletButton.TabIndex = 10;
		this.palletButton.Text = "OX7p7piua";
		this.palletButton.Visible = false;
		this.palletButton.Click += new EventHandler(this.PalletButton_Click);
		this.actionButton.BackColor = Color.FromArgb(255, 255, 192);
		this.actionButton.Dock = DockStyle.Bottom;
		this.actionButton.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold);
		this.actionButton.Location = new Point(0, -44);
		this.actionButton.Name = "OX7p7iWua7";
		this.actionButton.Size = new Size(320, 44);
		this.actionButton.TabIndex = 8;
		this.actionButton.Text = "Zrealizuj";
		this.actionButton.Click += new EventHandler(this.ActionButton_Click);
		this.mainPanel.Controls.Add(this.infoPanel);
		this.mainPanel.Controls.Add(this.continueButton);
		this.mainPanel.Controls.Add(this.realizeButton);
		this.mainPanel.Controls.Add(this.massCloseButton);
		this.mainPanel.Controls.Add(this.takeOverButton);
		this.mainPanel.Dock = DockStyle.Fill;
		this.mainPanel.Location = new Point(0, 0);
		this.mainPanel.Name = "OX7p75cua8";
		this.mainPanel.Size = new Size(320, 300);
		this.continueButton.BackColor = Color.FromArgb(224, 224, 224);
		this.continueButton.Dock = DockStyle.Bottom;
		this.continueButton.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		this.continueButton.Location = new Point(0, -20);
		this.continueButton.Name = "OX7p7hAua9";
		this.continueButton.Size = new Size(320, 80);
		this.continueButton.TabIndex = 6;
		this.continueButton.Text = "Zatwierdź i kontynuuj";
		this.continueButton.Visible = false;
		this.continueButton.Click += new EventHandler(this.ContinueButton_Click);
		this.realizeButton.BackColor = Color.FromArgb(224, 224, 224);
		this.realizeButton.Dock = DockStyle.Bottom;
		this.realizeButton.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		this.realizeButton.Location = new Point(0, 60);
		this.realizeButton.Name = "OX7p742ua10";
		this.realizeButton.Size = new Size(320, 80);
		this.realizeButton.TabIndex = 4;
		this.realizeButton.Text = "OX7p720ua11";
		this.realizeButton.Visible = false;
		this.realizeButton.Click += new EventHandler(this.RealizeButton_Click);
		this.massCloseButton.BackColor = Color.FromArgb(224, 224, 224);
		this.massCloseButton.Dock = DockStyle.Bottom;
		this.massCloseButton.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
		this.massCloseButton.Location = new Point(0, 140);
		this.massCloseButton.Name = "OX7p7hEua12";
		this.massCloseButton.Size = new Size(320, 80);
		this.massCloseButton.TabIndex = 5;
		this.massCloseButton.Text = "Masowe zamknięcie koryguj.resz";
		this.massCloseButton.Visible = false;
		this.massCloseButton.Click += new EventHandler(this.MassCloseButton_Click);
		base.AutoScaleMode = AutoScaleMode.None;
		base.Controls.Add(this.mainPanel);
		base.Name = "OX7p7fnua13";
		base.Size = new Size(320, 300);
		this.infoPanel.ResumeLayout(false);
		this.mainPanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// The same separator splits container numbers and also joins the person history in
	/// TakeOverOrder.
	/// </summary>
	private static readonly string Separator = StringDecoder.GetString(-1180404056);

	private PackingDocumentCallback orderChanged;

	private ShippingDocumentCallback orderRealized;

	private ClearRequested orderCancelled;

	private log4net.ILog log = LogManager.GetLogger(typeof(OrderPickingPanel));

	/// <summary>
	/// Set by LoadOrder and read by every click handler; TakeOverOrder edits it in place.
	/// </summary>
	public DokumentRowWS_Kompletacja CurrentOrder;

	/// <summary>
	/// Non-null only while the last loaded container was a PaletaRowWS.
	/// </summary>
	private PaletaRowWS currentPallet;

	private IContainer components;

	private Label containerLabel;

	private Label orderInfoLabel;

	private Button takeOverButton;

	private Panel infoPanel;

	private Panel mainPanel;

	private Button realizeButton;

	private Button notesButton;

	private Button actionButton;

	private Button massCloseButton;

	private Button continueButton;

	private Button palletButton;
}
