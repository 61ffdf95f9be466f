/*
 * Runs the main screen: a header with a title button and a logout button sits above overlapping
 * full-size panels, and only one panel is brought forward at a time. Events from the main menu and
 * the welcome panel reach handlers that need a logged-in operator on the main form and a passed
 * permission check before they show a work panel and call its KomponentWybranoZMenu. A scanned
 * barcode goes to the visible picking-type panel if one is active. Otherwise the server identifies
 * it as an operator, a logout or something else. HandleLogout is the shared reset, and both
 * settings paths end with it.
 */
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WelraVex;

public sealed class MainView : ScannerBaseControl
{
	/// <summary>
	/// Filled through AddLogoutRequested and RemoveLogoutRequested, and raised only from
	/// OnLogoutClicked after both confirmations, with null event args.
	/// </summary>
	private EventHandler logoutRequested;

	/// <summary>
	/// Disposed with the view in Dispose when not null.
	/// </summary>
	private IContainer components;

	public Button titleButton;

	private Button logoutButton;

	private Panel headerPanel;

	public PickingForm pickingPanel;

	public Others.MainMenuBig mainMenu;

	public Inwentaryzacja.InwentaryzacjaMagazynowa inventoryPanel;

	public ReceivingPanel receivingPanel;

	public WorkspacePanel packingPanel;

	public Uzupelnianie.Uzupelnianie replenishmentPanel;

	public DeliveryPanel deliveryPanel;

	public Others.Welcome welcomePanel;

	public MainView()
	{
		this.InitializeComponent();
		// Auto-scaling runs before the stretch below, so the stretch works on the already-scaled
		// controls.
		new LayoutHelper().ApplyAutoScale(this);
		LayoutHelper layoutHelper = new LayoutHelper();
		// Only the panels in this array are stretched to the screen.
		Control[] controls = new Control[6] { this.welcomePanel, mainMenu, pickingPanel, inventoryPanel, receivingPanel, packingPanel };
		layoutHelper.StretchChildrenToScreen(this, controls);
		titleButton.Text = Program.m_fullSoftwareName;
	}

