namespace WelraVex {
    using System;
    
    
    public class Settings : SettingsBase {
        
        private static Settings defaultInstance;

        public static Settings Default {
            get {
                if (defaultInstance == null) {
                    defaultInstance = new Settings();
                }
                return defaultInstance;
            }
            set {
                defaultInstance = value;
            }
        }

        public bool FirstTimeApplicationRun {
            get {
                return GetValue("FirstTimeApplicationRun", true);
            }
            set {
                SetBoolValue("FirstTimeApplicationRun", value);
            }
        }

        public int IDMagazynu {
            get {
                return GetValue("IDMagazynu", 1);
            }
            set {
                SetIntValue("IDMagazynu", value);
            }
        }

        public bool PotwierdzanieReczneSkanowaniaKodu {
            get {
                return GetValue("PotwierdzanieReczneSkanowaniaKodu", false);
            }
            set {
                SetBoolValue("PotwierdzanieReczneSkanowaniaKodu", value);
            }
        }

        public string EulaOldVer {
            get {
                string text = GetValue("EulaOldVer");
                if (text == null) {
                    text = StringDecoder.GetString(-1180353160);
                }
                return text;
            }
            set {
                SetValue("EulaOldVer", value.ToString());
            }
        }

        public bool InterfejsCzarnoBialy {
            get {
                return GetValue("InterfejsCzarnoBialy", false);
            }
            set {
                SetBoolValue("InterfejsCzarnoBialy", value);
            }
        }

        public bool DostawyPowiazNowyKodDoTowaru {
            get {
                return GetValue("DostawyPowiazNowyKodDoTowaru", true);
            }
            set {
                SetBoolValue("DostawyPowiazNowyKodDoTowaru", value);
            }
        }

        public bool RealizacjaBezKompletowania {
            get {
                return GetValue("RealizacjaBezKompletowania", false);
            }
            set {
                SetBoolValue("RealizacjaBezKompletowania", value);
            }
        }

        public bool WyFitrTypWysylkiZastosuj {
            get {
                return GetValue("WyFitrTypWysylkiZastosuj", false);
            }
            set {
                SetBoolValue("WyFitrTypWysylkiZastosuj", value);
            }
        }

        public string WyFitrTypWysylki {
            get {
                string text = GetValue("WyFitrTypWysylki");
                if (text == null) {
                    text = StringDecoder.GetString(-1180353017);
                }
                return text;
            }
            set {
                SetValue("WyFitrTypWysylki", value.ToString());
            }
        }

        public bool FiltrDokNrOrygZastosuj {
            get {
                return GetValue("FiltrDokNrOrygZastosuj", false);
            }
            set {
                SetBoolValue("FiltrDokNrOrygZastosuj", value);
            }
        }

        public string FiltrDokNrOryg {
            get {
                string text = GetValue("FiltrDokNrOryg");
                if (text == null) {
                    text = string.Empty;
                }
                return text;
            }
            set {
                SetValue("FiltrDokNrOryg", value.ToString());
            }
        }

        public bool LokalizacjaMapa {
            get {
                return GetValue("LokalizacjaMapa", false);
            }
            set {
                SetBoolValue("LokalizacjaMapa", value);
            }
        }

        public bool LokalizacjaLiczbowa {
            get {
                return GetValue("LokalizacjaLiczbowa", false);
            }
            set {
                SetBoolValue("LokalizacjaLiczbowa", value);
            }
        }

        public string LokalizacjaLiczbowaPoleNazwa {
            get {
                string text = GetValue("LokalizacjaLiczbowaPoleNazwa");
                if (text == null) {
                    text = "Numer miejsca";
                }
                return text;
            }
            set {
                SetValue("LokalizacjaLiczbowaPoleNazwa", value.ToString());
            }
        }

        public int LokalizacjaLiczbowaMin {
            get {
                return GetValue("LokalizacjaLiczbowaMin", 10000);
            }
            set {
                SetIntValue("LokalizacjaLiczbowaMin", value);
            }
        }

        public int LokalizacjaLiczbowaMax {
            get {
                return GetValue("LokalizacjaLiczbowaMax", 10000000);
            }
            set {
                SetIntValue("LokalizacjaLiczbowaMax", value);
            }
        }

        public bool SWS {
            get {
                return GetValue("SWS", false);
            }
            set {
                SetBoolValue("SWS", value);
            }
        }
        
