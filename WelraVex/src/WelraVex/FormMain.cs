/*
 * Main window of a handheld barcode app. The constructor fills the static fields, shows a splash
 * form and builds the layout. It then creates the scanner, sound and battery objects through
 * Program.MyDevice, each in its own try block. Load subscribes to scans, chooses the screen mode,
 * applies settings and runs the first battery check, and its finally closes the splash. Splash
 * progress runs in steps out of 7 across the constructor and Load. Scans go through
 * m_reader_OdczytanoKodKreskowyEvt onto the UI thread and then to either
 * BusinessFormOdczytanoKodEvt or main.
 */
using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Others;

namespace WelraVex
{
    /// <summary>
    /// Main window: owns the scanner, sound and battery objects, shows start-up progress on a
    /// splash form and routes scans and key presses to the MainView panel.
    /// </summary>
    public class FormMain : Form
    {
        #region zmienne

        /// <summary>
        /// Reassigned to the same logger at the start of the parameterless constructor.
        /// </summary>
        private new ILog log = LogManager.GetLogger(typeof(FormMain));
        /// <summary>
        /// Static copy of the logged-in name, set only when the ZalogowanyUzytkownik setter accepts
        /// a user.
        /// </summary>
        public static string ZalogowanyUzytkownik_ImieiNazwisko;

        /// <summary>Separator between the serial numbers of one order line.</summary>
        public const string SEPARATOR_SN = ";";
        /// <summary>
        /// Stays null until the setter accepts a user; assigning null clears it again.
        /// </summary>
        private OperatorRowWS _ZalogowanyUzytkownik = null;
        /// <summary>
        /// Static and shared across instances; the login setter replaces it only after the
        /// permission check passes.
        /// </summary>
        private static Ochroniarz _Ochrona = null;
        /// <summary>
        /// Zaloguj się w UpSte!
        /// </summary>
        public ProviderGarleLorGTExt.GarleLorWeb.OperatorRowWS ZalogowanyUzytkownik
        {
            get
            {
                return _ZalogowanyUzytkownik;
            }
            set
            {
                try
                {
                    // A non-null user must pass the licence check and then the
                    // UruchomienieProgramu permission check. If either fails, the setter returns
                    // and the previous user and Ochrona stay as they were. Null clears the user
                    // but leaves Ochrona set.
                    if (null != value)
                    {
                        // The licence is checked against the server time carried by the user row,
                        // not against the device clock.
                        if( !new MyTools().SprawdzLicencje( WelraVex.Settings.Default, value.ServerDateTime) )
                            return;

                        Ochroniarz ochrona = new Ochroniarz( value );
                        if( !ochrona.UprawnionyKomunikat( Ochroniarz.Permission.UruchomienieProgramu ) )
                            return;
                        // The new Ochroniarz becomes the shared static object before the user is
                        // stored, so any code that reads Ochrona sees it at once.
                        _Ochrona = ochrona;

                        _ZalogowanyUzytkownik = value;
                        ZalogowanyUzytkownik_ImieiNazwisko = _ZalogowanyUzytkownik.Imię_i_nazwisko;
                        
                        // The title button and the window caption both show the user's name.
                        main.titleButton.Text = _ZalogowanyUzytkownik.Imię_i_nazwisko;
                        this.Text = _ZalogowanyUzytkownik.Imię_i_nazwisko;
                        main.mainMenu.SendToBack();
                        main.ShowPanel(main.mainMenu);
                    }
                    else _ZalogowanyUzytkownik = null;

                }
                catch (Exception ex)
                {
                    // Steps that ran before the exception stay in effect. For example, if updating
                    // main throws, _Ochrona and _ZalogowanyUzytkownik are already replaced.
                    log.Error("zapytajSerwerKto() Z AnalizaSklepu... NIEUDANE", ex);
                    MessageBox.Show("Wystąpił błąd:" + ex.Message);
                }
            }
        }
        /// <summary>
        /// Obiekt zabezpieczający funkcje programu. Uprawnienia operatora.
        /// </summary>
        public static Ochroniarz Ochrona
        {
            get { return _Ochrona; }
            set { _Ochrona = value; }
        }
        /// <summary>
        /// Wyloguj się z UpSte!
        /// </summary>
        public ProviderGarleLorGTExt.GarleLorWeb.WylogowanieRowWS Wylogowanie
        {
            set
            {
                try
                {
                    // Logout handling is delegated to main; any exception is logged and shown, not
                    // rethrown.
                    main.HandleLogout(value);
                }
                catch (Exception ex)
                {
                    log.Error("genHandlerWylogowanie ... NIEUDANE", ex);
                    MessageBox.Show("Wystąpił błąd:" + ex.Message);
                }
            }

        }

