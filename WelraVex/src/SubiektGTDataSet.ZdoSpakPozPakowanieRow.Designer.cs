/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ZdoSpakPozKompletacjaRow : global::System.Data.DataRow {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPobranieIloscNull() {
            this[this.columnMap.PobranieIloscColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPobranieDataWaznNull() {
            return this.IsNull(this.columnMap.PobranieDataWaznColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPobranieDataWaznNull() {
            this[this.columnMap.PobranieDataWaznColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPobranieAtrybutNull() {
            return this.IsNull(this.columnMap.PobranieAtrybutColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPobranieAtrybutNull() {
            this[this.columnMap.PobranieAtrybutColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPobranieLokalizacjaKodNull() {
            return this.IsNull(this.columnMap.PobranieLokalizacjaKodColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPobranieLokalizacjaKodNull() {
            this[this.columnMap.PobranieLokalizacjaKodColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Iskpl_IdNull() {
            return this.IsNull(this.columnMap.kpl_IdColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setkpl_IdNull() {
            this[this.columnMap.kpl_IdColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsIlosciNaPaletachNull() {
            return this.IsNull(this.columnMap.IlosciNaPaletachColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetIlosciNaPaletachNull() {
            this[this.columnMap.IlosciNaPaletachColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsProblemTxtNull() {
            return this.IsNull(this.columnMap.ProblemTxtColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetProblemTxtNull() {
            this[this.columnMap.ProblemTxtColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Istw_LokalizacjaDomyslnaNull() {
            return this.IsNull(this.columnMap.tw_LokalizacjaDomyslnaColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Settw_LokalizacjaDomyslnaNull() {
            this[this.columnMap.tw_LokalizacjaDomyslnaColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isatr_KodSeryjny_WymaganyNull() {
            return this.IsNull(this.columnMap.atr_KodSeryjny_WymaganyColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setatr_KodSeryjny_WymaganyNull() {
            this[this.columnMap.atr_KodSeryjny_WymaganyColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsKodySeryjneNull() {
            return this.IsNull(this.columnMap.KodySeryjneColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetKodySeryjneNull() {
            this[this.columnMap.KodySeryjneColumn] = global::System.Convert.DBNull;
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ZdoSpakPozPakowanieRow : global::System.Data.DataRow {
        private PackingPositionColumns columns;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ZdoSpakPozPakowanieRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.columns = ((PackingPositionColumns)(this.Table));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Spakowano {
            get {
                try {
                    return ((bool)(this[this.columns.SpakowanoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'bool\'. Wartość DBNull nie może zostać prze" +
                            "konwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.SpakowanoColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Problem_IloscNaMagazynie {
            get {
                try {
                    return ((int)(this[this.columns.Problem_IloscNaMagazynieColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'int\'. Wartość DBNull nie może zostać prze" +
                            "konwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.Problem_IloscNaMagazynieColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Problem {
            get {
                try {
                    return ((bool)(this[this.columns.ProblemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'bool\'. Wartość DBNull nie może zostać prze" +
                            "konwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.ProblemColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Zweryfikowano {
            get {
                try {
                    return ((bool)(this[this.columns.ZweryfikowanoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'bool\'. Wartość DBNull nie może zostać prze" +
                            "konwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.ZweryfikowanoColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool InBasket {
            get {
                try {
                    return ((bool)(this[this.columns.WKoszykuColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'bool\'. Wartość DBNull nie może zostać prze" +
                            "konwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.WKoszykuColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal IloscWKompletacji {
            get {
                try {
                    return ((decimal)(this[this.columns.IloscWKompletacjiColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'decimal\'. Wartość DBNull nie może zostać pr" +
                            "zekonwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.IloscWKompletacjiColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Pomijaj {
            get {
                try {
                    return ((bool)(this[this.columns.PomijajColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'bool\'. Wartość DBNull nie może zostać prze" +
                            "konwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.PomijajColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DocumentId {
            get {
                return ((int)(this[this.columns.dok_IdColumn]));
            }
            set {
                this[this.columns.dok_IdColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TrayNumber {
            get {
                return ((string)(this[this.columns.NrKuwetyColumn]));
            }
            set {
                this[this.columns.NrKuwetyColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ZewnNrZamowienia {
            get {
                return ((int)(this[this.columns.ZewnNrZamowieniaColumn]));
            }
            set {
                this[this.columns.ZewnNrZamowieniaColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DocumentWarehouseId {
            get {
                try {
                    return ((int)(this[this.columns.dok_MagIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'int\'. Wartość DBNull nie może zostać prze" +
                            "konwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.dok_MagIdColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ItemId {
            get {
                return ((int)(this[this.columns.ob_IdColumn]));
            }
            set {
                this[this.columns.ob_IdColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal ob_IloscMag {
            get {
                try {
                    return ((decimal)(this[this.columns.ob_IloscMagColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'decimal\'. Wartość DBNull nie może zostać pr" +
                            "zekonwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.ob_IloscMagColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal ob_Ilosc {
            get {
                try {
                    return ((decimal)(this[this.columns.ob_IloscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'decimal\'. Wartość DBNull nie może zostać pr" +
                            "zekonwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.ob_IloscColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ItemUnit {
            get {
                try {
                    return ((string)(this[this.columns.ob_JmColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'string\'. Wartość DBNull nie może zostać pr" +
                            "zekonwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.ob_JmColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ob_Opis {
            get {
                try {
                    return ((string)(this[this.columns.ob_OpisColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'string\'. Wartość DBNull nie może zostać pr" +
                            "zekonwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.ob_OpisColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_Symbol {
            get {
                return ((string)(this[this.columns.tw_SymbolColumn]));
            }
            set {
                this[this.columns.tw_SymbolColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ProductName {
            get {
                return ((string)(this[this.columns.tw_NazwaColumn]));
            }
            set {
                this[this.columns.tw_NazwaColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal tw_Objetosc {
            get {
                try {
                    return ((decimal)(this[this.columns.tw_ObjetoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można odnaleźć wartości typu \'decimal\'. Wartość DBNull nie może zostać pr" +
                            "zekonwertowana na ten typ.", e);
                }
            }
            set {
                this[this.columns.tw_ObjetoscColumn] = value;
            }
        }
    }
}

#pragma warning restore 1591
