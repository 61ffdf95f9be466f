/*
 * Hosts an OkreslanieKuwety control that shows a completion document and lets the operator attach
 * a scanned tote field to it. Scans arrive in OnBarcodeScanned, which passes only tote-field
 * results to AssignShelfPlace. AssignShelfPlace asks the provider which order now holds that
 * field, then either remembers the field in LastShelf or adds it to the control's document. The
 * control's four buttons only record an EditResult, set DialogResult and close. AssignOneTimeId,
 * AssignPalletId and UpdateOrder send the control's KompletacjaDok to the provider, and like the
 * other methods here they log and show failures instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;

public sealed class PackingShelfForm : BaseScanForm
{
	/// <summary>
	/// Set by each button handler before closing; AssignShelfPlace also sets it to Zatwierdz but
	/// leaves the form open.
	/// </summary>
	public EditResult Result;

	/// <summary>
	/// Holds the scanned field when it belongs to another order, another operator or an order in
	/// state 5 or 6.
	/// </summary>
	public KuwPoleOdstwczeWS LastShelf;

	private IContainer components;

	public OkreslanieKuwety ShelfControl;

	/// <summary>
	/// Hands the document to the control for display; any exception is logged and shown, never
	/// rethrown.
	/// </summary>
	public void SaveDocument(DokumentRowWS_Kompletacja Dokument)
	{
		try
		{
			this.ShelfControl.ShowKompletacja(Dokument);
		}
		catch (Exception ex)
		{
			logger.Error("OkreslanieDokumentu_ButtonDokKompletacjaClick", ex);
			MessageBox.Show("Wystąpił wyjątek: " + ex.Message);
		}
	}

	/// <summary>
	/// The provider returns the order now tied to the scanned field. If none is returned, or that
	/// order is held by this operator, is not in state 5 or 6 and has the same Id as document, the
	/// field is added to document after a permission check. Otherwise it is only stored in
	/// LastShelf. A provider message or an exception returns early and leaves LastShelf and Result
	/// unchanged.
	/// </summary>
	public void AssignShelfPlace(DokumentRowWS_Kompletacja document, KuwPoleOdstwczeWS shelf, bool showMessage)
	{
		DokumentRowWS_Kompletacja dokumentRowWS_Kompletacja = null;
		bool flag = true;
		try
		{
			string komunikat = string.Empty;
			dokumentRowWS_Kompletacja = CreateGarlelorProvider().Kompletacja_PobierzZamowienia_KuwPole(shelf, Settings.Default.IDMagazynu, true, out komunikat);
			if (komunikat != string.Empty)
			{
				logger.Error("OkreslanieDokumentu_OdczytanoKodKreskowy: " + komunikat);
				MessageBox.Show("Wystąpił wyjątek: " + komunikat);
				return;
			}
			else
			{
				// Example: returned order Id 7, same operator, state 3, document.Id 7 gives false,
				// so the field is added; with document.Id 8 it gives true.
				flag = dokumentRowWS_Kompletacja != null && (dokumentRowWS_Kompletacja.OsobaRealizujaca != FormMain.ZalogowanyUzytkownik_ImieiNazwisko || dokumentRowWS_Kompletacja.StanRealizacji == 5 || dokumentRowWS_Kompletacja.StanRealizacji == 6 || dokumentRowWS_Kompletacja.Id != document.Id);
			}
		}
		catch (Exception ex)
		{
			logger.Error("OkreslanieDokumentu_OdczytanoKodKreskowy", ex);
			MessageBox.Show(ex.Message, "Kompletacja Zamowien", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			return;
		}
		if (flag)
		{
			this.LastShelf = shelf;
			if (showMessage)
			{
				MessageDeduplicator.ShowMessageOnce("Wybrano kuwetę " + shelf.NrKuwety + " dla " + dokumentRowWS_Kompletacja.NumerPelny, "Kompletacja Zamowien", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
		}
		else
		{
			// Without the Kompletacja permission nothing is added and Result keeps its value.
			if (!FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.Kompletacja))
			{
				return;
			}
			this.ShelfControl.DodajPoleOdstawcze(document, shelf);
			this.Result = EditResult.Zatwierdz;
		}
	}

	private void OnResize(object sender, EventArgs e)
	{
		new LayoutHelper().ApplyFormLayout(this);
	}

	/// <summary>
	/// Scanned objects other than tote fields are ignored without a message; tote fields go to
	/// AssignShelfPlace with the control's current document.
	/// </summary>
	private void OnBarcodeScanned(string ean, string upc)
	{
		try
		{
			string Komunikat = string.Empty;
			ObiektZKodemKreskowym obiektZKodemKreskowym2 = this.CreateScanContext().GetBarcodeItemMulti(false, ean, upc, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out Komunikat);
			if (Komunikat != string.Empty)
			{
				logger.Error("OkreslanieDokumentu_OdczytanoKodKreskowy: " + Komunikat);
				MessageBox.Show("Wystąpił wyjątek: " + Komunikat);
			}
			else
			{
				if (!(obiektZKodemKreskowym2 is KuwPoleOdstwczeWS))
				{
					return;
				}
				this.AssignShelfPlace(this.ShelfControl.KompletacjaDok, (KuwPoleOdstwczeWS)obiektZKodemKreskowym2, showMessage: true);
			}
		}
		catch (Exception ex)
		{
			logger.Error("OkreslanieDokumentu_OdczytanoKodKreskowy", ex);
			MessageBox.Show("Wystąpił wyjątek: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}
	}

	private void OnCofnijClicked(object sender, EventArgs e)
	{
		this.Result = EditResult.Cofnij;
		base.DialogResult = DialogResult.Cancel;
		Close();
	}

	/// <summary>
	/// Records Anuluj but closes with DialogResult.OK, so only Result tells this outcome apart from
	/// Zatwierdz and the pallet button.
	/// </summary>
	private void OnNadajIdentJednorazowyClicked(object sender, EventArgs e)
	{
		this.Result = EditResult.Anuluj;
		base.DialogResult = DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Returns the provider's output, or null after logging and showing a provider message or an
	/// exception.
	/// </summary>
	internal DokumentRowWS_SynchOutput AssignOneTimeId(SynchInput_Dokumenty[] docs)
	{
		try
		{
			string Komunikat = string.Empty;
			DokumentRowWS_SynchOutput dokumentRowWS_SynchOutput = CreateGarlelorProvider().Kompletacja_ZamowienieNadajIDrukujIdJednorazowy(docs, this.ShelfControl.KompletacjaDok, Settings.Default.IDMagazynu, true, new MyTools().GenerujParametryFiltr(), out Komunikat);
			if (Komunikat != string.Empty)
			{
				logger.Error("OkreslanieDokumentu_buttonIdentJednorazowyClick: " + Komunikat);
				MessageBox.Show("Wystąpił wyjątek: " + Komunikat);
				return null;
			}
			return dokumentRowWS_SynchOutput;
		}
		catch (Exception ex)
		{
			logger.Error("OkreslanieDokumentu_ButtonIdentJednorazowyClick", ex);
			MessageBox.Show("Wystąpił wyjątek: " + ex.Message);
			return null;
		}
	}

	private void OnNadajIdentPaletowyClicked(object sender, EventArgs e)
	{
		this.Result = EditResult.NadajIDrukujIdentPalety;
		base.DialogResult = DialogResult.OK;
		Close();
	}

	internal DokumentRowWS_SynchOutput AssignPalletId(SynchInput_Dokumenty[] docs)
	{
		try
		{
			PaletaRowWS paletaRowWS = new PaletaRowWS();
			// The Specified flag is set alongside TypPalety, following the XmlSerializer
			// convention in which a value is sent only when its Specified flag is true.
			paletaRowWS.TypPalety = 2;
			paletaRowWS.TypPaletySpecified = true;
			// The pallet is named from the document number: a NumerPelny of ZK/12 gives Pal_ZK/12.
			paletaRowWS.NrKuwety = "Pal_" + this.ShelfControl.KompletacjaDok.NumerPelny;
			string Komunikat = string.Empty;
			DokumentRowWS_SynchOutput result = CreateGarlelorProvider().Kompletacja_NadajIDrukujIdPalety(docs, this.ShelfControl.KompletacjaDok, Settings.Default.IDMagazynu, true, new MyTools().GenerujParametryFiltr(), paletaRowWS, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out Komunikat);
			if (Komunikat != string.Empty)
			{
				logger.Error("OkreslanieDokumentu_buttonIdentJednorazowyClick: " + Komunikat);
				MessageBox.Show("Wystąpił wyjątek: " + Komunikat);
				return null;
			}
			return result;
		}
		catch (Exception ex)
		{
			logger.Error("OkreslanieDokumentu_buttonIdentPaletowyClick", ex);
			MessageBox.Show("Wystąpił wyjątek: " + ex.Message);
			return null;
		}
	}

	private void OnZatwierdzClicked(object sender, EventArgs e)
	{
		this.Result = EditResult.Zatwierdz;
		base.DialogResult = DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Sends the order update for the logged-in operator and returns null when Stan carries a
	/// message or an exception occurs.
	/// </summary>
	internal DokumentRowWS_SynchOutput UpdateOrder(SynchInput_Dokumenty[] docs)
	{
		try
		{
			string Stan = string.Empty;
			DokumentRowWS_SynchOutput dokumentRowWS_SynchOutput = CreateGarlelorProvider().Kompletacja_AktualizujZamowienie(docs, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, this.ShelfControl.KompletacjaDok, Settings.Default.IDMagazynu, true, new MyTools().GenerujParametryFiltr(), out Stan);
			if (Stan != string.Empty)
			{
				logger.Error("OkreslanieDokumentu_ButtonZatwierdzClick: " + Stan);
				MessageBox.Show("Wystąpił wyjątek: " + Stan);
				return null;
			}
			return dokumentRowWS_SynchOutput;
		}
		catch (Exception ex)
		{
			logger.Error("OkreslanieDokumentu_ButtonZatwierdzClick", ex);
			MessageBox.Show("Wystąpił wyjątek: " + ex.Message);
			return null;
		}
	}

	/// <summary>
	/// The layout is built first so that auto-scaling applies to the finished controls.
	/// </summary>
	public PackingShelfForm()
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
	/// Wires the control's button events and the scan listener; each resize reapplies the form
	/// layout.
	/// </summary>
	private void InitializeComponent()
	{
		this.ShelfControl = new OkreslanieKuwety();
		base.SuspendLayout();
		this.ShelfControl.Dock = DockStyle.Fill;
		this.ShelfControl.Location = new System.Drawing.Point(0, 0);
		this.ShelfControl.Name = "okreslanieCalegoDokumentuControl1";
		this.ShelfControl.Size = new System.Drawing.Size(320, 300);
		this.ShelfControl.TabIndex = 0;
		this.ShelfControl.ButtonNadajIdentJednorazowyClicked += OnNadajIdentJednorazowyClicked;
		this.ShelfControl.ButtonCofnijClicked += OnCofnijClicked;
		this.ShelfControl.ButtonZatwierdzClicked += OnZatwierdzClicked;
		this.ShelfControl.ButtonNadajIdentPaletowyClicked += OnNadajIdentPaletowyClicked;
		base.AutoScaleMode = AutoScaleMode.None;
		base.ClientSize = new System.Drawing.Size(320, 300);
		base.ControlBox = false;
		base.Controls.Add(this.ShelfControl);
		base.FormBorderStyle = FormBorderStyle.None;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "OkreslanieDokumentu";
		AddScanListener(new BarcodeScannedHandler(OnBarcodeScanned));
		base.Resize += OnResize;
		base.ResumeLayout(false);
	}
}
