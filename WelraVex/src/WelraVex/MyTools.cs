/*
 * Runs the client's start-up sequence and holds the helpers it shares with the forms.
 * DoProgramStartStuff makes an update check and then validates the licence with the service. It
 * loads warehouse settings either from the service or from the configuration dialog, and both
 * dialog paths sit behind the administrator PIN prompt in PytajoPinAdministratora. It then
 * corrects the HurtDetalFiltr setting, runs SprawdzLicencje, and only then saves the settings and
 * publishes them to FormMain, Settings.Default and Program. The three licence methods build the
 * same key from Program.ServerNIP and the device id, and use the later of server time and the
 * local clock. The rest are form helpers that read Settings.Default, for text boxes, filter
 * parameters, order-type checks, context switching and shipment-size dialogs.
 */
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace WelraVex
{
    /// <summary>
    /// Its only field is the logger, so callers create a new instance wherever they need one, as
    /// DoProgramStartStuff does for the PIN prompt.
    /// </summary>
    public class MyTools
    {
        /// <summary>
        /// Per-instance log4net logger used for every Info, Debug and Error message in this class.
        /// </summary>
        private ILog pf = LogManager.GetLogger(typeof(MyTools));


        public MyTools()
        {
        }

        /// <summary>
        /// With LokalizacjaLiczbowa on, the input goes through NumericInputParser.ParseInt and
        /// string.Concat turns the result back into text. Otherwise the input comes back unchanged,
        /// with null mapped to an empty string. Nothing here catches what ParseInt does with bad
        /// input.
        /// </summary>
        public string ZczytajNrPolkiThrowException(String s)
        {
            if (Settings.Default.LokalizacjaLiczbowa)
            {
                NumericInputParser v = new NumericInputParser();
                return string.Concat(v.ParseInt(s));
            }
            return s ?? string.Empty;
        }

        /// <summary>
        /// Works on its own Settings instance and installs it as Settings.Default only at the end.
        /// An early return at any step leaves the saved settings, the SettingsStore and
        /// Program.APPWORKS untouched.
        /// </summary>
        public void DoProgramStartStuff()
        {
            SettingsStore sC = new SettingsStore();
            Settings settings = new Settings();
            string codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
            // CodeBase is a URI, so its local path is the plain file path on CE and on a PC.
            string path = Path.GetDirectoryName(new Uri(codeBase).LocalPath);
            // Readme path beside the program, given to the update check below.
            path = Path.Combine(path, @"WelraVex.LicenceReadme.txt");
            string lo = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            UpdateDialog metaData = new UpdateDialog();
            // The check receives the version stored in EulaOldVer, the running assembly version
            // and the readme path.
            bool foo = metaData.CheckForUpdate(settings.EulaOldVer, lo, path);
            bool flag = foo;
            if (!flag)
            {
                // A false result ends start-up here, with nothing saved.
                return;
            }
            // This is held in memory only and reaches disk only through settings.Save() at the
            // end.
            settings.EulaOldVer = lo;
            // tr becomes the time handed to SprawdzLicencje. It comes from ValidateLicence, from
            // the login form, or from the warehouse row's ServerDateTime.
            DateTime tr = DateTime.MinValue;
            string intercomVer = string.Empty;
            // Starts true so that a successful ValidateLicence lets start-up go on without any
            // dialog.
            bool flag1 = true;
            // On the first run, short-circuit skips the service call and the PIN/login path is
            // taken. Otherwise ValidateLicence fills intercomVer, Program.ServerNIP and tr through
            // its out parameters, and only a false result leads into the dialogs.
            if (settings.FirstTimeApplicationRun || !new LicenceServiceClient().ValidateLicence(ScalingDefaults.GetScalingEnabled(), new SettingsAccessor().GetKeyName(), out intercomVer, out Program.ServerNIP, out tr))
            {
                pf.Info("Wyświetlamy komunikat o błędzie połącznia.");
                MyTools myTool = new MyTools();
                // An empty stored PIN passes at once; three wrong entries or a Cancel fail.
                bool flag2 = myTool.PytajoPinAdministratora(settings.PinAdministratora);
                bool flag3 = flag2;
                if (flag3)
                {
                    pf.Info("Wchodzimy do menu konfiguracji.");
                    // The using block disposes the login form whether or not the user confirms.
                    LoginForm frmLoginE = new LoginForm(ScalingDefaults.GetScalingEnabled());
                    using (frmLoginE)
                    {
                        DialogResult dialogResult = frmLoginE.ShowDialog();
                        bool flag4 = dialogResult == DialogResult.OK;
                        if (flag4)
                        {
                            // The login result replaces whatever ValidateLicence wrote into
                            // Program.ServerNIP, and SessionExpiry becomes the licence time.
                            Program.ServerNIP = frmLoginE.SessionToken;
                            tr = frmLoginE.SessionExpiry;
                            flag1 = true;
                        }
                        else
                        {
                            pf.Info("Użytkownik zrezygnował z wchodzenia do menu konfiguracji.");
                            flag1 = false;
                        }
                    }
                }
                else
                {
                    pf.Info("Użytkownik wyśrodkował Panią w PIN-ie Administratora.");
                    flag1 = false;
                }
            }
            // A cancelled login or a failed PIN stops here, before the warehouse step.
            if (!flag1)
            {
                return;
            }
            MagazynRowWS magazynRowW = null;
            // IDMagazynu is read from a separate new Settings instance. On the first run the
            // service call is skipped and the configuration dialog is shown instead.
            if (settings.FirstTimeApplicationRun || !(new LicenceServiceClient().FindWarehouse(new Settings().IDMagazynu, ScalingDefaults.GetScalingEnabled(), out magazynRowW)))
            {
                pf.Info("Wyświetlamy komunikat o błędzie połącznia.");
                MyTools myTool1 = new MyTools();
                bool flag5 = myTool1.PytajoPinAdministratora(settings.PinAdministratora);
                bool flag6 = flag5;
                if (flag6)
                {
                    pf.Info("Wchodzimy do menu konfiguracji.");
                    // Disposed in the finally block below, so a return from the cancel branch
                    // still releases the dialog.
                    WelraVex.Others.Konfiguracja konfiguracja = new WelraVex.Others.Konfiguracja();
                    try
                    {
                        bool flag7 = konfiguracja.ShowDialog() == DialogResult.OK;
                        bool flag8 = flag7;
                        if (flag8)
                        {
                            // Every value confirmed in the dialog overwrites the matching setting,
                            // including the administrator PIN itself and the direct database
                            // connection settings. Nothing reaches disk until the licence check
                            // below passes.
                            settings.IDMagazynu = konfiguracja.IDMagazynu;
                            settings.PotwierdzanieReczneSkanowaniaKodu = konfiguracja.PotwierdzanieReczneSkanowaniaKodu;
                            settings.InterfejsCzarnoBialy = konfiguracja.InterfejsBW;
                            settings.DluzszeNazwyTowarow = konfiguracja.DluzszeNazwyTowarow;
                            settings.DostawyPowiazNowyKodDoTowaru = konfiguracja.DostawyPowiazNowyKodDoTowaru;
                            settings.RealizacjaBezKompletowania = konfiguracja.RealizacjaBezKompletowania;
                            // przypisanie wartości z interfejsu do przechowalni
                            settings.ZapytanieOIloscPaczek = konfiguracja.ZapytanieOIloscPaczek;
                            settings.WyFitrTypWysylki = konfiguracja.WyFitrTypWysylki;
                            settings.WyFitrTypWysylkiZastosuj = konfiguracja.WyFitrTypWysylkiZastosuj;
                            settings.FiltrDokNrOryg = konfiguracja.FiltrDokNrOryg;
                            settings.FiltrDokNrOrygZastosuj = konfiguracja.FiltrDokNrOrygZastosuj;
                            settings.LokalizacjaMapa = konfiguracja.LokalizacjaMapa;
                            settings.LokalizacjaLiczbowa = konfiguracja.LokalizacjaLiczbowa;
                            settings.LokalizacjaLiczbowaPoleNazwa = konfiguracja.LokalizacjaLiczbowaPoleNazwa;
                            settings.LokalizacjaLiczbowaMin = konfiguracja.LokalizacjaLiczbowaMin;
                            settings.LokalizacjaLiczbowaMax = konfiguracja.LokalizacjaLiczbowaMax;
                            settings.SWS = konfiguracja.SWS;
                            settings.SWSPrzyjmujIWydawajDatamiWaznosci = konfiguracja.SWSPrzyjmujIWydawajDatamiWaznosci;
                            settings.SWSDodatkowyAtrybutTekstowy = konfiguracja.SWSDodatkowyAtrybutTekstowy;
                            settings.SWSMaxPoziomDlaKompletacji = konfiguracja.SWSMaxPoziomDlaKompletacji;
                            settings.DrukowanieIndEtykiety = konfiguracja.DrukowanieIndEtykiety;
                            settings.ZamowieniaZgodnieZIlosciami = konfiguracja.ZamowieniaZgodnieZIlosciami;
                            settings.BateriaOstrzezenie = konfiguracja.BateriaOstrzezenie;
                            settings.BateriaOstrzezenieDlaPoziomu = konfiguracja.BateriaOstrzezenieDlaPoziomu;
                            settings.BateriaOstrzezenieDlaCoMinut = konfiguracja.BateriaOstrzezenieDlaCoMinut;
                            settings.KompletSortowanieZK = konfiguracja.KompletSortowanieZK;
                            settings.PakowaniePrzeliczPowyzej1 = konfiguracja.PakowaniePrzeliczPowyzej1;
                            settings.PakowanieUkryjPowyzej1 = konfiguracja.PakowanieUkryjPowyzej1;
                            settings.PakowaniePrzeliczPodpowiadaj = konfiguracja.PakowaniePrzeliczPodpowiadaj;
                            settings.TransferPolaKomKontrahenta = konfiguracja.TransferPolaKomKontrahenta;
                            settings.TransferPolaUwag = konfiguracja.TransferPolaUwag;
                            settings.TransferZdjec = konfiguracja.TransferZdjec;
                            settings.TransferInfOStanieMag = konfiguracja.TransferInfOStanieMag;
                            settings.PokazM3ZamiastXL = konfiguracja.PokazM3ZamiastXL;
                            settings.M_Max = konfiguracja.M_Max;
                            settings.L_Max = konfiguracja.L_Max;
                            settings.LokDomWPolachWlasnychSGT = konfiguracja.LokDomWPolachWlasnychSGT;
                            settings.TowarOklej_SeriaDwYMDIdTow = konfiguracja.TowarOklej_SeriaDwYMDIdTow;
                            settings.TowarOklej_TIdTow = konfiguracja.TowarOklej_TIdTow;
                            settings.PotwierdzenieSkanoZlicznik = konfiguracja.PotwierdzenieSkanoZlicznik;
                            settings.PotwierdzenieSkanoZlicznikWartGraniczna = konfiguracja.PotwierdzanieSkanoZlicznikWartGraniczna;
                            settings.PotwierdzenieWymaganaPolka = konfiguracja.PotwierdzenieWymaganaPolka;
                            settings.LogowanieKontekstu = konfiguracja.LogowanieKontekstu;
                            settings.KompletacjaOstrzezGdyTowaruBrakNaLiscie = konfiguracja.KompletacjaOstrzezGdyTowaruBrakNaLiscie;
                            settings.KompletacjaNieWracajPoZatwierdzeniu = konfiguracja.KompletacjaNieWracajPoZatwierdzeniu;
                            settings.PinAdministratora = konfiguracja.PinAdministratora;
                            settings.HurtDetal_Hurt = konfiguracja.HurtDetal_Hurt;
                            settings.HurtDetal_Detal = konfiguracja.HurtDetal_Detal;
                            settings.HurtDetal_HurtDetal = konfiguracja.HurtDetal_HurtDetal;
                            settings.SklepyFiltry = konfiguracja.SklepyFiltry;
                            settings.ZmianaTypuWysylki = konfiguracja.ZmianaTypuWysylki;
                            settings.KodySeryjneGeneratorFormat = konfiguracja.KodySeryjneGeneratorFormat;
                            settings.KodySeryjneWalidacjaDuplikatu = konfiguracja.KodySeryjneWalidacjaDuplikatu;
                            settings.DBDirectMethodsFlag = konfiguracja.DBDirectMethodsFlag;
                            settings.DBDirectMethodsSQLConnectionString = konfiguracja.DBDirectMethodsSQLConnectionString;
                            settings.ZamRealizujDrukujTimeout = konfiguracja.ZamRealizujDrukujTimeout;
                            // The default barcode type lives in the separate SettingsStore and is
                            // written to disk only by sC.Save() after a successful licence check.
                            sC.WriteValue(konfiguracja.DomyslnyTypKoduKreskowego);
                        }
                        else
                        {
                            pf.Info("Użytkownik zrezygnował z wchodzenia do menu konfiguracji.");
                            // Cancel ends start-up here; the finally block still disposes the
                            // dialog.
                            return;
                        }
                    }
                    finally
                    {
                        if (konfiguracja != null)
                        {
                            konfiguracja.Dispose();
                        }
                    }
                }
                else
                {
                    pf.Info("Użytkownik wyśrodkował Panią w PIN-ie Administratora.");
                    return;
                }
            }
            else
            {
                // The service answered, so its clock becomes the licence time and the warehouse
                // row's values overwrite the matching settings. Settings missing from this list,
                // such as IDMagazynu, InterfejsCzarnoBialy or ZapytanieOIloscPaczek, keep the
                // values settings already held.
                tr = magazynRowW.ServerDateTime;
                settings.LokalizacjaMapa = magazynRowW.LokalizacjaMapa;
                settings.LokalizacjaLiczbowa = magazynRowW.LokalizacjaLiczbowa;
                settings.LokalizacjaLiczbowaPoleNazwa = magazynRowW.LokalizacjaLiczbowaPoleNazwa;
                settings.LokalizacjaLiczbowaMin = magazynRowW.LokalizacjaLiczbowaMin;
                settings.LokalizacjaLiczbowaMax = magazynRowW.LokalizacjaLiczbowaMax;
                settings.SWS = magazynRowW.SWS;
                settings.SWSPrzyjmujIWydawajDatamiWaznosci = magazynRowW.SWSPrzyjmujIWydawajDatamiWaznosci;
                settings.SWSDodatkowyAtrybutTekstowy = magazynRowW.SWSDodatkowyAtrybutTekstowy;
                settings.SWSMaxPoziomDlaKompletacji = magazynRowW.SWSMaxPoziomDlaKompletacji;
                settings.DrukowanieIndEtykiety = magazynRowW.DrukowanieIndEtykiety;
                settings.ZamowieniaZgodnieZIlosciami = magazynRowW.ZamowieniaZgodnieZIlosciami;
                settings.PakowaniePrzeliczPowyzej1 = magazynRowW.PakowaniePrzeliczPowyzej1;
                settings.PakowanieUkryjPowyzej1 = magazynRowW.PakowanieUkryjPowyzej1;
                settings.PakowaniePrzeliczPodpowiadaj = magazynRowW.PakowaniePrzeliczPodpowiadaj;
                settings.TransferPolaKomKontrahenta = magazynRowW.TransferPolaKomKontrahenta;
                settings.TransferPolaUwag = magazynRowW.TransferPolaUwag;
                settings.TransferZdjec = magazynRowW.TransferZdjec;
                settings.TransferInfOStanieMag = magazynRowW.TransferInfOStanieMag;
                settings.PokazM3ZamiastXL = magazynRowW.PokazM3ZamiastXL;
                settings.M_Max = magazynRowW.M_Max;
                settings.L_Max = magazynRowW.L_Max;
                settings.LokDomWPolachWlasnychSGT = magazynRowW.LokDomWPolachWlasnychSGT;
                settings.TowarOklej_SeriaDwYMDIdTow = magazynRowW.TowarOklej_SeriaDwYMDIdTow;
                settings.TowarOklej_TIdTow = magazynRowW.TowarOklej_TIdTow;
                settings.PotwierdzenieSkanoZlicznik = magazynRowW.PotwierdzenieSkanoZlicznik;
                settings.PotwierdzenieSkanoZlicznikWartGraniczna = magazynRowW.PotwierdzenieSkanoZlicznikWartGraniczna;
                settings.PotwierdzenieWymaganaPolka = magazynRowW.PotwierdzenieWymaganaPolka;
                settings.LogowanieKontekstu = magazynRowW.LogowanieKontekstu;
                settings.PinAdministratora = magazynRowW.PinAdministratora;
                settings.HurtDetal_Hurt = magazynRowW.HurtDetal_Hurt;
                settings.HurtDetal_Detal = magazynRowW.HurtDetal_Detal;
                settings.HurtDetal_HurtDetal = magazynRowW.HurtDetal_HurtDetal;
                settings.SklepyFiltry = magazynRowW.SklepyFiltry;
                settings.ZmianaTypuWysylki = magazynRowW.ZmianaTypuWysylki;
                settings.KodySeryjneGeneratorFormat = magazynRowW.KodySeryjneGeneratorFormat;
                settings.KodySeryjneWalidacjaDuplikatu = magazynRowW.KodySeryjneWalidacjaDuplikatu;
            }
            // Runs before the licence check and before saving, so a filter that points at a
            // disabled option is moved before it is stored.
            this.KorygujFiltrHurtDetal(settings);
            // A false result (licence not confirmed, or its dialog declined) ends start-up without
            // saving anything.
            bool flag9 = this.SprawdzLicencje(settings, tr);
            bool flag10 = !flag9;
            if (!flag10)
            {
                // Order matters: settings are saved, then published. MyCache is built from
                // FormMain.SettingsAppInstance, so that assignment must come first.
                // Program.APPWORKS is set last and only on this path.
                ScalingDefaults.SetDesignerMode(settings.InterfejsCzarnoBialy);
                settings.FirstTimeApplicationRun = false;
                settings.Save();
                sC.Save();
                FormMain.SettingsAppInstance = settings;
                FormMain.CacheAplikacji = new MyCache(FormMain.SettingsAppInstance);
                Settings.Default = settings;
                FormMain.SettingsCommonInstance = sC;
                Program.APPWORKS = true;
            }
        }

        /// <summary>
        /// Shows a modal ActionDialog with the Debug.txt path, the full software name and a text
        /// built from Program.ServerNIP, the device id (empty when null) and the logged-in user's
        /// name. For example, ServerNIP "123" and device "ABC" give "123ABC  UŻY:  " followed by
        /// the name. The dialog is disposed in finally.
        /// </summary>
        public void WyslijRaport()
        {
            string codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
            // The log that log.config writes, beside the program: the CodeBase is a URI, so its
            // local path is the plain file path on CE and on a PC.
            string path = Path.GetDirectoryName(new Uri(codeBase).LocalPath);
            path = Path.Combine(path, "Debug.txt");

            string str = Program.MyDevice.GetDeviceInfo().GetDeviceId() ?? string.Empty;
            string str1 = string.Concat(Program.ServerNIP, str, "  UŻY:  ", FormMain.ZalogowanyUzytkownik_ImieiNazwisko);
            pf.Debug(string.Concat("trwaloscpodrozyciaPodGravitasem wysłanie pliku", path, "   z dodatkowymi dokładnymi danymi ", str1));
            ActionDialog d = new ActionDialog(path, Program.m_fullSoftwareName, str1);
            try
            {
                d.ShowDialog();
            }
            finally
            {
                if (d != null)
                {
                    d.Dispose();
                }
            }
        }

        /// <summary>
        /// Selects the whole text, then moves focus to the box; with empty text the selection has
        /// zero length.
        /// </summary>
        public void PodswietlTextBox(TextBox textbox)
        {
            textbox.SelectionStart = 0;
            textbox.SelectionLength = textbox.Text.Length;
            textbox.Focus();
        }

        /// <summary>
        /// A null box is ignored. The background follows the state: WhiteSmoke when disabled, White
        /// when enabled.
        /// </summary>
        public void SetTextboxEnabled(TextBox textBox, bool enabled)
        {
            if (textBox != null)
            {
                textBox.Enabled = enabled;
                if (!enabled)
                {
                    textBox.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    textBox.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// The licence key is Program.ServerNIP followed by the device id, so "123" and "ABC" give
        /// "123ABC". Every LicenseForm gets the later of serverDateTime and DateTime.Now as ticks,
        /// so a local clock behind the server uses server time. Returns true when the licence is
        /// confirmed, either silently or through the dialog.
        /// </summary>
        public bool SprawdzLicencje(Settings appSettings, DateTime serverDateTime)
        {
            string str = string.Empty;
            str = Program.MyDevice.GetDeviceInfo().GetDeviceId();
            str = string.Concat(Program.ServerNIP, str);
            // The revocation check runs when the last one is more than seven days old, or lies in
            // the future (for example after being stamped with a server time ahead of the local
            // clock). Example: last check on the 1st and now the 9th gives 1st + 7 = 8th < 9th, so
            // it runs; on the 5th it is skipped.
            if (appSettings.LastDeprecatedCheckTime.AddDays(7) < DateTime.Now || appSettings.LastDeprecatedCheckTime > DateTime.Now)
            {
                LicenseForm licencja = new LicenseForm(str, Program.ProductName, (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks));
                if (licencja.CheckRevokedStatus())
                {
                    // Stamped only when CheckRevokedStatus returns true. The new value lives in
                    // appSettings and reaches disk only if the caller saves it.
                    appSettings.LastDeprecatedCheckTime = (serverDateTime > DateTime.Now ? serverDateTime : DateTime.Now);
                }
            }
            // With SWS on, the SWS product licence is checked instead of the base one.
            if (appSettings.SWS)
            {
                using (LicenseForm d = new LicenseForm(str, Program.ProductNameSWS, (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks)))
                {
                    // If the start-up check passes, the method returns true with no UI; otherwise
                    // the licence dialog's result decides.
                    if (!d.CheckLicenseOnStartup(true))
                    {
                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            return true;
                        }
                        else
                        {
                            // Declining the dialog turns SWS off in appSettings and reports
                            // failure.
                            appSettings.SWS = false;
                            pf.Info("Ze względu na brak ważnej licencji BriraTor, wyłączam obsługę SWS.");
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else
            {
                using (LicenseForm o = new LicenseForm(str, Program.ProductName, (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks)))
                {
                    // Short-circuit shows the dialog only when the start-up check fails, and only
                    // a non-OK dialog result makes the method fail.
                    if (!o.CheckLicenseOnStartup(true) && o.ShowDialog() != DialogResult.OK)
                    {
                        pf.Info("Licencja nieważna i umorzenie poleceniem użytkownika => wychodzimy z programu.");
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Runs the revocation check on every call, without the seven-day gate. With SWS on, the
        /// SWS licence is activated first, and a true result ends the method. When SWS is off or
        /// that activation returns false, the base product licence is activated, and its result is
        /// not returned.
        /// </summary>
        public void OdswiezLicencje(Settings appSettings, DateTime serverDateTime)
        {
            string str = string.Empty;
            str = Program.MyDevice.GetDeviceInfo().GetDeviceId();
            str = string.Concat(Program.ServerNIP, str);
            LicenseForm o = new LicenseForm(str, Program.ProductName, (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks));
            if (o.CheckRevokedStatus())
            {
                appSettings.LastDeprecatedCheckTime = (serverDateTime > DateTime.Now ? serverDateTime : DateTime.Now);
            }
            if (appSettings.SWS && (new LicenseForm(str, Program.ProductNameSWS, (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks))).ActivateLicense())
            {
                return;
            }
            (new LicenseForm(str, Program.ProductName, (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks))).ActivateLicense();
        }

        /// <summary>
        /// Uses the same gated revocation check as SprawdzLicencje, then one licence form for the
        /// SWS or base product, chosen by appSettings.SWS. The start-up check's result is ignored
        /// and the dialog is shown on every call.
        /// </summary>
        public void WyswietlLicencje(Settings appSettings, DateTime serverDateTime)
        {
            string str = string.Empty;
            str = Program.MyDevice.GetDeviceInfo().GetDeviceId();
            str = string.Concat(Program.ServerNIP, str);
            if (appSettings.LastDeprecatedCheckTime.AddDays(7) < DateTime.Now || appSettings.LastDeprecatedCheckTime > DateTime.Now)
            {
                LicenseForm o = new LicenseForm(str, Program.ProductName, (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks));
                if (o.CheckRevokedStatus())
                {
                    appSettings.LastDeprecatedCheckTime = (serverDateTime > DateTime.Now ? serverDateTime : DateTime.Now);
                }
            }
            using (LicenseForm licencja = new LicenseForm(str, (appSettings.SWS ? Program.ProductNameSWS : Program.ProductName), (serverDateTime > DateTime.Now ? serverDateTime.Ticks : DateTime.Now.Ticks)))
            {
                licencja.CheckLicenseOnStartup(true);
                licencja.ShowDialog();
            }
        }

        /// <summary>
        /// A null or empty stored PIN returns true without any prompt. Otherwise there are up to
        /// three masked prompts. OK with an exact, case-sensitive match returns true, and Cancel
        /// returns false at once. OK with a wrong PIN, or any other result, moves on to the next
        /// attempt. Example: wrong, wrong, Cancel returns false on the third prompt; three wrong
        /// entries return false after the loop.
        /// </summary>
        public bool PytajoPinAdministratora(string pinAdministratora)
        {
            bool wynik;
            if (string.IsNullOrEmpty(pinAdministratora))
            {
                wynik = true;
            }
            else
            {
                DialogResult dialogResult = DialogResult.None;
                // Each attempt gets a new ScanDialog, disposed before the next one, so typed input
                // never carries over.
                for (int i = 0; i < 3; i++)
                {
                    using (ScanDialog pinForm = new ScanDialog())
                    {
                        pinForm.Text = "Podaj PIN Administratora";
                        pinForm.statusLabel.Text = "Podaj PIN Administratora";
                        pinForm.inputBox.PasswordChar = '*';
                        dialogResult = pinForm.ShowDialog();
                        if ((dialogResult == DialogResult.OK) && (pinForm.inputBox.Text == pinAdministratora))
                        {
                            return true;
                        }
                        if (dialogResult == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                }
                wynik = false;
            }
            return wynik;
        }

        /// <summary>
        /// Builds the filter from Settings.Default. The Specified flags are set so that hurtDetal
        /// and StrefoweNazwane count as present even when their values are zero.
        /// </summary>
        public ParametryFiltr GenerujParametryFiltr()
        {
            int num = 9999;
            ParametryFiltr c = new ParametryFiltr()
            {
                hurtDetal = Settings.Default.HurtDetalFiltr,
                hurtDetalSpecified = true,
                StrefoweNazwane = Settings.Default.StrefoweNazwaneFiltr,
                StrefoweNazwaneSpecified = true
            };
            string wyFitrTypWysylki = Settings.Default.TypPrzesylkiFiltr;
            // typWysylki is set only when TypPrzesylkiFiltr does not contain the text "9999". This
            // is a substring test, so "1,9999" and "19999" both leave it unset. A null
            // TypPrzesylkiFiltr throws here.
            if (!wyFitrTypWysylki.Contains(num.ToString()))
            {
                c.typWysylki = Settings.Default.TypPrzesylkiFiltr;
            }
            // Sklep is copied whatever the other filters hold.
            c.Sklep = Settings.Default.SklepFiltr;
            return c;
        }

        /// <summary>
        /// HurtDetalFiltr 0 accepts any order, 1 only orders with czyHurt true, and 2 only orders
        /// with czyHurt false. Any other value accepts everything. A rejected order shows a message
        /// box and returns false.
        /// </summary>
        public bool SprawdzHurtDetalKomunikat(bool czyHurt)
        {
            if (Settings.Default.HurtDetalFiltr == 0)
            {
                return true;
            }
            if (Settings.Default.HurtDetalFiltr == 1)
            {
                bool tylkoHurt = czyHurt;
                if (tylkoHurt)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Zamówienie nie jest hurtowe!!");
                    return false;
                }
            }
            if (Settings.Default.HurtDetalFiltr != 2)
            {
                return true;
            }
            bool tylkoDetal = czyHurt;
            if (!tylkoDetal)
            {
                return true;
            }
            MessageBox.Show("Zamówienie nie jest detaliczne!!");
            return false;
        }

        /// <summary>
        /// The three checks run in order, and one can hand its result to the next. 1 with
        /// HurtDetal_Hurt false becomes 2, 2 with HurtDetal_Detal false becomes 0, and 0 with
        /// HurtDetal_HurtDetal false becomes 1. Example: 1 with only HurtDetal_HurtDetal true goes
        /// 1→2→0 and stops. With all three false it ends at 1, because no check runs twice.
        /// </summary>
        private void KorygujFiltrHurtDetal(Settings ustawienia)
        {
            if (ustawienia.HurtDetalFiltr == 1 && !ustawienia.HurtDetal_Hurt)
            {
                ustawienia.HurtDetalFiltr = 2;
            }
            if (ustawienia.HurtDetalFiltr == 2 && !ustawienia.HurtDetal_Detal)
            {
                ustawienia.HurtDetalFiltr = 0;
            }
            if (ustawienia.HurtDetalFiltr == 0 && !ustawienia.HurtDetal_HurtDetal)
            {
                ustawienia.HurtDetalFiltr = 1;
            }
        }

        /// <summary>
        /// With LogowanieKontekstu off, returns true without calling the service. Otherwise the
        /// operation is sent as its int value, together with the user's name and the warehouse id.
        /// Any err other than string.Empty, null included, is logged, shown and makes the method
        /// return false.
        /// </summary>
        public bool PrzelaczKontekstOperacji(WarehouseOperation kontekst)
        {
            bool o;
            try
            {
                string err = string.Empty;
                if (Settings.Default.LogowanieKontekstu)
                {
                    (new OrderPickingDataGateway()).SwitchOperationContext((int)kontekst, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, out err);
                    if (err != string.Empty)
                    {
                        pf.Error("Błąd (WebSerivice): " + err);
                        MessageBox.Show("Wystąpił nieznany błąd ...\r\n\r\nKomunikat : " + err);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the gateway call or the settings is shown as a warning,
                // logged with the operation and the exception, and reported as false.
                MessageBox.Show("Wystąpił błąd podczas przełączania kontekstu operacji !", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                pf.Error("Błąd podczas przełączania kontekstu operacji na : " + kontekst, ex);
                o = false;
            }
            return o;
        }

        /// <summary>
        /// Pyta użytkownika o typ wysyłki, rozmiar i liczbę paczek i zapisuje wybór w zamówieniu.
        /// </summary>
        /// <param name="zamowienie">Dokument wysyłkowy, w którym zapisywany jest wybór</param>
        /// <returns>false, gdy użytkownik zrezygnował z wyboru</returns>
        public bool UstalRozmiaryPrzesylek(DokumentRowWS_Kompletacja zamowienie)
        {
            // Set when the first size dialog changed the shipment type; it is passed inverted to
            // PackageDetailsForm.Create below.
            bool flag = false;
            // PrzygotujForme can return null, which skips the size step; a using block accepts a
            // null resource without calling Dispose.
            using (WelraVex.Others.RozmiarPaczkiForm f = WelraVex.Others.RozmiarPaczkiForm.PrzygotujForme(zamowienie, true))
            {
                if (f != null)
                {
                    DialogResult d = f.ShowDialog();
                    DialogResult dialogResult = d;
                    if (dialogResult == DialogResult.OK)
                    {
                        // Without a new type, only the chosen size is stored. With one, the type
                        // is stored and a second size dialog (second argument false) is shown for
                        // the updated order.
                        TypWysylkiEnum? nowyTypPrzesylki = f.NowyTypPrzesylki;
                        if (!nowyTypPrzesylki.HasValue)
                        {
                            zamowienie.RozmiarText = f.WybranyRozmiar;
                        }
                        else
                        {
                            flag = true;
                            DokumentRowWS_Kompletacja dokumentRowWSKompletacja = zamowienie;
                            TypWysylkiEnum? nullable1 = f.NowyTypPrzesylki;
                            // HasValue is known to be true here, so ToString gives the enum
                            // member's name.
                            dokumentRowWSKompletacja.TypWysylki = nullable1.ToString();
                            using (WelraVex.Others.RozmiarPaczkiForm frm = WelraVex.Others.RozmiarPaczkiForm.PrzygotujForme(zamowienie, false))
                            {
                                if (frm != null)
                                {
                                    DialogResult d1 = frm.ShowDialog();
                                    DialogResult dialogResult1 = d1;
                                    if (dialogResult1 == DialogResult.OK)
                                    {
                                        zamowienie.RozmiarText = frm.WybranyRozmiar;
                                    }
                                    else
                                    {
                                        bool flag1 = false;
                                        // Cancelling the second size dialog returns false, but the
                                        // new type already written to zamowienie stays.
                                        return flag1;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Cancelling the first dialog returns false with zamowienie unchanged.
                        bool flag2 = false;
                        return flag2;
                    }
                }
            }
            // The package step runs only when ZapytanieOIloscPaczek is set.
            if (Settings.Default.ZapytanieOIloscPaczek)
            {
                using (PackageDetailsForm ilPacz = PackageDetailsForm.Create(zamowienie, !flag))
                {
                    DialogResult d2 = ilPacz.ShowDialog();
                    DialogResult dialogResult2 = d2;
                    if (dialogResult2 == DialogResult.OK)
                    {
                        // With no type change, TryReadInput writes the entries into zamowienie.
                        // With a change, the type is stored, the size dialog repeats, and then a
                        // second PackageDetailsForm created with false collects the entries;
                        // cancelling either returns false.
                        TypWysylkiEnum? typWysylkiEnum = ilPacz.GetShippingType();
                        if (!typWysylkiEnum.HasValue)
                        {
                            ilPacz.TryReadInput(zamowienie);
                        }
                        else
                        {
                            zamowienie.TypWysylki = ilPacz.GetShippingType().Value.ToString();
                            using (WelraVex.Others.RozmiarPaczkiForm frm = WelraVex.Others.RozmiarPaczkiForm.PrzygotujForme(zamowienie, false))
                            {
                                if (frm != null)
                                {
                                    DialogResult d1 = frm.ShowDialog();
                                    DialogResult dialogResult1 = d1;
                                    if (dialogResult1 == DialogResult.OK)
                                    {
                                        zamowienie.RozmiarText = frm.WybranyRozmiar;
                                    }
                                    else
                                    {
                                        bool flag3 = false;
                                        return flag3;
                                    }
                                }
                            }
                            using (PackageDetailsForm ile = PackageDetailsForm.Create(zamowienie, false))
                            {
                                DialogResult d1 = ile.ShowDialog();
                                DialogResult dialogResult1 = d1;
                                if (dialogResult1 == DialogResult.OK)
                                {
                                    ile.TryReadInput(zamowienie);
                                }
                                else
                                {
                                    bool flag4 = false;
                                    return flag4;
                                }
                            }
                        }
                    }
                    else
                    {
                        bool flag5 = false;
                        return flag5;
                    }
                }
            }
            // Every dialog that was shown was confirmed. True also comes back when no dialog
            // appeared at all, that is a null size form with the package step off.
            return true;
        }
    }
}