        /// <summary>
        /// PelneSWS = SWS i LokalizacjaMapa
        /// </summary>
        public bool SWSPelny {
            get {
                if (this.SWS) {
                    return this.LokalizacjaMapa;
                }
                return false;
            }
        }

        public bool SWSPrzyjmujIWydawajDatamiWaznosci {
            get {
                return GetValue("SWSPrzyjmujIWydawajDatamiWaznosci", false);
            }
            set {
                SetBoolValue("SWSPrzyjmujIWydawajDatamiWaznosci", value);
            }
        }

        public bool SWSDodatkowyAtrybutTekstowy {
            get {
                return GetValue("SWSDodatkowyAtrybutTekstowy", false);
            }
            set {
                SetBoolValue("SWSDodatkowyAtrybutTekstowy", value);
            }
        }

        public int SWSMaxPoziomDlaKompletacji {
            get {
                return GetValue("SWSMaxPoziomDlaKompletacji", 3);
            }
            set {
                SetIntValue("SWSMaxPoziomDlaKompletacji", value);
            }
        }

        public bool ZamowieniaZgodnieZIlosciami {
            get {
                return GetValue("ZamowieniaZgodnieZIlosciami", false);
            }
            set {
                SetBoolValue("ZamowieniaZgodnieZIlosciami", value);
            }
        }

        public bool BateriaOstrzezenie {
            get {
                return GetValue("BateriaOstrzezenie", true);
            }
            set {
                SetBoolValue("BateriaOstrzezenie", value);
            }
        }

        public int BateriaOstrzezenieDlaPoziomu {
            get {
                return GetValue("BateriaOstrzezenieDlaPoziomu", 5);
            }
            set {
                SetIntValue("BateriaOstrzezenieDlaPoziomu", value);
            }
        }

        public int BateriaOstrzezenieDlaCoMinut {
            get {
                return GetValue("BateriaOstrzezenieDlaCoMinut", 5);
            }
            set {
                SetIntValue("BateriaOstrzezenieDlaCoMinut", value);
            }
        }

        public bool DrukowanieIndEtykiety {
            get {
                return GetValue("DrukowanieIndEtykiety", false);
            }
            set {
                SetBoolValue("DrukowanieIndEtykiety", value);
            }
        }

        public string KompletSortowanieZK {
            get {
                string text = GetValue("KompletSortowanieZK");
                if (text == null) {
                    text = "Id";
                }
                return text;
            }
            set {
                SetValue("KompletSortowanieZK", value.ToString());
            }
        }

        public bool PakowaniePrzeliczPowyzej1 {
            get {
                return GetValue("PakowaniePrzeliczPowyzej1", false);
            }
            set {
                SetBoolValue("PakowaniePrzeliczPowyzej1", value);
            }
        }

        public bool PakowanieUkryjPowyzej1 {
            get {
                return GetValue("PakowanieUkryjPowyzej1", false);
            }
            set {
                SetBoolValue("PakowanieUkryjPowyzej1", value);
            }
        }
        
        public bool PakowaniePrzeliczPodpowiadaj {
            get {
                return GetValue("PakowaniePrzeliczPodpowiadaj", false);
            }
            set {
                SetBoolValue("PakowaniePrzeliczPodpowiadaj", value);
            }
        }

        public bool TransferPolaUwag {
            get {
                return GetValue("TransferPolaUwag", false);
            }
            set {
                SetBoolValue("TransferPolaUwag", value);
            }
        }

        public bool TransferPolaKomKontrahenta {
            get {
                return GetValue("TransferPolaKomKontrahenta", false);
            }
            set {
                SetBoolValue("TransferPolaKomKontrahenta", value);
            }
        }

        public bool TransferZdjec {
            get {
                return GetValue("TransferZdjec", false);
            }
            set {
                SetBoolValue("TransferZdjec", value);
            }
        }

        public bool TransferInfOStanieMag {
            get {
                return GetValue("TransferInfOStanieMag", false);
            }
            set {
                SetBoolValue("TransferInfOStanieMag", value);
            }
        }

        public bool PokazM3ZamiastXL {
            get {
                return GetValue("PokazM3ZamiastXL", false);
            }
            set {
                SetBoolValue("PokazM3ZamiastXL", value);
            }
        }
        