        private SettingsProgressForm frmSplashScreen = null;
        /// <summary>
        /// Created by the device factory in the constructor; stays null if creation throws.
        /// </summary>
        public IBarcodeScannerService Reader;
        /// <summary>
        /// Static so code that has no form reference can play sounds; null if CreateSound threw.
        /// </summary>
        public static IOrderProcessor Sound = null;
        /// <summary>
        /// Read by timer_Battery_Tick for the level and charging state.
        /// </summary>
        public BatteryMonitor Battery;

        private System.ComponentModel.IContainer components;
        private MainView main;
        private System.Windows.Forms.Timer timer_Battery;
        #endregion
        #region events
        /// <summary>
        /// Does not call InitializeComponent, so main, the timer and the device objects all remain
        /// null.
        /// </summary>
        public FormMain(string test)
        {
        
        }
        /// <summary>
        /// The static fields and the splash (progress 1/7) come first, then InitializeComponent and
        /// layout, then the device objects. Each device has its own try block, so one failing
        /// device does not stop the others from being created.
        /// </summary>
        public FormMain()
        {
            Exception ex = null;
            log = LogManager.GetLogger(typeof(FormMain));
            try
            {
                log.Debug("Start programu...");
                // Instance, SettingsAppInstance and CacheAplikacji are assigned before anything
                // else; MyCache is built from the settings just stored.
                Instance = this;
                SettingsAppInstance = Settings.Default;
                CacheAplikacji = new MyCache( SettingsAppInstance );

                #region splashscreen
                frmSplashScreen = new SettingsProgressForm();
                frmSplashScreen.Owner = this;
                frmSplashScreen.Show();
                // Lets the splash paint before the rest of the startup work continues on this same
                // thread.
                Application.DoEvents();
                if (frmSplashScreen != null)
                {
                    frmSplashScreen.UstawPostep( 1, 7 );
                }
                #endregion
            }
            catch (Exception _ex)
            {
                ex = _ex;
                log.Error("OnStartup", ex);
                // Closing and nulling the splash here means every later UstawPostep call is
                // skipped by its null check.
                if (frmSplashScreen != null && frmSplashScreen.Visible == true)
                {
                    frmSplashScreen.Close();
                    frmSplashScreen.Dispose();
                    frmSplashScreen = null;
                }
            }

            log.Debug("Inicjuję komponenety...");
            // Runs outside any try block, so an exception here propagates out of the constructor.
            this.InitializeComponent();

            new LayoutHelper().ApplyAutoScale(this);

            // Stretches main to the screen after auto-scaling has been applied.
            new LayoutHelper().StretchChildrenToScreen(this, new Control[] { main });

            try
            {
                if (frmSplashScreen != null)
                {
                    frmSplashScreen.UstawPostep( 2, 7 );
                }

                this.Text = Program.m_fullSoftwareName;

                // Unhandled exceptions anywhere in the app domain are logged, and then the closing
                // logic runs.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(_Exception_UnhandledException);

                // main receives this form before any scan or key press can be routed to it.
                main.SetMainForm(this);
                try
                {
                    Reader = Program.MyDevice.pchNgeb();
                    // The scanner gets the SQL connection string from settings and is started
                    // straight away.
                    Reader.Initialize(Settings.Default.DBDirectMethodsSQLConnectionString);
                    Reader.Start(true);
                }
                catch (Exception _ex)
                {
                    // A device failure is logged and shown together with the vendor name, and
                    // startup continues without that object.
                    log.Error("Niepowodzenie połączenia ze skanerem kodów kreskowych. Sprawdzam co się stało..." + DeviceProfile.GetVendor(), _ex);
                    MessageBox.Show("Niepowodzenie połączenia ze skanerem kodów kreskowych. Sprawdzam co się stało..." + DeviceProfile.GetVendor());
                }

                try
                {
                    Sound = Program.MyDevice.CreateSound();
                }
                catch (Exception _ex)
                {
                    log.Error("Niepowodzenie połączenia z systemem dźwiękowym telefonu. Sprawdzam co się stało..." + DeviceProfile.GetVendor(), _ex);
                    MessageBox.Show("Niepowodzenie połączenia z systemem dźwiękowym telefonu. Sprawdzam co się stało..." + DeviceProfile.GetVendor());
                }

                try
                {
                    Battery = Program.MyDevice.CreateBattery();
                }
                catch (Exception _ex)
                {
                    log.Error("Niepowodzenie połączenia z odczytem baterii. Sprawdzam co się stało..." + DeviceProfile.GetVendor(), _ex);
                    MessageBox.Show("Niepowodzenie połączenia z odczytem baterii. Sprawdzam co się stało..." + DeviceProfile.GetVendor());
                }


                if (frmSplashScreen != null)
                {
                    frmSplashScreen.UstawPostep( 3, 7 );
                }
            }
            catch (Exception _ex)
            {
                ex = _ex;
                if (frmSplashScreen != null && frmSplashScreen.Visible == true)
                {
                    frmSplashScreen.Close();
                    frmSplashScreen.Dispose();
                    frmSplashScreen = null;
                }
                log.Error("OnStartup", ex);
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd:" + ex.Message);
            }

        }


