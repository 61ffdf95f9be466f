/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ZdoSpakPozKompletacjaRow : global::System.Data.DataRow {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int dok_Id {
            get {
                return ((int)(this[this.columnMap.dok_IdColumn]));
            }
            set {
                this[this.columnMap.dok_IdColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NrKuwety {
            get {
                return ((string)(this[this.columnMap.NrKuwetyColumn]));
            }
            set {
                this[this.columnMap.NrKuwetyColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ZewnNrZamowienia {
            get {
                return ((int)(this[this.columnMap.ZewnNrZamowieniaColumn]));
            }
            set {
                this[this.columnMap.ZewnNrZamowieniaColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int dok_MagId {
            get {
                try {
                    return ((int)(this[this.columnMap.dok_MagIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'dok_MagId\' tabeli \'ZdoSpakPozKompletacja\' ma " +
                            "wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.dok_MagIdColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ob_Id {
            get {
                return ((int)(this[this.columnMap.ob_IdColumn]));
            }
            set {
                this[this.columnMap.ob_IdColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal ob_IloscMag {
            get {
                try {
                    return ((decimal)(this[this.columnMap.ob_IloscMagColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'ob_IloscMag\' tabeli \'ZdoSpakPozKompletacja\' ma w" +
                            "artość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.ob_IloscMagColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal ob_Ilosc {
            get {
                try {
                    return ((decimal)(this[this.columnMap.ob_IloscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'ob_Ilosc\' tabeli \'ZdoSpakPozKompletacja\' ma wa" +
                            "rtość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.ob_IloscColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ob_Jm {
            get {
                try {
                    return ((string)(this[this.columnMap.ob_JmColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'ob_Jm\' tabeli \'ZdoSpakPozKompletacja\' ma wa" +
                            "rtość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.ob_JmColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ob_Opis {
            get {
                try {
                    return ((string)(this[this.columnMap.ob_OpisColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'ob_Opis\' tabeli \'ZdoSpakPozKompletacja\' ma w" +
                            "artość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.ob_OpisColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_Symbol {
            get {
                return ((string)(this[this.columnMap.tw_SymbolColumn]));
            }
            set {
                this[this.columnMap.tw_SymbolColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_Nazwa {
            get {
                return ((string)(this[this.columnMap.tw_NazwaColumn]));
            }
            set {
                this[this.columnMap.tw_NazwaColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal tw_Objetosc {
            get {
                try {
                    return ((decimal)(this[this.columnMap.tw_ObjetoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'tw_Objetosc\' tabeli \'ZdoSpakPozKompletacja\' ma " +
                            "wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.tw_ObjetoscColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_JednMiary {
            get {
                return ((string)(this[this.columnMap.tw_JednMiaryColumn]));
            }
            set {
                this[this.columnMap.tw_JednMiaryColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int tw_Id {
            get {
                return ((int)(this[this.columnMap.tw_IdColumn]));
            }
            set {
                this[this.columnMap.tw_IdColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int tw_Rodzaj {
            get {
                return ((int)(this[this.columnMap.tw_RodzajColumn]));
            }
            set {
                this[this.columnMap.tw_RodzajColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool zd_ZdjecieDostepne {
            get {
                try {
                    return ((bool)(this[this.columnMap.zd_ZdjecieDostepneColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'zd_ZdjecieDostepne\' tabeli \'ZdoSpakPozKompleta" +
                            "cja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.zd_ZdjecieDostepneColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MapaLokalizacjaKod {
            get {
                try {
                    return ((string)(this[this.columnMap.MapaLokalizacjaKodColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaLokalizacjaKod\' tabeli \'ZdoSpakPozKomple" +
                            "tacja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaLokalizacjaKodColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MapaLokalizacjaId {
            get {
                try {
                    return ((int)(this[this.columnMap.MapaLokalizacjaIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaLokalizacjaId\' tabeli \'ZdoSpakPozKomple" +
                            "tacja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaLokalizacjaIdColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MapaStanId {
            get {
                try {
                    return ((int)(this[this.columnMap.MapaStanIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaStanId\' tabeli \'ZdoSpakPozKompletacja\' " +
                            "ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaStanIdColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal MapaStanIlosc {
            get {
                try {
                    return ((decimal)(this[this.columnMap.MapaStanIloscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaStanIlosc\' tabeli \'ZdoSpakPozKompletacj" +
                            "a\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaStanIloscColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal MapaStanIloscUszk {
            get {
                try {
                    return ((decimal)(this[this.columnMap.MapaStanIloscUszkColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaStanIloscUszk\' tabeli \'ZdoSpakPozKomp" +
                            "letacja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaStanIloscUszkColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal MapaStanIloscRazem {
            get {
                try {
                    return ((decimal)(this[this.columnMap.MapaStanIloscRazemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaStanIloscRazem\' tabeli \'ZdoSpakPozKomp" +
                            "letacja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaStanIloscRazemColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime MapaStanDataWazn {
            get {
                try {
                    return ((global::System.DateTime)(this[this.columnMap.MapaStanDataWaznColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaStanDataWazn\' tabeli \'ZdoSpakPozKompl" +
                            "etacja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaStanDataWaznColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MapaAtrybut {
            get {
                try {
                    return ((string)(this[this.columnMap.MapaAtrybutColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'MapaAtrybut\' tabeli \'ZdoSpakPozKompleta" +
                            "cja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.MapaAtrybutColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PobranieId {
            get {
                try {
                    return ((int)(this[this.columnMap.PobranieIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'PobranieId\' tabeli \'ZdoSpakPozKompletacja" +
                            "\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.PobranieIdColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal PobranieIlosc {
            get {
                try {
                    return ((decimal)(this[this.columnMap.PobranieIloscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Wartość \'SuperFaktura\' w kolumnie \'PobranieIlosc\' tabeli \'ZdoSpakPozKomplet" +
                            "acja\' ma wartość DBNull.", e);
                }
            }
            set {
                this[this.columnMap.PobranieIloscColumn] = value;
            }
        }
    }
}