        public decimal M_Max {
            get {
                NumericInputParser PriceConverter = new NumericInputParser();
                string divalue = GetValue("M_Max");
                if (divalue == null) {
                    divalue = StringDecoder.GetString(-1180419378);
                }
                return (PriceConverter.ParseDecimal(divalue));
            }
            set {
                SetValue("M_Max", value.ToString());
            }
        }

        public decimal L_Max {
            get {
                NumericInputParser PriceConverter = new NumericInputParser();
                string divalue = GetValue("L_Max");
                if (divalue == null) {
                    divalue = StringDecoder.GetString(-1180419378);
                }
                return (PriceConverter.ParseDecimal(divalue));
            }
            set {
                SetValue("L_Max", value.ToString());
            }
        }

        public bool LokDomWPolachWlasnychSGT {
            get {
                return GetValue("LokDomWPolachWlasnychSGT", true);
            }
            set {
                SetBoolValue("LokDomWPolachWlasnychSGT", value);
            }
        }

        public bool TowarOklej_SeriaDwYMDIdTow {
            get {
                return GetValue("TowarOklej_SeriaDwYMDIdTow", false);
            }
            set {
                SetBoolValue("TowarOklej_SeriaDwYMDIdTow", value);
            }
        }

        public bool TowarOklej_TIdTow {
            get {
                return GetValue("TowarOklej_TIdTow", true);
            }
            set {
                SetBoolValue("TowarOklej_TIdTow", value);
            }
        }

        public bool DBDirectMethodsFlag {
            get {
                return GetValue("DBDirectMethodsFlag", false);
            }
            set {
                SetBoolValue("DBDirectMethodsFlag", value);
            }
        }

        public string DBDirectMethodsSQLConnectionString {
            get {
                string text = GetValue("DBDirectMethodsSQLConnectionString");
                if (text == null) {
                    text = string.Empty;
                }
                return text;
            }
            set {
                SetValue("DBDirectMethodsSQLConnectionString", value.ToString());
            }
        }
        
        public int ZamRealizujDrukujTimeout {
            get {
                return GetValue("ZamRealizujDrukujTimeout", 20);
            }
            set {
                SetIntValue("ZamRealizujDrukujTimeout", value);
            }
        }

        public bool ZapytanieOIloscPaczek {
            get {
                return GetValue("ZapytanieOIloscPaczek", true);
            }
            set {
                SetBoolValue("ZapytanieOIloscPaczek", value);
            }
        }

        public bool DluzszeNazwyTowarow {
            get {
                return GetValue("DluzszeNazwyTowarow", true);
            }
            set {
                SetBoolValue("DluzszeNazwyTowarow", value);
            }
        }

        public bool PotwierdzenieSkanoZlicznik {
            get {
                return GetValue("PotwierdzenieSkanoZlicznik", false);
            }
            set {
                SetBoolValue("PotwierdzenieSkanoZlicznik", value);
            }
        }
        
        public int PotwierdzenieSkanoZlicznikWartGraniczna {
            get {
                return GetValue("PotwierdzenieSkanoZlicznikWartGraniczna", 10);
            }
            set {
                SetIntValue("PotwierdzenieSkanoZlicznikWartGraniczna", value);
            }
        }

        public bool PotwierdzenieWymaganaPolka {
            get {
                return GetValue("PotwierdzenieWymaganaPolka", false);
            }
            set {
                SetBoolValue("PotwierdzenieWymaganaPolka", value);
            }
        }

        public bool CacheKodowWlaczony {
            get {
                return GetValue("CacheKodowWlaczony", true);
            }
            set {
                SetBoolValue("CacheKodowWlaczony", value);
            }
        }

        public int CacheKodowMiliseconds {
            get {
                return GetValue("CacheKodowMiliseconds", 5000);
            }
            set {
                SetIntValue("CacheKodowMiliseconds", value);
            }
        }

        public string PinAdministratora {
            get {
                string base64pin = GetValue("PinAdministratora");
                if (string.IsNullOrEmpty(base64pin))
                {
                    return string.Empty;
                }
                byte[] result = System.Convert.FromBase64String(base64pin);
                return System.Text.Encoding.UTF8.GetString(result, 0, result.Length);
            }
            set {
                SetValue("PinAdministratora", System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(value)));
            }
        }

        public bool LogowanieKontekstu {
            get {
                return GetValue("LogowanieKontekstu", true);
            }
            set {
                SetBoolValue("LogowanieKontekstu", value);
            }
        }