        /// <summary>
        /// Continues splash progress from 5 to 7. The finally closes the splash whether or not
        /// these steps succeed.
        /// </summary>
        private void FormMain_Load(object a, System.EventArgs b)
        {
            Exception ex = null;
            try
            {
                if (frmSplashScreen != null)
                {
                    frmSplashScreen.UstawPostep( 5, 7 );
                }
                log.Debug("Reader.ExecuteScan...");
                #region inicjalizuję windows device enterprise scanner

                // Every scan goes through the marshalling dispatcher below, never straight to
                // main.
                Reader.BarcodeScanned += new BarcodeScannedHandler(m_reader_OdczytanoKodKreskowyEvt);


                // The same scaling flag later decides whether Closing and the logout path stop the
                // reader and leave full screen.
                if (false == ScalingDefaults.GetScalingEnabled())
                    WindowNative.EnterFullScreen(this);
                else
                    new LayoutHelper().ConfigureFormMode(this, true);

                new LayoutHelper().ScaleControl(this);

                if (frmSplashScreen != null)
                {
                    frmSplashScreen.UstawPostep( 6, 7 );
                }

                new MyTools().DoProgramStartStuff();
                
                main.ZastosujUstawieniaWyswietlania(Settings.Default);

                // Runs one battery check at once. This also enables the timer, which
                // InitializeComponent leaves disabled, so ticks start only from here.
                timer_Battery_Tick(null, null);
                if (frmSplashScreen != null)
                {
                    frmSplashScreen.UstawPostep( 7, 7 );
                }


                if (ScalingDefaults.GetScalingEnabled())
                {
                    // With scaling enabled, a scan of "ScanAppTest" with an empty type is pushed
                    // through the normal scan path.
                    m_reader_OdczytanoKodKreskowyEvt("ScanAppTest", string.Empty);
                }
                // Forces a full repaint after the layout and scaling changes.
                base.Invalidate();
                base.Update();
                this.Refresh();
                #endregion
            }
            catch (Exception _ex)
            {
                ex = _ex;
                log.Error("OnStartup", ex);
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd:" + ex.Message);
            }
            finally
            {
                // Hide the Splash screen.
                if (frmSplashScreen != null && frmSplashScreen.Visible == true)
                {
                    frmSplashScreen.Close();
                    frmSplashScreen.Dispose();
                    frmSplashScreen = null;
                }
            }
        }

      

        protected override void OnParentChanged( EventArgs e )
      {
	      base.OnParentChanged( e );
      }

        /// <summary>
        /// Logs the exception object when one is present, then runs the closing logic with null
        /// arguments, which FormMain_Closing does not read.
        /// </summary>
        private void _Exception_UnhandledException(Object a, UnhandledExceptionEventArgs b)
        {
            try
            {
                if (b != null && b.ExceptionObject != null)
                    log.Fatal("_Exception_UnhandledException", (Exception)b.ExceptionObject);
                else
                    log.Fatal("_Exception_UnhandledException");
            }
            catch (Exception ex)
            {
                log.Error("BŁĄD LOGOWANIA: _Exception_UnhandledException." + ex);
            }

            this.FormMain_Closing(null, null);
        }