	/// <summary>
	/// Synchronized locks on this instance, so concurrent adds and removes do not lose a handler;
	/// combining with a null field just yields the handler.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddLogoutRequested(EventHandler handler)
	{
		logoutRequested = (EventHandler)Delegate.Combine(logoutRequested, handler);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveLogoutRequested(EventHandler handler)
	{
		// Removing the last handler leaves the field null, which the null check before raising in
		// OnLogoutClicked relies on.
		logoutRequested = (EventHandler)Delegate.Remove(logoutRequested, handler);
	}

	public void ShowLoginRequiredMessage()
	{
		// The same decoded string serves as both the text and the caption.
		MessageDeduplicator.ShowMessageOnce(StringDecoder.GetString(-1180377353), StringDecoder.GetString(-1180377353), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
	}

	public override void OdczytanoKodKreskowy(string code, string codeType)
	{
		try
		{
			// A visible panel implementing IKompletacjaView takes the scan itself, and the return
			// keeps the server lookup from also running.
			if (activePanel != null && activePanel.Visible && activePanel is IKompletacjaView)
			{
				((IKompletacjaView)activePanel).OdczytanoKodKreskowy(code, codeType);
				return;
			}
			string errorMessage = string.Empty;
			// Passes the configured warehouse id and the logged-in operator's name; failures come
			// back through errorMessage rather than as an exception.
			ObiektZKodemKreskowym obj = CreateDocumentService().GetBarcodeItem(false, code, codeType, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out errorMessage);
			if (errorMessage != string.Empty)
			{
				log.Error(StringDecoder.GetString(-1180377324) + errorMessage);
				MessageBox.Show(StringDecoder.GetString(-1180405087) + errorMessage);
				return;
			}
			// An operator object logs that operator in, and a logout object resets the view
			// showing its name. Any other object triggers the login prompt, except on the main
			// menu, where it is ignored.
			if (obj is OperatorRowWS)
			{
				GetMainForm().ZalogowanyUzytkownik = (OperatorRowWS)obj;
			}
			else if (obj is WylogowanieRowWS)
			{
				HandleLogout((WylogowanieRowWS)obj);
			}
			else if (activePanel != mainMenu)
			{
				ShowLoginRequiredMessage();
			}
		}
		catch (Exception ex)
		{
			// Any failure is logged and shown to the user, and is not rethrown to the scanner.
			log.Error(StringDecoder.GetString(-1180377295), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}
	}

	private void OnTitleClicked(object sender, EventArgs e)
	{
		try
		{
			// The title button returns to the main menu only while someone is logged in.
			if (GetMainForm().ZalogowanyUzytkownik != null)
			{
				ShowPanel(mainMenu);
				return;
			}
			ShowLoginRequiredMessage();
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180377251), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	/// <summary>
	/// Each menu handler follows the same gate. With no operator, the login message is shown. With
	/// a refused permission, the handler returns and the current panel stays. Otherwise the panel
	/// is shown first and is then told it was chosen from the menu.
	/// </summary>
	private void OnReceivingClicked(object sender, EventArgs e)
	{
		try
		{
			if (GetMainForm().ZalogowanyUzytkownik != null)
			{
				// Each handler passes its own permission value to UprawnionyKomunikat.
				if (!FormMain.Ochrona.UprawnionyKomunikat((Others.Ochroniarz.Permission)2050100))
				{
					return;
				}
				ShowPanel(receivingPanel);
				receivingPanel.KomponentWybranoZMenu();
			}
			else
			{
				ShowLoginRequiredMessage();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180377242), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnInventoryClicked(object sender, EventArgs e)
	{
		try
		{
			if (GetMainForm().ZalogowanyUzytkownik != null)
			{
				if (!FormMain.Ochrona.UprawnionyKomunikat((Others.Ochroniarz.Permission)2070100))
				{
					return;
				}
				ShowPanel(inventoryPanel);
				inventoryPanel.KomponentWybranoZMenu();
			}
			else
			{
				ShowLoginRequiredMessage();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180377216), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnPickingClicked(object sender, EventArgs e)
	{
		try
		{
			if (GetMainForm().ZalogowanyUzytkownik != null)
			{
				if (!FormMain.Ochrona.UprawnionyKomunikat((Others.Ochroniarz.Permission)2020100))
				{
					return;
				}
				ShowPanel(pickingPanel);
				pickingPanel.KomponentWybranoZMenu();
			}
			else
			{
				ShowLoginRequiredMessage();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180377134), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnPackingClicked(object sender, EventArgs e)
	{
		try
		{
			if (GetMainForm().ZalogowanyUzytkownik != null)
			{
				if (!FormMain.Ochrona.UprawnionyKomunikat((Others.Ochroniarz.Permission)2030100))
				{
					return;
				}
				ShowPanel(packingPanel);
				packingPanel.KomponentWybranoZMenu();
			}
			else
			{
				ShowLoginRequiredMessage();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180377095), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnReplenishmentClicked(object sender, EventArgs e)
	{
		try
		{
			if (GetMainForm().ZalogowanyUzytkownik != null)
			{
				if (!FormMain.Ochrona.UprawnionyKomunikat((Others.Ochroniarz.Permission)2060100))
				{
					return;
				}
				ShowPanel(replenishmentPanel);
				replenishmentPanel.KomponentWybranoZMenu();
			}
			else
			{
				ShowLoginRequiredMessage();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180379127), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnDeliveryClicked(object sender, EventArgs e)
	{
		try
		{
			if (GetMainForm().ZalogowanyUzytkownik != null)
			{
				if (!FormMain.Ochrona.UprawnionyKomunikat((Others.Ochroniarz.Permission)2040100))
				{
					return;
				}
				ShowPanel(deliveryPanel);
				deliveryPanel.KomponentWybranoZMenu();
			}
			else
			{
				ShowLoginRequiredMessage();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180379068), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnLogoutClicked(object sender, EventArgs e)
	{
		try
		{
			// Two yes/no prompts: the first resets the view, and the second decides whether
			// logoutRequested is raised. Answering No to the second leaves the welcome panel
			// showing with no operator.
			if (MessageBox.Show(StringDecoder.GetString(-1180378987), StringDecoder.GetString(-1180378987), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				HandleLogout(null);
				if (MessageBox.Show(StringDecoder.GetString(-1180378972), StringDecoder.GetString(-1180378972), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes && logoutRequested != null)
				{
					logoutRequested(this, null);
				}
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180378931), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnSettingsClicked(object sender, EventArgs e)
	{
		try
		{
			// When Program.APPWORKS is false, DoProgramStartStuff runs instead and no PIN is
			// asked.
			if (!Program.APPWORKS)
			{
				new MyTools().DoProgramStartStuff();
				return;
			}
			log.Info(StringDecoder.GetString(-1180378904));
			// The entered PIN is checked against PinAdministratora from
			// FormMain.SettingsAppInstance, and a refusal is logged before returning.
			if (!new MyTools().PytajoPinAdministratora(FormMain.SettingsAppInstance.PinAdministratora))
			{
				log.Info(StringDecoder.GetString(-1180378841));
				return;
			}
			Others.Konfiguracja konfiguracja = new Others.Konfiguracja();
			try
			{
				// Changes apply only on OK. The settings are then saved, designer mode is set from
				// InterfejsBW, display settings are reapplied from a new Settings instance, and
				// the operator is logged out.
				if (konfiguracja.ShowDialog() == DialogResult.OK)
				{
					konfiguracja.SaveSettings();
					ScalingDefaults.SetDesignerMode(konfiguracja.InterfejsBW);
					ZastosujUstawieniaWyswietlania(new Settings());
					HandleLogout(null);
				}
			}
			finally
			{
				((IDisposable)konfiguracja)?.Dispose();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180378806), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	private void OnServerSettingsClicked(object sender, EventArgs e)
	{
		try
		{
			if (!Program.APPWORKS)
			{
				new MyTools().DoProgramStartStuff();
				return;
			}
			log.Info(StringDecoder.GetString(-1180378727));
			if (!new MyTools().PytajoPinAdministratora(FormMain.SettingsAppInstance.PinAdministratora))
			{
				log.Info(StringDecoder.GetString(-1180378562));
				return;
			}
			// On this path the login dialog comes first, and cancelling it changes nothing. Its
			// SessionToken is stored in Program.ServerNIP.
			LoginForm loginForm = new LoginForm(ScalingDefaults.GetScalingEnabled());
			try
			{
				if (loginForm.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				Program.ServerNIP = loginForm.SessionToken;
				Others.Konfiguracja konfiguracja = new Others.Konfiguracja();
				try
				{
					// With its cancel button hidden, the configuration dialog's settings are saved
					// whatever ShowDialog returns.
					konfiguracja.buttonCancel.Visible = false;
					konfiguracja.ShowDialog();
					konfiguracja.SaveSettings();
				}
				finally
				{
					((IDisposable)konfiguracja).Dispose();
				}
				ZastosujUstawieniaWyswietlania(new Settings());
				HandleLogout(null);
			}
			finally
			{
				((IDisposable)loginForm).Dispose();
			}
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180378497), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	public void HandleLogout(WylogowanieRowWS logout)
	{
		try
		{
			// The title shows the logout object's Nazwa when one is given, otherwise the full
			// software name.
			titleButton.Text = ((logout != null) ? logout.Nazwa : Program.m_fullSoftwareName);
			Text = Program.m_fullSoftwareName;
			welcomePanel.Visible = true;
			GetMainForm().ZalogowanyUzytkownik = null;
			// activePanel may already be null, for example on a repeated logout.
			if (activePanel != null)
			{
				activePanel.Visible = false;
				activePanel.SendToBack();
			}
			welcomePanel.Visible = true;
			welcomePanel.BringToFront();
			// With activePanel null, the next scan skips panel routing and, since the main menu is
			// not active, shows the login prompt.
			activePanel = null;
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180378488), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	public override void ZastosujUstawieniaWyswietlania(Settings settings)
	{
		try
		{
			// The main form is updated first and the base class last, so the base sees settings the child
			// controls have already applied.
			GetMainForm().ZastosujUstawieniaWyswietlania(settings);
			mainMenu.ZastosujUstawieniaWyswietlania(settings);
			welcomePanel.ZastosujUstawieniaWyswietlania(settings);
			base.ZastosujUstawieniaWyswietlania(settings);
		}
		catch (Exception ex)
		{
			log.Error(StringDecoder.GetString(-1180378461), ex);
			MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Components are disposed only on an explicit dispose, not from a finalizer.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The header is added to Controls last. WinForms docks controls from the end of the
	/// collection, so the header takes its 30-pixel top strip first and the Fill panels share the
	/// 320x270 below it. The panels overlap, and visibility and z-order decide which one shows.
	/// </summary>
	private void InitializeComponent()
	{
		titleButton = new Button();
		logoutButton = new Button();
		headerPanel = new Panel();
		welcomePanel = new Others.Welcome();
		mainMenu = new Others.MainMenuBig();
		pickingPanel = new PickingForm();
		inventoryPanel = new Inwentaryzacja.InwentaryzacjaMagazynowa();
		receivingPanel = new ReceivingPanel();
		packingPanel = new WorkspacePanel();
		replenishmentPanel = new Uzupelnianie.Uzupelnianie();
		deliveryPanel = new DeliveryPanel();
		headerPanel.SuspendLayout();
		SuspendLayout();
		titleButton.BackColor = Color.LimeGreen;
		titleButton.Dock = DockStyle.Fill;
		titleButton.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Bold);
		titleButton.ForeColor = Color.White;
		titleButton.Location = new Point(0, 0);
		titleButton.Name = StringDecoder.GetString(-1180378379);
		titleButton.Size = new Size(294, 30);
		titleButton.TabIndex = 8;
		titleButton.Text = StringDecoder.GetString(-1180378385);
		titleButton.Click += OnTitleClicked;
		logoutButton.BackColor = Color.FromArgb(0, 64, 192);
		logoutButton.Dock = DockStyle.Right;
		logoutButton.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
		logoutButton.ForeColor = Color.White;
		logoutButton.Location = new Point(294, 0);
		logoutButton.Name = StringDecoder.GetString(-1180378344);
		logoutButton.Size = new Size(26, 30);
		logoutButton.TabIndex = 0;
		logoutButton.Text = StringDecoder.GetString(-1180378316);
		logoutButton.Click += OnLogoutClicked;
		headerPanel.Controls.Add(titleButton);
		headerPanel.Controls.Add(logoutButton);
		headerPanel.Dock = DockStyle.Top;
		headerPanel.Location = new Point(0, 0);
		headerPanel.Name = StringDecoder.GetString(-1180404458);
		headerPanel.Size = new Size(320, 30);
		welcomePanel.BackColor = Color.Cornsilk;
		welcomePanel.Dock = DockStyle.Fill;
		welcomePanel.Location = new Point(0, 30);
		welcomePanel.Name = StringDecoder.GetString(-1180378308);
		welcomePanel.Size = new Size(320, 270);
		welcomePanel.TabIndex = 2;
		welcomePanel.KonfiguracjaIPClickedEvt += OnServerSettingsClicked;
		welcomePanel.KonfiguracjaClickedEvt += OnSettingsClicked;
		mainMenu.Dock = DockStyle.Fill;
		mainMenu.Location = new Point(0, 30);
		mainMenu.Name = StringDecoder.GetString(-1180378321);
		mainMenu.Size = new Size(320, 270);
		mainMenu.TabIndex = 3;
		mainMenu.InwentaryzacjaClickedEvt += OnInventoryClicked;
		mainMenu.KonfiguracjaClickedEvt += OnSettingsClicked;
		mainMenu.KompletacjaClickedEvt += OnPickingClicked;
		mainMenu.PakowanieClickedEvt += OnPackingClicked;
		mainMenu.PrzyjeciaDostawClickedEvt += OnReceivingClicked;
		mainMenu.DoreczeniaClickedEvt += OnDeliveryClicked;
		mainMenu.KonfiguracjaIPClickedEvt += OnServerSettingsClicked;
		mainMenu.UzupelnianieClickedEvt += OnReplenishmentClicked;
		pickingPanel.Dock = DockStyle.Fill;
		pickingPanel.Location = new Point(0, 30);
		pickingPanel.Name = StringDecoder.GetString(-1180378278);
		pickingPanel.Size = new Size(320, 270);
		pickingPanel.TabIndex = 4;
		inventoryPanel.Dock = DockStyle.Fill;
		inventoryPanel.Location = new Point(0, 30);
		inventoryPanel.Name = StringDecoder.GetString(-1180378245);
		inventoryPanel.Size = new Size(320, 270);
		inventoryPanel.TabIndex = 5;
		receivingPanel.Dock = DockStyle.Fill;
		receivingPanel.Location = new Point(0, 30);
		receivingPanel.Name = StringDecoder.GetString(-1180378213);
		receivingPanel.Size = new Size(320, 270);
		receivingPanel.TabIndex = 8;
		packingPanel.Dock = DockStyle.Fill;
		packingPanel.Location = new Point(0, 30);
		packingPanel.Name = StringDecoder.GetString(-1180378189);
		packingPanel.Size = new Size(320, 270);
		packingPanel.TabIndex = 10;
		replenishmentPanel.Dock = DockStyle.Fill;
		replenishmentPanel.Location = new Point(0, 30);
		replenishmentPanel.Name = StringDecoder.GetString(-1180378200);
		replenishmentPanel.Size = new Size(320, 270);
		replenishmentPanel.TabIndex = 12;
		deliveryPanel.Dock = DockStyle.Fill;
		deliveryPanel.Location = new Point(0, 30);
		deliveryPanel.Name = StringDecoder.GetString(-1180378172);
		deliveryPanel.Size = new Size(320, 270);
		deliveryPanel.TabIndex = 14;
		AutoScaleMode = AutoScaleMode.None;
		Controls.Add(welcomePanel);
		Controls.Add(mainMenu);
		Controls.Add(pickingPanel);
		Controls.Add(inventoryPanel);
		Controls.Add(receivingPanel);
		Controls.Add(packingPanel);
		Controls.Add(replenishmentPanel);
		Controls.Add(deliveryPanel);
		Controls.Add(headerPanel);
		Name = StringDecoder.GetString(-1180378117);
		Size = new Size(320, 300);
		headerPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}
