using System;


/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ZdoSpakPozKompletacjaRow : global::System.Data.DataRow {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime PobranieDataWazn {
            get {
                try {
                    return ((global::System.DateTime)(this[this.columnMap.PobranieDataWaznColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'PobranieDataWazn\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.PobranieDataWaznColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PobranieAtrybut {
            get {
                try {
                    return ((string)(this[this.columnMap.PobranieAtrybutColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'PobranieAtrybut\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.PobranieAtrybutColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PobranieLokalizacjaKod {
            get {
                try {
                    return ((string)(this[this.columnMap.PobranieLokalizacjaKodColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'PobranieLokalizacjaKod\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.PobranieLokalizacjaKodColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int kpl_Id {
            get {
                try {
                    return ((int)(this[this.columnMap.kpl_IdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'kpl_Id\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.kpl_IdColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string IlosciNaPaletach {
            get {
                try {
                    return ((string)(this[this.columnMap.IlosciNaPaletachColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'IlosciNaPaletach\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.IlosciNaPaletachColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ProblemTxt {
            get {
                try {
                    return ((string)(this[this.columnMap.ProblemTxtColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'ProblemTxt\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.ProblemTxtColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_LokalizacjaDomyslna {
            get {
                try {
                    return ((string)(this[this.columnMap.tw_LokalizacjaDomyslnaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'tw_LokalizacjaDomyslna\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.tw_LokalizacjaDomyslnaColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool atr_KodSeryjny_Wymagany {
            get {
                try {
                    return ((bool)(this[this.columnMap.atr_KodSeryjny_WymaganyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'atr_KodSeryjny_Wymagany\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.atr_KodSeryjny_WymaganyColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string KodySeryjne {
            get {
                try {
                    return ((string)(this[this.columnMap.KodySeryjneColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("W kolumnie \'KodySeryjne\' wyst\u0105pi\u0142a warto\u015b\u0107 DBNull.", e);
                }
            }
            set {
                this[this.columnMap.KodySeryjneColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSpakowanoNull() {
            return this.IsNull(this.columnMap.SpakowanoColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSpakowanoNull() {
            this[this.columnMap.SpakowanoColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsProblem_IloscNaMagazynieNull() {
            return this.IsNull(this.columnMap.Problem_IloscNaMagazynieColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetProblem_IloscNaMagazynieNull() {
            this[this.columnMap.Problem_IloscNaMagazynieColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsProblemNull() {
            return this.IsNull(this.columnMap.ProblemColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetProblemNull() {
            this[this.columnMap.ProblemColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsZweryfikowanoNull() {
            return this.IsNull(this.columnMap.ZweryfikowanoColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetZweryfikowanoNull() {
            this[this.columnMap.ZweryfikowanoColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWKoszykuNull() {
            return this.IsNull(this.columnMap.WKoszykuColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWKoszykuNull() {
            this[this.columnMap.WKoszykuColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsIloscWKompletacjiNull() {
            return this.IsNull(this.columnMap.IloscWKompletacjiColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetIloscWKompletacjiNull() {
            this[this.columnMap.IloscWKompletacjiColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPomijajNull() {
            return this.IsNull(this.columnMap.PomijajColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPomijajNull() {
            this[this.columnMap.PomijajColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdok_MagIdNull() {
            return this.IsNull(this.columnMap.dok_MagIdColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdok_MagIdNull() {
            this[this.columnMap.dok_MagIdColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isob_IloscMagNull() {
            return this.IsNull(this.columnMap.ob_IloscMagColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setob_IloscMagNull() {
            this[this.columnMap.ob_IloscMagColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isob_IloscNull() {
            return this.IsNull(this.columnMap.ob_IloscColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setob_IloscNull() {
            this[this.columnMap.ob_IloscColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isob_JmNull() {
            return this.IsNull(this.columnMap.ob_JmColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setob_JmNull() {
            this[this.columnMap.ob_JmColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isob_OpisNull() {
            return this.IsNull(this.columnMap.ob_OpisColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setob_OpisNull() {
            this[this.columnMap.ob_OpisColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Istw_ObjetoscNull() {
            return this.IsNull(this.columnMap.tw_ObjetoscColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Settw_ObjetoscNull() {
            this[this.columnMap.tw_ObjetoscColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Iszd_ZdjecieDostepneNull() {
            return this.IsNull(this.columnMap.zd_ZdjecieDostepneColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setzd_ZdjecieDostepneNull() {
            this[this.columnMap.zd_ZdjecieDostepneColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaLokalizacjaKodNull() {
            return this.IsNull(this.columnMap.MapaLokalizacjaKodColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaLokalizacjaKodNull() {
            this[this.columnMap.MapaLokalizacjaKodColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaLokalizacjaIdNull() {
            return this.IsNull(this.columnMap.MapaLokalizacjaIdColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaLokalizacjaIdNull() {
            this[this.columnMap.MapaLokalizacjaIdColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaStanIdNull() {
            return this.IsNull(this.columnMap.MapaStanIdColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaStanIdNull() {
            this[this.columnMap.MapaStanIdColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaStanIloscNull() {
            return this.IsNull(this.columnMap.MapaStanIloscColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaStanIloscNull() {
            this[this.columnMap.MapaStanIloscColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaStanIloscUszkNull() {
            return this.IsNull(this.columnMap.MapaStanIloscUszkColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaStanIloscUszkNull() {
            this[this.columnMap.MapaStanIloscUszkColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaStanIloscRazemNull() {
            return this.IsNull(this.columnMap.MapaStanIloscRazemColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaStanIloscRazemNull() {
            this[this.columnMap.MapaStanIloscRazemColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaStanDataWaznNull() {
            return this.IsNull(this.columnMap.MapaStanDataWaznColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaStanDataWaznNull() {
            this[this.columnMap.MapaStanDataWaznColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMapaAtrybutNull() {
            return this.IsNull(this.columnMap.MapaAtrybutColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMapaAtrybutNull() {
            this[this.columnMap.MapaAtrybutColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPobranieIdNull() {
            return this.IsNull(this.columnMap.PobranieIdColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPobranieIdNull() {
            this[this.columnMap.PobranieIdColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPobranieIloscNull() {
            return this.IsNull(this.columnMap.PobranieIloscColumn);
        }
    }
}