        /// <summary>
        /// Off the UI thread, Invoke calls this same method synchronously on the UI thread. There
        /// it takes the first branch and queues the handler with BeginInvoke, so the handler runs
        /// after the current message. A set BusinessFormOdczytanoKodEvt takes precedence over
        /// MeOdczytanoKodEvt.
        /// </summary>
        public void m_reader_OdczytanoKodKreskowyEvt(string kodKreskowy, string typKodu)
        {
            object[] arg;
            object[] args;
            object[] objArray3;
            BarcodeScannedHandler _EventHandler;
            try
            {
                if (InvokeRequired == false)
                {
                    if (BusinessFormOdczytanoKodEvt != null)
                    {
                        args = new object[] { kodKreskowy, typKodu };
                        BeginInvoke(BusinessFormOdczytanoKodEvt, args);
                    }
                    else
                    {
                        objArray3 = new object[] { kodKreskowy, typKodu };
                        BeginInvoke(new BarcodeScannedHandler(this.MeOdczytanoKodEvt), objArray3);
                    }
                }

                else
                {
                    _EventHandler = new BarcodeScannedHandler(m_reader_OdczytanoKodKreskowyEvt);
                    arg = new object[] { kodKreskowy, typKodu };
                    Invoke(_EventHandler, arg);
                }
            }
            catch (Exception ex)
            {
                log.Error("m_reader_OdczytanoKodKreskowyEvt", ex);
            }
        }
       

        /// <summary>
        /// Drops null or whitespace-only codes with a message. Other codes reach main only while
        /// Program.APPWORKS is true.
        /// </summary>
        public void MeOdczytanoKodEvt( string kodKreskowy, string typKodu )
        {
            try
            {

                if( kodKreskowy == null || kodKreskowy.Trim() == string.Empty ) 
                {
                    MessageDeduplicator.ShowMessageOnce( "form BUG KOD KRESKOWY NULL: " + kodKreskowy + " type:" + typKodu + " pomijam"  );
                    return;
                }
                if (Program.APPWORKS)
                {
                    main.OdczytanoKodKreskowy(kodKreskowy, typKodu);
                }
                else
                    MessageDeduplicator.ShowMessageOnce( "APPWORK FALSE" );
            }
            catch( Exception ex )
            {
                log.Error( "m_reader_OdczytanoKodKreskowyEvt", ex );

            }
        }

        /// <summary>
        /// Never cancels the close. Only when scaling is disabled does it stop the reader,
        /// unsubscribe and leave full screen; otherwise it does nothing.
        /// </summary>
        private void FormMain_Closing( object a, System.ComponentModel.CancelEventArgs b )
        {
            Exception ex = null;
            try
            {
                if (false == ScalingDefaults.GetScalingEnabled())
                {
                    Reader.Stop();
                    // Removing a new delegate instance works because delegates compare equal when
                    // they have the same target and method.
                    Reader.BarcodeScanned -= new BarcodeScannedHandler(m_reader_OdczytanoKodKreskowyEvt);
                    WindowNative.ExitFullScreen(this);
                }
            }
            catch (Exception _ex)
            {
                ex = _ex;
                log.Error("OnClosing", ex);
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd:" + ex.Message);
            }
        }
        /// <summary>
        /// KeyPreview is on, so keys arrive here before child controls see them. Keys that
        /// IsScannerKey reports are dropped before they reach main.
        /// </summary>
        public void FormMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Exception ex = null;
            try
            {
                if( new NumericInputParser().IsScannerKey(e) == true )
                    return;

                if (Program.APPWORKS)
                    main.PodczasNacisnieciaPrzyciskuNaKontroleFormularza(sender, e);
                else
                    MessageDeduplicator.ShowMessageOnce("APPWORK FALSE");
            }
            catch (Exception _ex)
            {
                ex = _ex;
                log.Error("OnClosing", ex);
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd:" + ex.Message);
            }
        }

