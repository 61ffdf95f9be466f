/*
 * Shows a borderless settings dialog with four tabs. It loads the warehouse list from a remote
 * provider and the stored settings into its controls, and builds a new settings object from them
 * on request. Per-warehouse values are not edited here: they are looked up in the fetched
 * warehouse rows by the id selected in the warehouse combo box, with fixed defaults when no list
 * or no match exists. Device-level choices come straight from check boxes and text boxes.
 * Setting_Load fills mDaneMagazynu and the controls, and SaveSettings then persists the result,
 * may switch SWS off after a license check, and replaces the shared instances on FormMain and
 * Settings.Default.
 */
using WelraVex.Others;
using log4net;
using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WelraVex.Others
{
    /// <summary>
    /// The Save and Cancel buttons only set DialogResult and close. Nothing in this class calls
    /// SaveSettings, so persisting is left to the code that shows the form.
    /// </summary>
    public class Konfiguracja : Form
    {
        /// <summary>
        /// Holds the warehouse rows returned by PobierzMagazyny in Setting_Load and is null before
        /// Load. Every per-warehouse property below searches it by IDMagazynu, so nothing here
        /// changes these values except reloading the list.
        /// </summary>
        private MagazynRowWS[] mDaneMagazynu;

        /// <summary>
        /// Designer container that owns magazynBindingSource and is disposed with the form in
        /// Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Bound through magazynBindingSource. The display and value members are set in
        /// InitializeComponent, and IDMagazynu reads the value member of the selected row.
        /// </summary>
        private ComboBox cbxMagazyny;

        private Button bSave;

        private Label lblMagazyn;

        /// <summary>
        /// Starts with the MagazynRowWS type as its schema. Setting_Load points it at
        /// mDaneMagazynu, and that is what fills cbxMagazyny with rows.
        /// </summary>
        private BindingSource magazynBindingSource;

        private CheckBox cbxPotwierdzaniEReczneSkanowania;

        private Panel panel22;

        public Button buttonCancel;

        private Panel panel23;

        /// <summary>
        /// Its selection is stored through SettingsStore, not Settings: SaveSettings writes it
        /// there and Setting_Load reads it back.
        /// </summary>
        private ComboBoxControl comboBoxDomyslnyTypKodu;

        private Label lblTypKodu;

        private CheckBox checkBoxInterfejsBW;

        private CheckBox checkBoxDostawyPowiazNowyKodDoTowaru;

        private CheckBox checkBoxRealizacjaBezKompletowania;

        private CheckBox checkBoxWyFitrTypWysylkiZastosuj;

        private Panel panel24;

        private TextBox textBoxWyFitrTypWysylki;

        private Panel panel25;

        private TextBox textBoxBateriaOstrzezenieDlaPoziomu;

        private CheckBox checkBoxBateriaOstrzezenie;

        private Label label1;

        private TextBox textBoxBateriaOstrzezenieDlaCoMinut;

        private Button buttonSprLicencje;

        private Panel panel26;

        private Panel panel27;

        private Panel panel28;

        private Panel panel29;

        private TabControl pnConfig;

        private TabPage pnOgolne;

        private TabPage pnKonfigu;

        private Panel panel30;

        private Panel panel31;

        private Panel panel32;

        private Panel panel33;

        private Panel panel34;

        private Panel panel35;

        private Label label2;

        private Panel panel36;

        private ComboBox comboBoxSortowaniePozycjiDokumentuZK;

        private Panel panel37;

        private CheckBox checkBoxDBDirectMethodsFlag;

        private Button buttonDBDirectMethodsSQLConnectionString;

        private Panel panel38;

        private TextBox textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami;

        private Label label3;

        /// <summary>
        /// Backs ZapytanieOIloscPaczek on the general tab. It is loaded from and saved to the
        /// Settings field of that name.
        /// </summary>
        private CheckBox checkBox2;

        private CheckBox checkBoxDluzszeNazwyTowarow;

        /// <summary>
        /// Bottom strip holding Cancel and Save. It sits outside the tab control, so both buttons
        /// show on every tab.
        /// </summary>
        private AutoSizePanel panelPrzyciski;

        private Panel panel39;

        /// <summary>
        /// Sits in panel39, which the designer creates hidden, so the user cannot reach it. Its
        /// value is still loaded in Setting_Load and written by SaveSettings.
        /// </summary>
        private CheckBox cbxFiltrDokNrOryg;

        private TextBox textBoxWyFiltrDokNrOryg;

        private TabPage pnSerwer;

        private Panel panel40;

        private CheckBox checkBoxCacheKodowWlaczony;

        private TextBox textBoxCacheKodowCzas;

        private TabPage pnKompletacja;

        private Panel panel41;

        private Panel panel42;

        private Label label4;

        /// <summary>
        /// Backs KompletacjaOstrzezGdyTowaruBrakNaLiscie. Its caption is label4 beside it, since
        /// the check box itself is given no text.
        /// </summary>
        private CheckBox checkBox4;

        private Panel panel43;

        private Label label5;

        /// <summary>
        /// Backs KompletacjaNieWracajPoZatwierdzeniu, with label5 as its caption.
        /// </summary>
        private CheckBox checkBox5;

        private Panel panel44;

        private Button buttonWyslijRaport;

        private Panel panel45;

        private Button buttonPokazLicencje;

        private Panel panel46;

        private Button buttonOdswiezLicencje;

        /// <summary>
        /// Connection string held only in memory. It is set in Setting_Load, replaced by the dialog
        /// in button2_Click, and copied into Settings by SaveSettings.
        /// </summary>
        private string strDBDirectMethodsSQLConnectionString;

        private ILog log = LogManager.GetLogger(typeof(Konfiguracja));

        /// <summary>
        /// Unboxes the combo box's SelectedValue to int. It returns -1 when nothing is selected,
        /// for example before Setting_Load binds the list or when the list is empty. The
        /// per-warehouse properties treat -1 as no warehouse.
        /// </summary>
        public int IDMagazynu
        {
            get
            {
                if (cbxMagazyny.SelectedValue != null)
                {
                    return (int)cbxMagazyny.SelectedValue;
                }
                return -1;
            }
        }

        /// <summary>
        /// Pattern shared by every per-warehouse property below: with rows loaded and an id
        /// selected, take the first row whose Id equals IDMagazynu and return its field, otherwise
        /// return a fixed default, here false. With duplicate Ids the first row wins.
        /// </summary>
        public bool LokalizacjaMapa
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    // IDMagazynu is re-read for each row tested. The result therefore follows the
                    // combo box selection at the moment of the call, not at load time.
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.LokalizacjaMapa;
                    }
                }
                return false;
            }
        }

        public bool LokalizacjaLiczbowa
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.LokalizacjaLiczbowa;
                    }
                }
                return false;
            }
        }

        public string LokalizacjaLiczbowaPoleNazwa
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.LokalizacjaLiczbowaPoleNazwa;
                    }
                }
                // Without a matching row, falls back to a fixed text from StringDecoder instead of
                // null.
                return StringDecoder.GetString(-1180385368);
            }
        }

        public int LokalizacjaLiczbowaMin
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.LokalizacjaLiczbowaMin;
                    }
                }
                // With no matching row the numeric location range defaults to a lower bound of
                // 10000.
                return 10000;
            }
        }

        public int LokalizacjaLiczbowaMax
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.LokalizacjaLiczbowaMax;
                    }
                }
                // The matching default upper bound is 10000000, so without a warehouse the range
                // is 10000 to 10000000.
                return 10000000;
            }
        }

        public bool SWS
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.SWS;
                    }
                }
                return false;
            }
        }

        public bool SWSPrzyjmujIWydawajDatamiWaznosci
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.SWSPrzyjmujIWydawajDatamiWaznosci;
                    }
                }
                return false;
            }
        }

        public bool SWSDodatkowyAtrybutTekstowy
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.SWSDodatkowyAtrybutTekstowy;
                    }
                }
                return false;
            }
        }

        public int SWSMaxPoziomDlaKompletacji
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.SWSMaxPoziomDlaKompletacji;
                    }
                }
                // Defaults to 3 when no warehouse row matches.
                return 3;
            }
        }

        public bool DrukowanieIndEtykiety
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.DrukowanieIndEtykiety;
                    }
                }
                return false;
            }
        }

        public bool ZamowieniaZgodnieZIlosciami
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.ZamowieniaZgodnieZIlosciami;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// This and the other check-box-backed properties read the controls directly and do not
        /// depend on the selected warehouse.
        /// </summary>
        public bool PotwierdzanieReczneSkanowaniaKodu
        {
            get
            {
                return cbxPotwierdzaniEReczneSkanowania.Checked;
            }
        }

        public bool InterfejsBW
        {
            get
            {
                return checkBoxInterfejsBW.Checked;
            }
        }

        public bool DluzszeNazwyTowarow
        {
            get
            {
                return checkBoxDluzszeNazwyTowarow.Checked;
            }
        }

        public bool DostawyPowiazNowyKodDoTowaru
        {
            get
            {
                return checkBoxDostawyPowiazNowyKodDoTowaru.Checked;
            }
        }

        public bool RealizacjaBezKompletowania
        {
            get
            {
                return checkBoxRealizacjaBezKompletowania.Checked;
            }
        }

        public bool ZapytanieOIloscPaczek
        {
            get
            {
                return checkBox2.Checked;
            }
        }

        public string DomyslnyTypKoduKreskowego
        {
            get
            {
                // Returns whatever ComboBoxControl.GetSelectedItem gives for the current
                // selection, and SaveSettings stores the same call's result through SettingsStore.
                return this.comboBoxDomyslnyTypKodu.GetSelectedItem();
            }
        }

        public string WyFitrTypWysylki
        {
            get
            {
                return textBoxWyFitrTypWysylki.Text;
            }
        }

        public bool WyFitrTypWysylkiZastosuj
        {
            get
            {
                return checkBoxWyFitrTypWysylkiZastosuj.Checked;
            }
        }

        public string FiltrDokNrOryg
        {
            get
            {
                return textBoxWyFiltrDokNrOryg.Text;
            }
        }

        public bool FiltrDokNrOrygZastosuj
        {
            get
            {
                return cbxFiltrDokNrOryg.Checked;
            }
        }

        public bool BateriaOstrzezenie
        {
            get
            {
                return checkBoxBateriaOstrzezenie.Checked;
            }
        }

        public int BateriaOstrzezenieDlaPoziomu
        {
            get
            {
                int result;
                try
                {
                    // If ParseInt throws for the box's text, the getter returns 5 instead of
                    // propagating. SaveSettings parses the same text without this fallback, so
                    // text that throws here still aborts a save.
                    result = new NumericInputParser().ParseInt(textBoxBateriaOstrzezenieDlaPoziomu.Text ?? StringDecoder.GetString(-1180385316));
                }
                catch (Exception)
                {
                    result = 5;
                }
                return result;
            }
        }

        public int BateriaOstrzezenieDlaCoMinut
        {
            get
            {
                int result;
                try
                {
                    // Same parse with a fallback to 5 as BateriaOstrzezenieDlaPoziomu, applied to
                    // the minutes box.
                    result = new NumericInputParser().ParseInt(textBoxBateriaOstrzezenieDlaCoMinut.Text ?? StringDecoder.GetString(-1180385316));
                }
                catch (Exception)
                {
                    result = 5;
                }
                return result;
            }
        }

        public string KompletSortowanieZK
        {
            get
            {
                // Casts the selected item of the sort combo box, which holds only the string items
                // added in InitializeComponent, and gives null when nothing is selected.
                return (string)this.comboBoxSortowaniePozycjiDokumentuZK.SelectedItem;
            }
        }

        public bool PakowaniePrzeliczPowyzej1
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.PakowaniePrzeliczPowyzej1;
                    }
                }
                return false;
            }
        }

        public bool PakowanieUkryjPowyzej1
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.PakowanieUkryjPowyzej1;
                    }
                }
                return false;
            }
        }

        public bool PakowaniePrzeliczPodpowiadaj
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.PakowaniePrzeliczPodpowiadaj;
                    }
                }
                return false;
            }
        }

        public bool TransferPolaKomKontrahenta
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.TransferPolaKomKontrahenta;
                    }
                }
                return false;
            }
        }

        public bool TransferPolaUwag
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.TransferPolaUwag;
                    }
                }
                return false;
            }
        }

        public bool TransferZdjec
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.TransferZdjec;
                    }
                }
                return false;
            }
        }

        public bool TransferInfOStanieMag
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.TransferInfOStanieMag;
                    }
                }
                return false;
            }
        }

        public bool PokazM3ZamiastXL
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.PokazM3ZamiastXL;
                    }
                }
                return false;
            }
        }

        public decimal M_Max
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.M_Max;
                    }
                }
                return 0m;
            }
        }

        public decimal L_Max
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.L_Max;
                    }
                }
                return 0m;
            }
        }

        public bool LokDomWPolachWlasnychSGT
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.LokDomWPolachWlasnychSGT;
                    }
                }
                // Unlike most flags, this defaults to true when no row matches. TowarOklej_TIdTow,
                // PotwierdzenieSkanoZlicznik, PotwierdzenieWymaganaPolka, the HurtDetal flags and
                // KodySeryjneWalidacjaDuplikatu do the same.
                return true;
            }
        }

        public bool TowarOklej_SeriaDwYMDIdTow
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.TowarOklej_SeriaDwYMDIdTow;
                    }
                }
                return false;
            }
        }

        public bool TowarOklej_TIdTow
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.TowarOklej_TIdTow;
                    }
                }
                return true;
            }
        }

        public bool PotwierdzenieSkanoZlicznik
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.PotwierdzenieSkanoZlicznik;
                    }
                }
                return true;
            }
        }

        public int PotwierdzanieSkanoZlicznikWartGraniczna
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        // Reads the row's PotwierdzenieSkanoZlicznikWartGraniczna, and
                        // SaveSettings writes it back under that spelling.
                        return magazyn.PotwierdzenieSkanoZlicznikWartGraniczna;
                    }
                }
                // Defaults to 10 when no warehouse row matches.
                return 10;
            }
        }

        public bool PotwierdzenieWymaganaPolka
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.PotwierdzenieWymaganaPolka;
                    }
                }
                return true;
            }
        }

        public bool LogowanieKontekstu
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.LogowanieKontekstu;
                    }
                }
                return false;
            }
        }

        public bool KompletacjaOstrzezGdyTowaruBrakNaLiscie
        {
            get
            {
                return checkBox4.Checked;
            }
        }

        public bool KompletacjaNieWracajPoZatwierdzeniu
        {
            get
            {
                return checkBox5.Checked;
            }
        }

        public string PinAdministratora
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.PinAdministratora;
                    }
                }
                // Gives an empty string rather than null when no warehouse row matches.
                return string.Empty;
            }
        }

        public bool HurtDetal_Hurt
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.HurtDetal_Hurt;
                    }
                }
                return true;
            }
        }

        public bool HurtDetal_Detal
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.HurtDetal_Detal;
                    }
                }
                return true;
            }
        }

        public bool HurtDetal_HurtDetal
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.HurtDetal_HurtDetal;
                    }
                }
                // With no matching row all three HurtDetal flags are true together.
                return true;
            }
        }

        public string SklepyFiltry
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.SklepyFiltry;
                    }
                }
                return string.Empty;
            }
        }

        public string ZmianaTypuWysylki
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.ZmianaTypuWysylki;
                    }
                }
                return string.Empty;
            }
        }

        public string KodySeryjneGeneratorFormat
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.KodySeryjneGeneratorFormat;
                    }
                }
                // Without a matching row, falls back to a fixed format text from StringDecoder.
                return StringDecoder.GetString(-1180385340);
            }
        }

        public bool KodySeryjneWalidacjaDuplikatu
        {
            get
            {
                if (mDaneMagazynu != null && IDMagazynu != -1)
                {
                    MagazynRowWS magazyn = mDaneMagazynu.FirstOrDefault((MagazynRowWS m) => m.Id == IDMagazynu);
                    if (magazyn != null)
                    {
                        return magazyn.KodySeryjneWalidacjaDuplikatu;
                    }
                }
                return true;
            }
        }

        public bool DBDirectMethodsFlag
        {
            get
            {
                return checkBoxDBDirectMethodsFlag.Checked;
            }
        }

        /// <summary>
        /// Plain accessor over strDBDirectMethodsSQLConnectionString, with no validation on set.
        /// </summary>
        public string DBDirectMethodsSQLConnectionString
        {
            get
            {
                return this.strDBDirectMethodsSQLConnectionString;
            }
            set
            {
                this.strDBDirectMethodsSQLConnectionString = value;
            }
        }

        public int ZamRealizujDrukujTimeout
        {
            get
            {
                // Unlike the battery getters there is no catch here: if ParseInt throws, the
                // exception reaches the caller.
                return new NumericInputParser().ParseInt(textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.Text ?? StringDecoder.GetString(-1180385305));
            }
        }

        public Konfiguracja()
        {
            // InitializeComponent must run first, since the layout helpers and the DropDownStyle
            // lines below all touch controls it creates.
            InitializeComponent();
            new LayoutHelper().ApplyAutoScale(this);
            // DropDownList stops the user from typing free text into either combo box, so
            // selections come only from their lists.
            cbxMagazyny.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSortowaniePozycjiDokumentuZK.DropDownStyle = ComboBoxStyle.DropDownList;
            new LayoutHelper().ApplyFormLayout(this);
            new LayoutHelper().ScaleControl(this);
        }

        /// <summary>
        /// Builds a fresh Settings from the current getters and controls, then saves it. Any
        /// exception is logged and shown. A failure before settings.Save(), such as a parse error
        /// in the battery, timeout or cache boxes or a conversion overflow, leaves nothing saved
        /// and the shared instances untouched.
        /// </summary>
        public void SaveSettings()
        {
            try
            {
                Settings settings = new Settings();
                settings.IDMagazynu = IDMagazynu;
                settings.PotwierdzanieReczneSkanowaniaKodu = PotwierdzanieReczneSkanowaniaKodu;
                settings.InterfejsCzarnoBialy = InterfejsBW;
                settings.DluzszeNazwyTowarow = DluzszeNazwyTowarow;
                settings.DostawyPowiazNowyKodDoTowaru = DostawyPowiazNowyKodDoTowaru;
                settings.RealizacjaBezKompletowania = RealizacjaBezKompletowania;
                settings.ZapytanieOIloscPaczek = ZapytanieOIloscPaczek;
                settings.WyFitrTypWysylki = WyFitrTypWysylki;
                settings.WyFitrTypWysylkiZastosuj = WyFitrTypWysylkiZastosuj;
                settings.FiltrDokNrOryg = FiltrDokNrOryg;
                settings.FiltrDokNrOrygZastosuj = FiltrDokNrOrygZastosuj;
                // Per-warehouse values are copied from the selected row at save time. They follow
                // whichever warehouse is selected now, or take their defaults if the list never
                // loaded.
                settings.LokalizacjaMapa = LokalizacjaMapa;
                settings.LokalizacjaLiczbowa = LokalizacjaLiczbowa;
                settings.LokalizacjaLiczbowaPoleNazwa = LokalizacjaLiczbowaPoleNazwa;
                settings.LokalizacjaLiczbowaMin = LokalizacjaLiczbowaMin;
                settings.LokalizacjaLiczbowaMax = LokalizacjaLiczbowaMax;
                settings.SWS = SWS;
                settings.SWSPrzyjmujIWydawajDatamiWaznosci = SWSPrzyjmujIWydawajDatamiWaznosci;
                settings.SWSDodatkowyAtrybutTekstowy = SWSDodatkowyAtrybutTekstowy;
                settings.SWSMaxPoziomDlaKompletacji = SWSMaxPoziomDlaKompletacji;
                settings.DrukowanieIndEtykiety = DrukowanieIndEtykiety;
                settings.ZamowieniaZgodnieZIlosciami = ZamowieniaZgodnieZIlosciami;
                settings.BateriaOstrzezenie = checkBoxBateriaOstrzezenie.Checked;
                // Parsed without the getters' fallback to 5, so a ParseInt exception jumps to the
                // catch below.
                settings.BateriaOstrzezenieDlaPoziomu = new NumericInputParser().ParseInt(textBoxBateriaOstrzezenieDlaPoziomu.Text ?? StringDecoder.GetString(-1180385316));
                settings.BateriaOstrzezenieDlaCoMinut = new NumericInputParser().ParseInt(textBoxBateriaOstrzezenieDlaCoMinut.Text ?? StringDecoder.GetString(-1180385316));
                settings.KompletSortowanieZK = (string)this.comboBoxSortowaniePozycjiDokumentuZK.SelectedItem;
                settings.PakowaniePrzeliczPowyzej1 = PakowaniePrzeliczPowyzej1;
                settings.PakowanieUkryjPowyzej1 = PakowanieUkryjPowyzej1;
                settings.PakowaniePrzeliczPodpowiadaj = PakowaniePrzeliczPodpowiadaj;
                settings.DBDirectMethodsFlag = this.checkBoxDBDirectMethodsFlag.Checked;
                settings.DBDirectMethodsSQLConnectionString = DBDirectMethodsSQLConnectionString;
                settings.ZamRealizujDrukujTimeout = new NumericInputParser().ParseInt(this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.Text ?? StringDecoder.GetString(-1180385305));
                settings.TowarOklej_SeriaDwYMDIdTow = TowarOklej_SeriaDwYMDIdTow;
                settings.TowarOklej_TIdTow = TowarOklej_TIdTow;
                settings.PotwierdzenieSkanoZlicznik = PotwierdzenieSkanoZlicznik;
                settings.PotwierdzenieSkanoZlicznikWartGraniczna = PotwierdzanieSkanoZlicznikWartGraniczna;
                settings.PotwierdzenieWymaganaPolka = PotwierdzenieWymaganaPolka;
                settings.LogowanieKontekstu = LogowanieKontekstu;
                settings.KompletacjaOstrzezGdyTowaruBrakNaLiscie = checkBox4.Checked;
                settings.KompletacjaNieWracajPoZatwierdzeniu = checkBox5.Checked;
                settings.PinAdministratora = PinAdministratora;
                settings.HurtDetal_Hurt = HurtDetal_Hurt;
                settings.HurtDetal_Detal = HurtDetal_Detal;
                settings.HurtDetal_HurtDetal = HurtDetal_HurtDetal;
                settings.SklepyFiltry = SklepyFiltry;
                settings.ZmianaTypuWysylki = ZmianaTypuWysylki;
                settings.KodySeryjneGeneratorFormat = KodySeryjneGeneratorFormat;
                settings.KodySeryjneWalidacjaDuplikatu = KodySeryjneWalidacjaDuplikatu;
                settings.CacheKodowWlaczony = checkBoxCacheKodowWlaczony.Checked;
                // The box holds seconds and Settings stores milliseconds: 30 becomes a 30 s
                // TimeSpan and 30000 ms. Above 2147483 seconds the milliseconds exceed int range
                // and Convert.ToInt32 throws, which aborts the save.
                settings.CacheKodowMiliseconds = Convert.ToInt32(TimeSpan.FromSeconds((double)new NumericInputParser().ParseInt(textBoxCacheKodowCzas.Text ?? StringDecoder.GetString(-1180385316))).TotalMilliseconds);
                // Runs after settings.SWS was copied and before Save, so a failed license check
                // can still turn SWS off in what gets persisted.
                if (SWS)
                {
                    string string_sciezkaPlKompletacja = this.GetKompletacjaPlikiNazwaPliku();
                    // The license file name is Program.ServerNIP followed by the device id. The
                    // update check in buttonSprLicencje_Click builds the same concatenation.
                    string string_fullfilename = Program.ServerNIP + string_sciezkaPlKompletacja;
                    string string_company = Program.ProductNameSWS;
                    DateTime now = DateTime.Now;
                    // The license form is disposed when this block ends, whatever the outcome of
                    // the check or dialog.
                    using (LicenseForm licenseForm = new LicenseForm(string_fullfilename, string_company, now.Ticks))
                    {
                        // The message and license dialog appear only when the check that takes
                        // false fails. Closing the dialog with anything but OK saves SWS as false,
                        // while the warehouse row itself keeps its own value.
                        if (!licenseForm.CheckLicenseOnStartup(false))
                        {
                            MessageBox.Show(StringDecoder.GetString(-1180385300));
                            if (licenseForm.ShowDialog() != DialogResult.OK)
                            {
                                settings.SWS = false;
                            }
                        }
                    }
                }
                settings.Save();
                // The default barcode type goes to a separate SettingsStore, written and saved
                // after Settings.
                SettingsStore t = new SettingsStore();
                t.WriteValue(this.comboBoxDomyslnyTypKodu.GetSelectedItem());
                t.Save();
                // Replaces the shared instances only after both saves succeed. MyCache is rebuilt
                // from the new settings, so it does not keep working from the previous ones.
                FormMain.SettingsAppInstance = settings;
                FormMain.CacheAplikacji = new MyCache(FormMain.SettingsAppInstance);
                Settings.Default = settings;
                FormMain.SettingsCommonInstance = t;
            }
            catch (Exception ex)
            {
                log.Error(StringDecoder.GetString(-1180387159), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only closes: no setting is read or written, and edits made on screen are dropped
            // with the form.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Sets OK and closes without calling SaveSettings.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void Setting_Load(object sender, EventArgs e)
        {
            try
            {
                // Repeats the layout pass the constructor applied, now that the form is about to
                // be shown.
                new LayoutHelper().ApplyFormLayout(this);
                // Initial values come from this new Settings instance, except DluzszeNazwyTowarow,
                // which is read from Settings.Default.
                Settings settingsAppInstance = new Settings();
                int int_idMagazynu = settingsAppInstance.IDMagazynu;
                // The out error is compared with string.Empty below, so a null error counts as
                // success and leads into the branch that binds the list.
                this.mDaneMagazynu = new LicenceServiceClient().CreateProvider().PobierzMagazyny(out string string_error);
                // On error the controls stay as the designer created them. mDaneMagazynu keeps
                // whatever the provider returned, and the per-warehouse getters may still read it.
                if (string_error != string.Empty)
                {
                    log.Error(StringDecoder.GetString(-1180387127) + string_error);
                    MessageBox.Show(StringDecoder.GetString(-1180405087) + string_error);
                }
                else
                {
                    this.magazynBindingSource.DataSource = this.mDaneMagazynu;
                    // Selects the stored warehouse only if it is still in the list. Otherwise the
                    // combo box keeps the selection binding gave it, and a later save stores that
                    // warehouse's id.
                    if (this.mDaneMagazynu.Any((MagazynRowWS m) => m.Id == int_idMagazynu))
                    {
                        this.cbxMagazyny.SelectedValue = int_idMagazynu;
                    }
                    this.cbxPotwierdzaniEReczneSkanowania.Checked = settingsAppInstance.PotwierdzanieReczneSkanowaniaKodu;
                    this.checkBoxInterfejsBW.Checked = settingsAppInstance.InterfejsCzarnoBialy;
                    // Read from the shared Settings.Default, not from settingsAppInstance like its
                    // neighbours.
                    this.checkBoxDluzszeNazwyTowarow.Checked = Settings.Default.DluzszeNazwyTowarow;
                    this.checkBoxDostawyPowiazNowyKodDoTowaru.Checked = settingsAppInstance.DostawyPowiazNowyKodDoTowaru;
                    this.checkBoxRealizacjaBezKompletowania.Checked = settingsAppInstance.RealizacjaBezKompletowania;
                    this.checkBox2.Checked = settingsAppInstance.ZapytanieOIloscPaczek;
                    this.textBoxWyFitrTypWysylki.Text = settingsAppInstance.WyFitrTypWysylki;
                    this.checkBoxWyFitrTypWysylkiZastosuj.Checked = settingsAppInstance.WyFitrTypWysylkiZastosuj;
                    this.textBoxWyFiltrDokNrOryg.Text = settingsAppInstance.FiltrDokNrOryg;
                    this.cbxFiltrDokNrOryg.Checked = settingsAppInstance.FiltrDokNrOrygZastosuj;
                    this.checkBoxBateriaOstrzezenie.Checked = settingsAppInstance.BateriaOstrzezenie;
                    this.textBoxBateriaOstrzezenieDlaPoziomu.Text = settingsAppInstance.BateriaOstrzezenieDlaPoziomu.ToString();
                    this.textBoxBateriaOstrzezenieDlaCoMinut.Text = settingsAppInstance.BateriaOstrzezenieDlaCoMinut.ToString();
                    this.comboBoxSortowaniePozycjiDokumentuZK.SelectedItem = settingsAppInstance.KompletSortowanieZK;
                    this.checkBoxDBDirectMethodsFlag.Checked = settingsAppInstance.DBDirectMethodsFlag;
                    // Goes through the property into the field, because no control displays the
                    // connection string.
                    this.DBDirectMethodsSQLConnectionString = settingsAppInstance.DBDirectMethodsSQLConnectionString;
                    this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.Text = settingsAppInstance.ZamRealizujDrukujTimeout.ToString();
                    this.checkBoxCacheKodowWlaczony.Checked = settingsAppInstance.CacheKodowWlaczony;
                    this.checkBox4.Checked = settingsAppInstance.KompletacjaOstrzezGdyTowaruBrakNaLiscie;
                    this.checkBox5.Checked = settingsAppInstance.KompletacjaNieWracajPoZatwierdzeniu;
                    // Settings keeps milliseconds and the box shows seconds: 30000 ms gives
                    // TotalSeconds 30, which is then formatted with a format text from
                    // StringDecoder.
                    this.textBoxCacheKodowCzas.Text = TimeSpan.FromMilliseconds((double)settingsAppInstance.CacheKodowMiliseconds).TotalSeconds.ToString(StringDecoder.GetString(-1180416707));
                    // Reads from the same store SaveSettings writes the barcode type to.
                    SettingsStore t = new SettingsStore();
                    // A stored type missing from the list leaves the selection as it was.
                    this.comboBoxDomyslnyTypKodu.SelectItem(t.ReadValue());
                }
            }
            catch (Exception ex)
            {
                // Any exception during loading is logged and shown. Controls set before the
                // failing line keep their new values.
                log.Error(StringDecoder.GetString(-1180387090), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        private void buttonWyslijRaport_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the report call are caught below, logged and shown, so the dialog
                // stays open.
                new MyTools().WyslijRaport();
            }
            catch (Exception ex)
            {
                log.Error(StringDecoder.GetString(-1180387061), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        private void Setting_Resize(object sender, EventArgs e)
        {
            // Re-applies the form layout on every size change, the same call made in the
            // constructor and Setting_Load.
            new LayoutHelper().ApplyFormLayout(this);
        }

        private void buttonSprLicencje_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the same server-plus-device-id text that SaveSettings uses for the
                // license file name.
                string string_ipSerwera = Program.ServerNIP + this.GetKompletacjaPlikiNazwaPliku();
                UpdateChecker checker = new UpdateChecker(this);
                // Passes the product name, a fixed text, the server-plus-device-id text and the
                // running assembly's version. A true result shows a message, and a false one shows
                // nothing.
                if (checker.CheckForUpdate(Program.ProductName, StringDecoder.GetString(-1180386987), string_ipSerwera, Assembly.GetExecutingAssembly().GetName().Version.ToString()))
                {
                    MessageBox.Show(StringDecoder.GetString(-1180386983));
                }
            }
            catch (Exception ex)
            {
                log.Error(StringDecoder.GetString(-1180386913), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        private void buttonOdswiezWersje_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to buttonOdswiezLicencje. It passes the shared Settings.Default, not the
                // values on screen, so unsaved edits play no part.
                new MyTools().OdswiezLicencje(Settings.Default, DateTime.Now);
                MessageBox.Show(StringDecoder.GetString(-1180386909));
            }
            catch (Exception ex)
            {
                log.Error(StringDecoder.GetString(-1180386838), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        private string GetKompletacjaPlikiNazwaPliku()
        {
            // Device id of Program.MyDevice, appended to Program.ServerNIP in both the license
            // check and the update check.
            return Program.MyDevice.GetDeviceInfo().GetDeviceId();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Wired to buttonDBDirectMethodsSQLConnectionString. The dialog is disposed when the
            // block ends.
            using (ConfirmDialog k = new ConfirmDialog())
            {
                // With no held string the dialog starts from its defaults, otherwise it parses the
                // held one into its fields.
                if (string.IsNullOrEmpty(DBDirectMethodsSQLConnectionString))
                {
                    k.MainContent.SetDefaultConnection();
                }
                else
                {
                    k.MainContent.ParseConnectionString(DBDirectMethodsSQLConnectionString);
                }

                if (k.ShowDialog() == DialogResult.OK)
                {
                    // Only OK replaces the held string, and it reaches Settings only when
                    // SaveSettings runs.
                    DBDirectMethodsSQLConnectionString = k.MainContent.GetConnectionString();
                    // Logs a fixed text, and the new connection string is not passed to the
                    // logger.
                    log.Info(StringDecoder.GetString(-1180386755));
                }
            }
        }

        private void buttonPokazLicencje_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows licenses for the shared Settings.Default at the current time. Errors are
                // logged and shown like the other server-tab buttons.
                new MyTools().WyswietlLicencje(Settings.Default, DateTime.Now);
            }
            catch (Exception ex)
            {
                log.Error(StringDecoder.GetString(-1180386748), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and with it magazynBindingSource. The controls are
            // disposed by base.Dispose as children of the form.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four tab pages, their nested docked panels and the bottom button strip, and
        /// wires the click, Load and Resize handlers. Within a parent, the control added last is
        /// docked first, so with DockStyle.Top the last Add sits highest: panel22 with the
        /// warehouse combo box is added last to panel26 and shows at the top. Reordering Add calls
        /// reorders rows on screen. Layout stays suspended for the whole build and is resumed
        /// without forcing a pass, and LayoutHelper in the constructor sizes things afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.magazynBindingSource = new BindingSource(this.components);
            this.cbxMagazyny = new ComboBox();
            this.buttonCancel = new Button();
            this.bSave = new Button();
            this.lblMagazyn = new Label();
            this.cbxPotwierdzaniEReczneSkanowania = new CheckBox();
            this.buttonSprLicencje = new Button();
            this.panel22 = new Panel();
            this.panel33 = new Panel();
            this.panel34 = new Panel();
            this.panel23 = new Panel();
            this.comboBoxDomyslnyTypKodu = new ComboBoxControl();
            this.panel31 = new Panel();
            this.lblTypKodu = new Label();
            this.panel32 = new Panel();
            this.checkBoxInterfejsBW = new CheckBox();
            this.checkBoxDostawyPowiazNowyKodDoTowaru = new CheckBox();
            this.checkBoxRealizacjaBezKompletowania = new CheckBox();
            this.checkBoxWyFitrTypWysylkiZastosuj = new CheckBox();
            this.panel24 = new Panel();
            this.textBoxWyFitrTypWysylki = new TextBox();
            this.panel25 = new Panel();
            this.checkBoxBateriaOstrzezenie = new CheckBox();
            this.textBoxBateriaOstrzezenieDlaPoziomu = new TextBox();
            this.panel28 = new Panel();
            this.label1 = new Label();
            this.textBoxBateriaOstrzezenieDlaCoMinut = new TextBox();
            this.panel26 = new Panel();
            this.checkBox2 = new CheckBox();
            this.panel29 = new Panel();
            this.comboBoxSortowaniePozycjiDokumentuZK = new ComboBox();
            this.panel35 = new Panel();
            this.label2 = new Label();
            this.panel36 = new Panel();
            this.panel39 = new Panel();
            this.cbxFiltrDokNrOryg = new CheckBox();
            this.textBoxWyFiltrDokNrOryg = new TextBox();
            this.panel27 = new Panel();
            this.panel40 = new Panel();
            this.checkBoxCacheKodowWlaczony = new CheckBox();
            this.textBoxCacheKodowCzas = new TextBox();
            this.panel37 = new Panel();
            this.checkBoxDBDirectMethodsFlag = new CheckBox();
            this.buttonDBDirectMethodsSQLConnectionString = new Button();
            this.panel38 = new Panel();
            this.label3 = new Label();
            this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami = new TextBox();
            this.checkBoxDluzszeNazwyTowarow = new CheckBox();
            this.panel30 = new Panel();
            this.pnConfig = new TabControl();
            this.pnOgolne = new TabPage();
            this.pnKompletacja = new TabPage();
            this.panel41 = new Panel();
            this.panel43 = new Panel();
            this.label5 = new Label();
            this.checkBox5 = new CheckBox();
            this.panel42 = new Panel();
            this.label4 = new Label();
            this.checkBox4 = new CheckBox();
            this.pnKonfigu = new TabPage();
            this.pnSerwer = new TabPage();
            this.panel44 = new Panel();
            this.buttonWyslijRaport = new Button();
            this.panel46 = new Panel();
            this.buttonOdswiezLicencje = new Button();
            this.panel45 = new Panel();
            this.buttonPokazLicencje = new Button();
            this.panelPrzyciski = new AutoSizePanel();
            ((ISupportInitialize)this.magazynBindingSource).BeginInit();
            this.panel22.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel30.SuspendLayout();
            this.pnConfig.SuspendLayout();
            this.pnOgolne.SuspendLayout();
            this.pnKompletacja.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel42.SuspendLayout();
            this.pnKonfigu.SuspendLayout();
            this.pnSerwer.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            base.SuspendLayout();
            this.magazynBindingSource.DataSource = typeof(MagazynRowWS);
            this.cbxMagazyny.BackColor = Color.FromArgb(192, 224, 255);
            this.cbxMagazyny.DataSource = this.magazynBindingSource;
            this.cbxMagazyny.DisplayMember = StringDecoder.GetString(-1180386668);
            this.cbxMagazyny.Dock = DockStyle.Fill;
            this.cbxMagazyny.Location = new Point(100, 0);
            this.cbxMagazyny.Name = StringDecoder.GetString(-1180386664);
            this.cbxMagazyny.Size = new Size(130, 23);
            this.cbxMagazyny.TabIndex = 0;
            this.cbxMagazyny.ValueMember = StringDecoder.GetString(-1180386638);
            this.buttonCancel.BackColor = Color.FromArgb(192, 0, 0);
            this.buttonCancel.Dock = DockStyle.Fill;
            this.buttonCancel.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
            this.buttonCancel.ForeColor = Color.White;
            this.buttonCancel.Location = new Point(0, 0);
            this.buttonCancel.Name = StringDecoder.GetString(-1180404626);
            this.buttonCancel.Size = new Size(114, 33);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = StringDecoder.GetString(-1180404579);
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.bSave.BackColor = Color.FromArgb(0, 192, 0);
            this.bSave.Dock = DockStyle.Right;
            this.bSave.Font = new Font(StringDecoder.GetString(-1180404667), 10f, FontStyle.Bold);
            this.bSave.ForeColor = Color.White;
            this.bSave.Location = new Point(114, 0);
            this.bSave.Name = StringDecoder.GetString(-1180407727);
            this.bSave.Size = new Size(124, 33);
            this.bSave.TabIndex = 2;
            this.bSave.Text = StringDecoder.GetString(-1180415979);
            this.bSave.Click += new EventHandler(this.buttonSave_Click);
            this.lblMagazyn.Dock = DockStyle.Left;
            this.lblMagazyn.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.lblMagazyn.Location = new Point(0, 6);
            this.lblMagazyn.Name = StringDecoder.GetString(-1180404434);
            this.lblMagazyn.Size = new Size(100, 18);
            this.lblMagazyn.Text = StringDecoder.GetString(-1180386629);
            this.cbxPotwierdzaniEReczneSkanowania.BackColor = Color.Beige;
            this.cbxPotwierdzaniEReczneSkanowania.Dock = DockStyle.Top;
            this.cbxPotwierdzaniEReczneSkanowania.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.cbxPotwierdzaniEReczneSkanowania.Location = new Point(0, 48);
            this.cbxPotwierdzaniEReczneSkanowania.Name = StringDecoder.GetString(-1180386643);
            this.cbxPotwierdzaniEReczneSkanowania.Size = new Size(230, 23);
            this.cbxPotwierdzaniEReczneSkanowania.TabIndex = 4;
            this.cbxPotwierdzaniEReczneSkanowania.Text = StringDecoder.GetString(-1180386570);
            this.buttonSprLicencje.BackColor = Color.FromArgb(255, 255, 192);
            this.buttonSprLicencje.Dock = DockStyle.Fill;
            this.buttonSprLicencje.ForeColor = Color.Navy;
            this.buttonSprLicencje.Location = new Point(0, 0);
            this.buttonSprLicencje.Name = StringDecoder.GetString(-1180386469);
            this.buttonSprLicencje.Size = new Size(230, 32);
            this.buttonSprLicencje.TabIndex = 16;
            this.buttonSprLicencje.Text = StringDecoder.GetString(-1180386448);
            this.buttonSprLicencje.Click += new EventHandler(this.buttonSprLicencje_Click);
            this.panel22.BackColor = Color.PapayaWhip;
            this.panel22.Controls.Add(this.cbxMagazyny);
            this.panel22.Controls.Add(this.panel33);
            this.panel22.Dock = DockStyle.Top;
            this.panel22.Location = new Point(0, 0);
            this.panel22.Name = StringDecoder.GetString(-1180404132);
            this.panel22.Size = new Size(230, 24);
            this.panel33.BackColor = Color.PapayaWhip;
            this.panel33.Controls.Add(this.lblMagazyn);
            this.panel33.Controls.Add(this.panel34);
            this.panel33.Dock = DockStyle.Left;
            this.panel33.Location = new Point(0, 0);
            this.panel33.Name = StringDecoder.GetString(-1180386455);
            this.panel33.Size = new Size(100, 24);
            this.panel34.BackColor = Color.PapayaWhip;
            this.panel34.Dock = DockStyle.Top;
            this.panel34.Location = new Point(0, 0);
            this.panel34.Name = StringDecoder.GetString(-1180386405);
            this.panel34.Size = new Size(100, 6);
            this.panel23.BackColor = Color.PapayaWhip;
            this.panel23.Controls.Add(this.comboBoxDomyslnyTypKodu);
            this.panel23.Controls.Add(this.panel31);
            this.panel23.Dock = DockStyle.Top;
            this.panel23.Location = new Point(0, 24);
            this.panel23.Name = StringDecoder.GetString(-1180408363);
            this.panel23.Size = new Size(230, 24);
            this.comboBoxDomyslnyTypKodu.Dock = DockStyle.Fill;
            this.comboBoxDomyslnyTypKodu.Location = new Point(100, 0);
            this.comboBoxDomyslnyTypKodu.Name = StringDecoder.GetString(-1180386419);
            this.comboBoxDomyslnyTypKodu.Size = new Size(130, 24);
            this.comboBoxDomyslnyTypKodu.TabIndex = 2;
            this.panel31.BackColor = Color.PapayaWhip;
            this.panel31.Controls.Add(this.lblTypKodu);
            this.panel31.Controls.Add(this.panel32);
            this.panel31.Dock = DockStyle.Left;
            this.panel31.Location = new Point(0, 0);
            this.panel31.Name = StringDecoder.GetString(-1180386385);
            this.panel31.Size = new Size(100, 24);
            this.lblTypKodu.Dock = DockStyle.Left;
            this.lblTypKodu.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.lblTypKodu.Location = new Point(0, 6);
            this.lblTypKodu.Name = StringDecoder.GetString(-1180404413);
            this.lblTypKodu.Size = new Size(130, 18);
            this.lblTypKodu.Text = StringDecoder.GetString(-1180386351);
            this.panel32.BackColor = Color.PapayaWhip;
            this.panel32.Dock = DockStyle.Top;
            this.panel32.Location = new Point(0, 0);
            this.panel32.Name = StringDecoder.GetString(-1180386330);
            this.panel32.Size = new Size(100, 6);
            this.checkBoxInterfejsBW.BackColor = Color.Beige;
            this.checkBoxInterfejsBW.Dock = DockStyle.Top;
            this.checkBoxInterfejsBW.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxInterfejsBW.Location = new Point(0, 0);
            this.checkBoxInterfejsBW.Name = StringDecoder.GetString(-1180386328);
            this.checkBoxInterfejsBW.Size = new Size(230, 24);
            this.checkBoxInterfejsBW.TabIndex = 7;
            this.checkBoxInterfejsBW.Text = StringDecoder.GetString(-1180392434);
            this.checkBoxDostawyPowiazNowyKodDoTowaru.BackColor = Color.Beige;
            this.checkBoxDostawyPowiazNowyKodDoTowaru.Dock = DockStyle.Top;
            this.checkBoxDostawyPowiazNowyKodDoTowaru.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxDostawyPowiazNowyKodDoTowaru.Location = new Point(0, 71);
            this.checkBoxDostawyPowiazNowyKodDoTowaru.Name = StringDecoder.GetString(-1180392379);
            this.checkBoxDostawyPowiazNowyKodDoTowaru.Size = new Size(230, 28);
            this.checkBoxDostawyPowiazNowyKodDoTowaru.TabIndex = 8;
            this.checkBoxDostawyPowiazNowyKodDoTowaru.Text = StringDecoder.GetString(-1180392352);
            this.checkBoxRealizacjaBezKompletowania.BackColor = Color.Beige;
            this.checkBoxRealizacjaBezKompletowania.Dock = DockStyle.Top;
            this.checkBoxRealizacjaBezKompletowania.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxRealizacjaBezKompletowania.Location = new Point(0, 99);
            this.checkBoxRealizacjaBezKompletowania.Name = StringDecoder.GetString(-1180392249);
            this.checkBoxRealizacjaBezKompletowania.Size = new Size(230, 24);
            this.checkBoxRealizacjaBezKompletowania.TabIndex = 12;
            this.checkBoxRealizacjaBezKompletowania.Text = StringDecoder.GetString(-1180392212);
            this.checkBoxWyFitrTypWysylkiZastosuj.BackColor = Color.Beige;
            this.checkBoxWyFitrTypWysylkiZastosuj.Dock = DockStyle.Fill;
            this.checkBoxWyFitrTypWysylkiZastosuj.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxWyFitrTypWysylkiZastosuj.Location = new Point(0, 0);
            this.checkBoxWyFitrTypWysylkiZastosuj.Name = StringDecoder.GetString(-1180392181);
            this.checkBoxWyFitrTypWysylkiZastosuj.Size = new Size(115, 28);
            this.checkBoxWyFitrTypWysylkiZastosuj.TabIndex = 16;
            this.checkBoxWyFitrTypWysylkiZastosuj.Text = StringDecoder.GetString(-1180392151);
            this.panel24.BackColor = Color.Beige;
            this.panel24.Controls.Add(this.checkBoxWyFitrTypWysylkiZastosuj);
            this.panel24.Controls.Add(this.textBoxWyFitrTypWysylki);
            this.panel24.Dock = DockStyle.Top;
            this.panel24.Location = new Point(0, 123);
            this.panel24.Name = StringDecoder.GetString(-1180408378);
            this.panel24.Size = new Size(230, 28);
            this.textBoxWyFitrTypWysylki.BackColor = Color.FloralWhite;
            this.textBoxWyFitrTypWysylki.Dock = DockStyle.Right;
            this.textBoxWyFitrTypWysylki.Location = new Point(115, 0);
            this.textBoxWyFitrTypWysylki.Name = StringDecoder.GetString(-1180392048);
            this.textBoxWyFitrTypWysylki.Size = new Size(115, 23);
            this.textBoxWyFitrTypWysylki.TabIndex = 17;
            this.panel25.BackColor = Color.Beige;
            this.panel25.Controls.Add(this.checkBoxBateriaOstrzezenie);
            this.panel25.Controls.Add(this.textBoxBateriaOstrzezenieDlaPoziomu);
            this.panel25.Controls.Add(this.panel28);
            this.panel25.Controls.Add(this.textBoxBateriaOstrzezenieDlaCoMinut);
            this.panel25.Dock = DockStyle.Top;
            this.panel25.Location = new Point(0, 48);
            this.panel25.Name = StringDecoder.GetString(-1180392015);
            this.panel25.Size = new Size(230, 26);
            this.checkBoxBateriaOstrzezenie.BackColor = Color.Beige;
            this.checkBoxBateriaOstrzezenie.Dock = DockStyle.Fill;
            this.checkBoxBateriaOstrzezenie.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxBateriaOstrzezenie.Location = new Point(0, 0);
            this.checkBoxBateriaOstrzezenie.Name = StringDecoder.GetString(-1180392030);
            this.checkBoxBateriaOstrzezenie.Size = new Size(120, 26);
            this.checkBoxBateriaOstrzezenie.TabIndex = 16;
            this.checkBoxBateriaOstrzezenie.Text = StringDecoder.GetString(-1180391997);
            this.textBoxBateriaOstrzezenieDlaPoziomu.Dock = DockStyle.Right;
            this.textBoxBateriaOstrzezenieDlaPoziomu.Location = new Point(120, 0);
            this.textBoxBateriaOstrzezenieDlaPoziomu.Name = StringDecoder.GetString(-1180391932);
            this.textBoxBateriaOstrzezenieDlaPoziomu.Size = new Size(36, 23);
            this.textBoxBateriaOstrzezenieDlaPoziomu.TabIndex = 17;
            this.panel28.BackColor = Color.Beige;
            this.panel28.Controls.Add(this.label1);
            this.panel28.Dock = DockStyle.Right;
            this.panel28.Location = new Point(156, 0);
            this.panel28.Name = StringDecoder.GetString(-1180391889);
            this.panel28.Size = new Size(42, 26);
            this.label1.BackColor = Color.Beige;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.label1.Location = new Point(0, 0);
            this.label1.Name = StringDecoder.GetString(-1180404159);
            this.label1.Size = new Size(42, 26);
            this.label1.Text = StringDecoder.GetString(-1180391856);
            this.label1.TextAlign = ContentAlignment.TopRight;
            this.textBoxBateriaOstrzezenieDlaCoMinut.Dock = DockStyle.Right;
            this.textBoxBateriaOstrzezenieDlaCoMinut.Location = new Point(198, 0);
            this.textBoxBateriaOstrzezenieDlaCoMinut.Name = StringDecoder.GetString(-1180391872);
            this.textBoxBateriaOstrzezenieDlaCoMinut.Size = new Size(32, 23);
            this.textBoxBateriaOstrzezenieDlaCoMinut.TabIndex = 18;
            this.panel26.BackColor = Color.Transparent;
            this.panel26.Controls.Add(this.checkBox2);
            this.panel26.Controls.Add(this.panel29);
            this.panel26.Controls.Add(this.panel39);
            this.panel26.Controls.Add(this.panel24);
            this.panel26.Controls.Add(this.checkBoxRealizacjaBezKompletowania);
            this.panel26.Controls.Add(this.checkBoxDostawyPowiazNowyKodDoTowaru);
            this.panel26.Controls.Add(this.cbxPotwierdzaniEReczneSkanowania);
            this.panel26.Controls.Add(this.panel23);
            this.panel26.Controls.Add(this.panel22);
            this.panel26.Dock = DockStyle.Fill;
            this.panel26.Location = new Point(0, 0);
            this.panel26.Name = StringDecoder.GetString(-1180391827);
            this.panel26.Size = new Size(230, 231);
            this.checkBox2.BackColor = Color.Beige;
            this.checkBox2.Dock = DockStyle.Top;
            this.checkBox2.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBox2.Location = new Point(0, 203);
            this.checkBox2.Name = StringDecoder.GetString(-1180391784);
            this.checkBox2.Size = new Size(230, 24);
            this.checkBox2.TabIndex = 15;
            this.checkBox2.Text = StringDecoder.GetString(-1180391772);
            this.panel29.BackColor = Color.Beige;
            this.panel29.Controls.Add(this.comboBoxSortowaniePozycjiDokumentuZK);
            this.panel29.Controls.Add(this.panel35);
            this.panel29.Dock = DockStyle.Top;
            this.panel29.Location = new Point(0, 179);
            this.panel29.Name = StringDecoder.GetString(-1180391663);
            this.panel29.Size = new Size(230, 24);
            this.comboBoxSortowaniePozycjiDokumentuZK.BackColor = SystemColors.Info;
            this.comboBoxSortowaniePozycjiDokumentuZK.Dock = DockStyle.Fill;
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180386638));
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180391678));
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180391671));
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180391621));
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180391636));
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180391587));
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180391608));
            this.comboBoxSortowaniePozycjiDokumentuZK.Items.Add(StringDecoder.GetString(-1180391579));
            this.comboBoxSortowaniePozycjiDokumentuZK.Location = new Point(115, 0);
            this.comboBoxSortowaniePozycjiDokumentuZK.Name = StringDecoder.GetString(-1180391521);
            this.comboBoxSortowaniePozycjiDokumentuZK.Size = new Size(115, 23);
            this.comboBoxSortowaniePozycjiDokumentuZK.TabIndex = 3;
            this.panel35.BackColor = Color.Beige;
            this.panel35.Controls.Add(this.label2);
            this.panel35.Controls.Add(this.panel36);
            this.panel35.Dock = DockStyle.Left;
            this.panel35.Location = new Point(0, 0);
            this.panel35.Name = StringDecoder.GetString(-1180391499);
            this.panel35.Size = new Size(115, 24);
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.label2.Location = new Point(0, 6);
            this.label2.Name = StringDecoder.GetString(-1180434217);
            this.label2.Size = new Size(115, 18);
            this.label2.Text = StringDecoder.GetString(-1180391513);
            this.panel36.BackColor = Color.Beige;
            this.panel36.Dock = DockStyle.Top;
            this.panel36.Location = new Point(0, 0);
            this.panel36.Name = StringDecoder.GetString(-1180391462);
            this.panel36.Size = new Size(115, 6);
            this.panel39.BackColor = Color.Beige;
            this.panel39.Controls.Add(this.cbxFiltrDokNrOryg);
            this.panel39.Controls.Add(this.textBoxWyFiltrDokNrOryg);
            this.panel39.Dock = DockStyle.Top;
            this.panel39.Location = new Point(0, 151);
            this.panel39.Name = StringDecoder.GetString(-1180391476);
            this.panel39.Size = new Size(230, 28);
            this.panel39.Visible = false;
            this.cbxFiltrDokNrOryg.BackColor = Color.Beige;
            this.cbxFiltrDokNrOryg.Dock = DockStyle.Fill;
            this.cbxFiltrDokNrOryg.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.cbxFiltrDokNrOryg.Location = new Point(0, 0);
            this.cbxFiltrDokNrOryg.Name = StringDecoder.GetString(-1180391426);
            this.cbxFiltrDokNrOryg.Size = new Size(115, 28);
            this.cbxFiltrDokNrOryg.TabIndex = 16;
            this.cbxFiltrDokNrOryg.Text = StringDecoder.GetString(-1180393453);
            this.textBoxWyFiltrDokNrOryg.BackColor = Color.FloralWhite;
            this.textBoxWyFiltrDokNrOryg.Dock = DockStyle.Right;
            this.textBoxWyFiltrDokNrOryg.Location = new Point(115, 0);
            this.textBoxWyFiltrDokNrOryg.Name = StringDecoder.GetString(-1180393402);
            this.textBoxWyFiltrDokNrOryg.Size = new Size(115, 23);
            this.textBoxWyFiltrDokNrOryg.TabIndex = 17;
            this.panel27.BackColor = Color.Transparent;
            this.panel27.Controls.Add(this.panel40);
            this.panel27.Controls.Add(this.panel37);
            this.panel27.Controls.Add(this.panel38);
            this.panel27.Controls.Add(this.panel25);
            this.panel27.Controls.Add(this.checkBoxDluzszeNazwyTowarow);
            this.panel27.Controls.Add(this.checkBoxInterfejsBW);
            this.panel27.Dock = DockStyle.Fill;
            this.panel27.Location = new Point(0, 0);
            this.panel27.Name = StringDecoder.GetString(-1180393350);
            this.panel27.Size = new Size(230, 231);
            this.panel40.BackColor = Color.Beige;
            this.panel40.Controls.Add(this.checkBoxCacheKodowWlaczony);
            this.panel40.Controls.Add(this.textBoxCacheKodowCzas);
            this.panel40.Dock = DockStyle.Top;
            this.panel40.Location = new Point(0, 126);
            this.panel40.Name = StringDecoder.GetString(-1180393367);
            this.panel40.Size = new Size(230, 25);
            this.checkBoxCacheKodowWlaczony.BackColor = Color.Beige;
            this.checkBoxCacheKodowWlaczony.Dock = DockStyle.Fill;
            this.checkBoxCacheKodowWlaczony.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxCacheKodowWlaczony.Location = new Point(0, 0);
            this.checkBoxCacheKodowWlaczony.Name = StringDecoder.GetString(-1180393317);
            this.checkBoxCacheKodowWlaczony.Size = new Size(190, 25);
            this.checkBoxCacheKodowWlaczony.TabIndex = 16;
            this.checkBoxCacheKodowWlaczony.Text = StringDecoder.GetString(-1180393296);
            this.textBoxCacheKodowCzas.BackColor = Color.FloralWhite;
            this.textBoxCacheKodowCzas.Dock = DockStyle.Right;
            this.textBoxCacheKodowCzas.Location = new Point(190, 0);
            this.textBoxCacheKodowCzas.Name = StringDecoder.GetString(-1180393225);
            this.textBoxCacheKodowCzas.Size = new Size(40, 23);
            this.textBoxCacheKodowCzas.TabIndex = 17;
            this.panel37.BackColor = Color.Beige;
            this.panel37.Controls.Add(this.checkBoxDBDirectMethodsFlag);
            this.panel37.Controls.Add(this.buttonDBDirectMethodsSQLConnectionString);
            this.panel37.Dock = DockStyle.Top;
            this.panel37.Location = new Point(0, 100);
            this.panel37.Name = StringDecoder.GetString(-1180404458);
            this.panel37.Size = new Size(230, 26);
            this.checkBoxDBDirectMethodsFlag.BackColor = Color.Beige;
            this.checkBoxDBDirectMethodsFlag.Dock = DockStyle.Fill;
            this.checkBoxDBDirectMethodsFlag.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxDBDirectMethodsFlag.Location = new Point(0, 0);
            this.checkBoxDBDirectMethodsFlag.Name = StringDecoder.GetString(-1180393233);
            this.checkBoxDBDirectMethodsFlag.Size = new Size(156, 26);
            this.checkBoxDBDirectMethodsFlag.TabIndex = 16;
            this.checkBoxDBDirectMethodsFlag.Text = StringDecoder.GetString(-1180393215);
            this.buttonDBDirectMethodsSQLConnectionString.BackColor = Color.FromArgb(255, 255, 192);
            this.buttonDBDirectMethodsSQLConnectionString.Dock = DockStyle.Right;
            this.buttonDBDirectMethodsSQLConnectionString.ForeColor = Color.Navy;
            this.buttonDBDirectMethodsSQLConnectionString.Location = new Point(156, 0);
            this.buttonDBDirectMethodsSQLConnectionString.Name = StringDecoder.GetString(-1180393122);
            this.buttonDBDirectMethodsSQLConnectionString.Size = new Size(74, 26);
            this.buttonDBDirectMethodsSQLConnectionString.TabIndex = 19;
            this.buttonDBDirectMethodsSQLConnectionString.Text = StringDecoder.GetString(-1180393096);
            this.buttonDBDirectMethodsSQLConnectionString.Click += new EventHandler(this.button2_Click);
            this.panel38.BackColor = Color.Beige;
            this.panel38.Controls.Add(this.label3);
            this.panel38.Controls.Add(this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami);
            this.panel38.Dock = DockStyle.Top;
            this.panel38.Location = new Point(0, 74);
            this.panel38.Name = StringDecoder.GetString(-1180393057);
            this.panel38.Size = new Size(230, 26);
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.label3.Location = new Point(0, 0);
            this.label3.Name = StringDecoder.GetString(-1180404471);
            this.label3.Size = new Size(198, 26);
            this.label3.Text = StringDecoder.GetString(-1180393087);
            this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.Dock = DockStyle.Right;
            this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.Location = new Point(198, 0);
            this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.Name = StringDecoder.GetString(-1180392956);
            this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.Size = new Size(32, 23);
            this.textBoxDBDirectMethodsTimeoutPrzyjmijZamowienieZgodnieZIlosciami.TabIndex = 18;
            this.checkBoxDluzszeNazwyTowarow.BackColor = Color.Beige;
            this.checkBoxDluzszeNazwyTowarow.Dock = DockStyle.Top;
            this.checkBoxDluzszeNazwyTowarow.Font = new Font(StringDecoder.GetString(-1180404667), 8f, FontStyle.Regular);
            this.checkBoxDluzszeNazwyTowarow.Location = new Point(0, 24);
            this.checkBoxDluzszeNazwyTowarow.Name = StringDecoder.GetString(-1180392914);
            this.checkBoxDluzszeNazwyTowarow.Size = new Size(230, 24);
            this.checkBoxDluzszeNazwyTowarow.TabIndex = 8;
            this.checkBoxDluzszeNazwyTowarow.Text = StringDecoder.GetString(-1180392884);
            this.panel30.BackColor = Color.WhiteSmoke;
            this.panel30.Controls.Add(this.buttonSprLicencje);
            this.panel30.Dock = DockStyle.Bottom;
            this.panel30.Location = new Point(0, 103);
            this.panel30.Name = StringDecoder.GetString(-1180432739);
            this.panel30.Size = new Size(230, 32);
            this.pnConfig.Controls.Add(this.pnOgolne);
            this.pnConfig.Controls.Add(this.pnKompletacja);
            this.pnConfig.Controls.Add(this.pnKonfigu);
            this.pnConfig.Controls.Add(this.pnSerwer);
            this.pnConfig.Dock = DockStyle.Fill;
            this.pnConfig.Font = new Font(StringDecoder.GetString(-1180404667), 11f, FontStyle.Regular);
            this.pnConfig.Location = new Point(0, 0);
            this.pnConfig.Name = StringDecoder.GetString(-1180392773);
            this.pnConfig.SelectedIndex = 0;
            this.pnConfig.Size = new Size(238, 262);
            this.pnConfig.TabIndex = 15;
            this.pnOgolne.BackColor = Color.Beige;
            this.pnOgolne.Controls.Add(this.panel26);
            this.pnOgolne.Location = new Point(4, 27);
            this.pnOgolne.Name = StringDecoder.GetString(-1180392791);
            this.pnOgolne.Size = new Size(230, 231);
            this.pnOgolne.Text = StringDecoder.GetString(-1180392744);
            this.pnKompletacja.BackColor = Color.PapayaWhip;
            this.pnKompletacja.Controls.Add(this.panel41);
            this.pnKompletacja.Location = new Point(4, 27);
            this.pnKompletacja.Name = StringDecoder.GetString(-1180392757);
            this.pnKompletacja.Size = new Size(230, 231);
            this.pnKompletacja.Text = StringDecoder.GetString(-1180392710);
            this.panel41.AutoScroll = true;
            this.panel41.BackColor = Color.Transparent;
            this.panel41.Controls.Add(this.panel43);
            this.panel41.Controls.Add(this.panel42);
            this.panel41.Dock = DockStyle.Fill;
            this.panel41.Location = new Point(0, 0);
            this.panel41.Name = StringDecoder.GetString(-1180392723);
            this.panel41.Size = new Size(230, 231);
            this.panel43.BackColor = Color.Beige;
            this.panel43.Controls.Add(this.label5);
            this.panel43.Controls.Add(this.checkBox5);
            this.panel43.Dock = DockStyle.Top;
            this.panel43.Location = new Point(0, 37);
            this.panel43.Name = StringDecoder.GetString(-1180392673);
            this.panel43.Size = new Size(230, 36);
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.Location = new Point(34, 0);
            this.label5.Name = StringDecoder.GetString(-1180392703);
            this.label5.Size = new Size(196, 36);
            this.label5.Text = StringDecoder.GetString(-1180392654);
            this.checkBox5.BackColor = Color.Transparent;
            this.checkBox5.Location = new Point(0, 0);
            this.checkBox5.Name = StringDecoder.GetString(-1180392588);
            this.checkBox5.Size = new Size(39, 20);
            this.checkBox5.TabIndex = 0;
            this.panel42.BackColor = Color.Beige;
            this.panel42.Controls.Add(this.label4);
            this.panel42.Controls.Add(this.checkBox4);
            this.panel42.Dock = DockStyle.Top;
            this.panel42.Location = new Point(0, 0);
            this.panel42.Name = StringDecoder.GetString(-1180392574);
            this.panel42.Size = new Size(230, 37);
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label4.Location = new Point(34, 0);
            this.label4.Name = StringDecoder.GetString(-1180392524);
            this.label4.Size = new Size(196, 37);
            this.label4.Text = StringDecoder.GetString(-1180392519);
            this.checkBox4.BackColor = Color.Transparent;
            this.checkBox4.Location = new Point(0, 0);
            this.checkBox4.Name = StringDecoder.GetString(-1180390348);
            this.checkBox4.Size = new Size(39, 20);
            this.checkBox4.TabIndex = 0;
            this.pnKonfigu.BackColor = Color.PapayaWhip;
            this.pnKonfigu.Controls.Add(this.panel27);
            this.pnKonfigu.Location = new Point(4, 27);
            this.pnKonfigu.Name = StringDecoder.GetString(-1180390331);
            this.pnKonfigu.Size = new Size(230, 231);
            this.pnKonfigu.Text = StringDecoder.GetString(-1180390284);
            this.pnSerwer.BackColor = Color.PapayaWhip;
            this.pnSerwer.Controls.Add(this.panel30);
            this.pnSerwer.Controls.Add(this.panel44);
            this.pnSerwer.Controls.Add(this.panel46);
            this.pnSerwer.Controls.Add(this.panel45);
            this.pnSerwer.Location = new Point(4, 27);
            this.pnSerwer.Name = StringDecoder.GetString(-1180390298);
            this.pnSerwer.Size = new Size(230, 231);
            this.pnSerwer.Text = StringDecoder.GetString(-1180390295);
            this.panel44.BackColor = Color.WhiteSmoke;
            this.panel44.Controls.Add(this.buttonWyslijRaport);
            this.panel44.Dock = DockStyle.Bottom;
            this.panel44.Location = new Point(0, 135);
            this.panel44.Name = StringDecoder.GetString(-1180390245);
            this.panel44.Size = new Size(230, 32);
            this.buttonWyslijRaport.BackColor = Color.Purple;
            this.buttonWyslijRaport.Dock = DockStyle.Fill;
            this.buttonWyslijRaport.ForeColor = Color.White;
            this.buttonWyslijRaport.Location = new Point(0, 0);
            this.buttonWyslijRaport.Name = StringDecoder.GetString(-1180390259);
            this.buttonWyslijRaport.Size = new Size(230, 32);
            this.buttonWyslijRaport.TabIndex = 7;
            this.buttonWyslijRaport.Text = StringDecoder.GetString(-1180390216);
            this.buttonWyslijRaport.Click += new EventHandler(this.buttonWyslijRaport_Click);
            this.panel46.BackColor = Color.WhiteSmoke;
            this.panel46.Controls.Add(this.buttonOdswiezLicencje);
            this.panel46.Dock = DockStyle.Bottom;
            this.panel46.Location = new Point(0, 167);
            this.panel46.Name = StringDecoder.GetString(-1180390199);
            this.panel46.Size = new Size(230, 32);
            this.buttonOdswiezLicencje.BackColor = Color.FromArgb(128, 192, 255);
            this.buttonOdswiezLicencje.Dock = DockStyle.Fill;
            this.buttonOdswiezLicencje.ForeColor = Color.White;
            this.buttonOdswiezLicencje.Location = new Point(0, 0);
            this.buttonOdswiezLicencje.Name = StringDecoder.GetString(-1180390149);
            this.buttonOdswiezLicencje.Size = new Size(230, 32);
            this.buttonOdswiezLicencje.TabIndex = 7;
            this.buttonOdswiezLicencje.Text = StringDecoder.GetString(-1180390113);
            this.buttonOdswiezLicencje.Click += new EventHandler(this.buttonOdswiezWersje_Click);
            this.panel45.BackColor = Color.WhiteSmoke;
            this.panel45.Controls.Add(this.buttonPokazLicencje);
            this.panel45.Dock = DockStyle.Bottom;
            this.panel45.Location = new Point(0, 199);
            this.panel45.Name = StringDecoder.GetString(-1180390106);
            this.panel45.Size = new Size(230, 32);
            this.buttonPokazLicencje.BackColor = Color.FromArgb(128, 192, 255);
            this.buttonPokazLicencje.Dock = DockStyle.Fill;
            this.buttonPokazLicencje.ForeColor = Color.White;
            this.buttonPokazLicencje.Location = new Point(0, 0);
            this.buttonPokazLicencje.Name = StringDecoder.GetString(-1180390101);
            this.buttonPokazLicencje.Size = new Size(230, 32);
            this.buttonPokazLicencje.TabIndex = 7;
            this.buttonPokazLicencje.Text = StringDecoder.GetString(-1180390068);
            this.buttonPokazLicencje.Click += new EventHandler(this.buttonPokazLicencje_Click);
            this.panelPrzyciski.BackColor = Color.White;
            this.panelPrzyciski.Controls.Add(this.buttonCancel);
            this.panelPrzyciski.Controls.Add(this.bSave);
            this.panelPrzyciski.Dock = DockStyle.Bottom;
            this.panelPrzyciski.Location = new Point(0, 262);
            this.panelPrzyciski.Name = StringDecoder.GetString(-1180404573);
            this.panelPrzyciski.Size = new Size(238, 33);
            base.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            base.ClientSize = new Size(238, 295);
            base.ControlBox = false;
            base.Controls.Add(this.pnConfig);
            base.Controls.Add(this.panelPrzyciski);
            this.ForeColor = Color.FromArgb(0, 0, 0);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringDecoder.GetString(-1180389995);
            this.Text = StringDecoder.GetString(-1180389995);
            base.Load += new EventHandler(this.Setting_Load);
            base.Resize += new EventHandler(this.Setting_Resize);
            ((ISupportInitialize)this.magazynBindingSource).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.pnConfig.ResumeLayout(false);
            this.pnOgolne.ResumeLayout(false);
            this.pnKompletacja.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.pnKonfigu.ResumeLayout(false);
            this.pnSerwer.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
