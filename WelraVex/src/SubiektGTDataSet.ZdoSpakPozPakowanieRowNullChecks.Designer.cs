#pragma warning disable 1591

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {
        public partial class ZdoSpakRow : global::System.Data.DataRow {
            
            private ZdoSpakColumns columns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZdoSpakRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.columns = ((ZdoSpakColumns)(this.Table));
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
            public string OsobyPakujace {
                get {
                    try {
                        return ((string)(this[this.columns.OsobyPakujaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'OsobyPakujace\' tabeli \'Zd" +
                                "oSpak\'.", e);
                    }
                }
                set {
                    this[this.columns.OsobyPakujaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OsobaPakujaca {
                get {
                    try {
                        return ((string)(this[this.columns.OsobaPakujacaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'OsobaPakujaca\' tabeli \'ZdoS" +
                                "pak\'.", e);
                    }
                }
                set {
                    this[this.columns.OsobaPakujacaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrKuwety {
                get {
                    try {
                        return ((string)(this[this.columns.NrKuwetyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'NrKuwety\' tabeli \'ZdoSpa" +
                                "k\'.", e);
                    }
                }
                set {
                    this[this.columns.NrKuwetyColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ZdoSpakPozPakowanieRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductId {
                get {
                    return ((int)(this[this.columns.tw_IdColumn]));
                }
                set {
                    this[this.columns.tw_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ItemKind {
                get {
                    return ((int)(this[this.columns.tw_RodzajColumn]));
                }
                set {
                    this[this.columns.tw_RodzajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool zd_ZdjecieDostepne {
                get {
                    try {
                        return ((bool)(this[this.columns.zd_ZdjecieDostepneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'zd_ZdjecieDostepne\' tabeli" +
                                " \'ZdoSpakPozPakowanie\'.", e);
                    }
                }
                set {
                    this[this.columns.zd_ZdjecieDostepneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tw_JednMiary {
                get {
                    return ((string)(this[this.columns.tw_JednMiaryColumn]));
                }
                set {
                    this[this.columns.tw_JednMiaryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KitId {
                get {
                    try {
                        return ((int)(this[this.columns.kpl_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'kpl_Id\' tabeli \'ZdoSpakPozP" +
                                "akowanie\'.", e);
                    }
                }
                set {
                    this[this.columns.kpl_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IlosciNaPaletach {
                get {
                    try {
                        return ((string)(this[this.columns.IlosciNaPaletachColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'IlosciNaPaletach\' tabeli " +
                                "\'ZdoSpakPozPakowanie\'.", e);
                    }
                }
                set {
                    this[this.columns.IlosciNaPaletachColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProblemTxt {
                get {
                    try {
                        return ((string)(this[this.columns.ProblemTxtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'ProblemTxt\' tabeli \'ZdoSpa" +
                                "kPozPakowanie\'.", e);
                    }
                }
                set {
                    this[this.columns.ProblemTxtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool atr_KodSeryjny_Wymagany {
                get {
                    try {
                        return ((bool)(this[this.columns.atr_KodSeryjny_WymaganyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'atr_KodSeryjny_Wymagany\' t" +
                                "abeli \'ZdoSpakPozPakowanie\'.", e);
                    }
                }
                set {
                    this[this.columns.atr_KodSeryjny_WymaganyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KodySeryjne {
                get {
                    try {
                        return ((string)(this[this.columns.KodySeryjneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Błąd podczas konwersji wartości zerowej dla kolumny \'KodySeryjne\' tabeli \'ZdoSp" +
                                "akPozPakowanie\'.", e);
                    }
                }
                set {
                    this[this.columns.KodySeryjneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpakowanoNull() {
                return this.IsNull(this.columns.SpakowanoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpakowanoNull() {
                this[this.columns.SpakowanoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProblem_IloscNaMagazynieNull() {
                return this.IsNull(this.columns.Problem_IloscNaMagazynieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProblem_IloscNaMagazynieNull() {
                this[this.columns.Problem_IloscNaMagazynieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProblemNull() {
                return this.IsNull(this.columns.ProblemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProblemNull() {
                this[this.columns.ProblemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZweryfikowanoNull() {
                return this.IsNull(this.columns.ZweryfikowanoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZweryfikowanoNull() {
                this[this.columns.ZweryfikowanoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWKoszykuNull() {
                return this.IsNull(this.columns.WKoszykuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWKoszykuNull() {
                this[this.columns.WKoszykuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIloscWKompletacjiNull() {
                return this.IsNull(this.columns.IloscWKompletacjiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIloscWKompletacjiNull() {
                this[this.columns.IloscWKompletacjiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPomijajNull() {
                return this.IsNull(this.columns.PomijajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPomijajNull() {
                this[this.columns.PomijajColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdok_MagIdNull() {
                return this.IsNull(this.columns.dok_MagIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdok_MagIdNull() {
                this[this.columns.dok_MagIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isob_IloscMagNull() {
                return this.IsNull(this.columns.ob_IloscMagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setob_IloscMagNull() {
                this[this.columns.ob_IloscMagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isob_IloscNull() {
                return this.IsNull(this.columns.ob_IloscColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setob_IloscNull() {
                this[this.columns.ob_IloscColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isob_JmNull() {
                return this.IsNull(this.columns.ob_JmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setob_JmNull() {
                this[this.columns.ob_JmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isob_OpisNull() {
                return this.IsNull(this.columns.ob_OpisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setob_OpisNull() {
                this[this.columns.ob_OpisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istw_ObjetoscNull() {
                return this.IsNull(this.columns.tw_ObjetoscColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settw_ObjetoscNull() {
                this[this.columns.tw_ObjetoscColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszd_ZdjecieDostepneNull() {
                return this.IsNull(this.columns.zd_ZdjecieDostepneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzd_ZdjecieDostepneNull() {
                this[this.columns.zd_ZdjecieDostepneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskpl_IdNull() {
                return this.IsNull(this.columns.kpl_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkpl_IdNull() {
                this[this.columns.kpl_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIlosciNaPaletachNull() {
                return this.IsNull(this.columns.IlosciNaPaletachColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIlosciNaPaletachNull() {
                this[this.columns.IlosciNaPaletachColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProblemTxtNull() {
                return this.IsNull(this.columns.ProblemTxtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProblemTxtNull() {
                this[this.columns.ProblemTxtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isatr_KodSeryjny_WymaganyNull() {
                return this.IsNull(this.columns.atr_KodSeryjny_WymaganyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setatr_KodSeryjny_WymaganyNull() {
                this[this.columns.atr_KodSeryjny_WymaganyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKodySeryjneNull() {
                return this.IsNull(this.columns.KodySeryjneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKodySeryjneNull() {
                this[this.columns.KodySeryjneColumn] = global::System.Convert.DBNull;
            }
        }
    }

#pragma warning restore 1591