        /// <summary>
        /// Wired to main's logout request, not to the form's Closed event. With scaling disabled,
        /// it also disables and disposes the battery timer before closing the form, and closing
        /// raises Closing.
        /// </summary>
        private void FormMain_Closed(object a, System.EventArgs b)
        {
            Exception ex = null;
            try
            {
                if (false == ScalingDefaults.GetScalingEnabled())
                {
                    Reader.Stop();
                    Reader.BarcodeScanned -= new BarcodeScannedHandler(m_reader_OdczytanoKodKreskowyEvt);
                    timer_Battery.Enabled = false;
                    timer_Battery.Dispose();
                    WindowNative.ExitFullScreen(this);
                }
                this.Close();
            }
            catch (Exception _ex)
            {
                ex = _ex;
                log.Error("OnClosing", ex);
                System.Windows.Forms.MessageBox.Show("Wystąpił błąd:" + ex.Message);
            }
        }

        /// <summary>
        /// The timer is turned off during the check, so further ticks cannot fire while the modal
        /// warning is shown. The inner catch ensures it is re-enabled even if Battery or Sound
        /// throws. A warning needs the option on, a threshold above 0, a level in (0, threshold]
        /// and no charging. For example, threshold 20 and level 15 on battery give two warning
        /// sounds and "Niski poziom baterii: 15%".
        /// </summary>
        private void timer_Battery_Tick(object a, System.EventArgs b)
        {
            Exception ex = null;

            try
            {
                timer_Battery.Enabled = false;

                #region levelBattery

                try
                {


                    Settings bufCmd = Settings.Default;

                    #region ostrzezenie o baterii

                    if (bufCmd.BateriaOstrzezenie == true)
                    {
                        if( bufCmd.BateriaOstrzezenieDlaPoziomu > 0 && Battery.GetLevel() <= bufCmd.BateriaOstrzezenieDlaPoziomu && Battery.GetLevel() > 0 && Battery.IsCharging() == false)
                        {
                            Sound.PlaySound(SoundEffect.Warning);
                            Sound.PlaySound(SoundEffect.Warning);

                            MessageBox.Show("Niski poziom baterii: " + Battery.GetLevel() + "%", "Bateria", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }

                    #endregion
                }
                catch (Exception _ex)
                {
                    log.Error("timer_Battery_Tick", _ex);
                }
                #endregion
                this.timer_Battery.Enabled = true;
            }
            catch (Exception _ex)
            {
                ex = _ex;
                log.Error("timer_Battery_Tick", ex);
            }


        }
        #endregion

        /// <summary>
        /// Converts minutes to milliseconds: 5 gives 300000. Zero or negative values keep the
        /// current interval, which starts at 30000.
        /// </summary>
        public void ZastosujUstawieniaWyswietlania(Settings st)
        {
            if (st.BateriaOstrzezenieDlaCoMinut > 0)
                this.timer_Battery.Interval = Convert.ToInt32(TimeSpan.FromMinutes(st.BateriaOstrzezenieDlaCoMinut).TotalMilliseconds);
        }

        #region global settings
        public static MyCache CacheAplikacji;
        public static Settings SettingsAppInstance;
        public static SettingsStore SettingsCommonInstance;
        public static FormMain Instance;
        /// <summary>
        /// When set, receives every scan in place of MeOdczytanoKodEvt.
        /// </summary>
        public BarcodeScannedHandler BusinessFormOdczytanoKodEvt;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The battery timer gets a 30-second interval but is left disabled. main fills the client
        /// area, and its logout request is routed to FormMain_Closed.
        /// </summary>
        private void InitializeComponent()
        {
            this.timer_Battery = new System.Windows.Forms.Timer();
            this.main = new MainView();
            this.SuspendLayout();
            // 
            // timer_Battery
            // 
            this.timer_Battery.Interval = 30000;
            this.timer_Battery.Tick += new System.EventHandler(this.timer_Battery_Tick);
            // 
            // main
            // 
            this.main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main.Location = new System.Drawing.Point(0, 0);
            this.main.Name = "main";
            this.main.Size = new System.Drawing.Size(318, 295);
            this.main.TabIndex = 0;
            this.main.AddLogoutRequested(new System.EventHandler(this.FormMain_Closed));
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.Controls.Add(this.main);
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.Text = "FormMain";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