        public bool KompletacjaOstrzezGdyTowaruBrakNaLiscie {
            get {
                return GetValue("KompletacjaOstrzezGdyTowaruBrakNaLiscie", true);
            }
            set {
                SetBoolValue("KompletacjaOstrzezGdyTowaruBrakNaLiscie", value);
            }
        }

        public bool KompletacjaNieWracajPoZatwierdzeniu {
            get {
                return GetValue("KompletacjaNieWracajPoZatwierdzeniu", true);
            }
            set {
                SetBoolValue("KompletacjaNieWracajPoZatwierdzeniu", value);
            }
        }

        public global::System.DateTime LastDeprecatedCheckTime {
            get {
                string kod = GetValue("LastDeprecatedCheckTime");
                if (kod == null)
                {
                    kod = "1753-01-01 00:00:00";
                }
                return global::System.DateTime.ParseExact(kod, "yyyy-MM-dd HH:mm:ss",
                                        global::System.Globalization.CultureInfo.CurrentCulture);
            }
            set {
                SetValue("LastDeprecatedCheckTime", value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        public int HurtDetalFiltr {
            get {
                return GetValue("HurtDetalFiltr", 0);
            }
            set {
                SetIntValue("HurtDetalFiltr", value);
            }
        }

        public bool HurtDetal_Hurt {
            get {
                return GetValue("HurtDetal_Hurt", true);
            }
            set {
                SetBoolValue("HurtDetal_Hurt", value);
            }
        }
        
        public bool HurtDetal_Detal {
            get {
                return GetValue("HurtDetal_Detal", true);
            }
            set {
                SetBoolValue("HurtDetal_Detal", value);
            }
        }
        
        public bool HurtDetal_HurtDetal {
            get {
                return GetValue("HurtDetal_HurtDetal", true);
            }
            set {
                SetBoolValue("HurtDetal_HurtDetal", value);
            }
        }

        public int StrefoweNazwaneFiltr {
            get {
                return GetValue("StrefoweNazwaneFiltr", 0);
            }
            set {
                SetIntValue("StrefoweNazwaneFiltr", value);
            }
        }

        public string TypPrzesylkiFiltr {
            get {
                string text = GetValue("TypPrzesylkiFiltr");
                if (text == null) {
                    text = string.Empty;
                }
                return text;
            }
            set {
                SetValue("TypPrzesylkiFiltr", value.ToString());
            }
        }

        public string SklepFiltr {
            get {
                string text = GetValue("SklepFiltr");
                if (text == null) {
                    text = string.Empty;
                }
                return text;
            }
            set {
                SetValue("SklepFiltr", value.ToString());
            }
        }

        public string SklepyFiltry {
            get {
                string text = GetValue("SklepyFiltry");
                if (text == null) {
                    text = string.Empty;
                }
                return text;
            }
            set {
                SetValue("SklepyFiltry", value.ToString());
            }
        }

        public string ZmianaTypuWysylki {
            get {
                string text = GetValue("ZmianaTypuWysylki");
                if (text == null) {
                    text = string.Empty;
                }
                return text;
            }
            set {
                SetValue("ZmianaTypuWysylki", value.ToString());
            }
        }
        
        public string KodySeryjneGeneratorFormat {
            get {
                string text = GetValue("KodySeryjneGeneratorFormat");
                if (text == null) {
                    text = "{EAN}-{ID}";
                }
                return text;
            }
            set {
                SetValue("KodySeryjneGeneratorFormat", value.ToString());
            }
        }
        
        public bool KodySeryjneWalidacjaDuplikatu {
            get {
                return GetValue("KodySeryjneWalidacjaDuplikatu", true);
            }
            set {
                SetBoolValue("KodySeryjneWalidacjaDuplikatu", value);
            }
        }
        
        public bool UI_Pakowanie_ExportujIDrukuj_Checked {
            get {
                return GetValue("UI_Pakowanie_ExportujIDrukuj_Checked", true);
            }
            set {
                SetBoolValue("UI_Pakowanie_ExportujIDrukuj_Checked", value);
            }
        }

        public bool UI_Kompletowanie_ExportujIDrukuj_Checked {
            get {
                return GetValue("UI_Kompletowanie_ExportujIDrukuj_Checked", true);
            }
            set {
                SetBoolValue("UI_Kompletowanie_ExportujIDrukuj_Checked", value);
            }
        }
    }
}
