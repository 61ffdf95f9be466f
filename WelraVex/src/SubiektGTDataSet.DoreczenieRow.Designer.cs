#pragma warning disable 1591

/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class TowarNaMagazynieRow : global::System.Data.DataRow {

        #region Class properties

        /// <summary>
        /// Sprawdza, czy wartość dla pola MapaLokalizacjaKod jest pustą referencją.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  bool IsMapaLokalizacjaKodNull() {return this.IsNull(this.table.MapaLokalizacjaKodColumn);} 

        /// <summary>
        /// Pusta inicjalizacja wartości dla pola MapaLokalizacjaKod.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  void SetMapaLokalizacjaKodNull() {this[this.table.MapaLokalizacjaKodColumn] = global::System.Convert.DBNull;} 

        /// <summary>
        /// Sprawdza, czy wartość dla pola RANK jest pustą referencją.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  bool IsRANKNull() {return this.IsNull(this.table.RANKColumn);}

        /// <summary>
        /// Pusta inicjalizacja wartości dla pola RANK.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  void SetRANKNull() {this[this.table.RANKColumn] = global::System.Convert.DBNull;} 
        #endregion
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    public sealed class ItemUpdateEventArgs : global::System.EventArgs {
        
        private ZdoSpakPozPakowanieRow row;
        
        private global::System.Data.DataRowAction action;

        #region Class methods

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  ItemUpdateEventArgs(ZdoSpakPozPakowanieRow row, global::System.Data.DataRowAction action) {
            this.row = row;
            this.action = action;
        }
        
        public  ZdoSpakPozPakowanieRow GetRow() {
            return this.row;
        }
        
        public  global::System.Data.DataRowAction GetAction() {
            return this.action;
        }
        #endregion
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class GarleLorGT_DoreczenieRow : global::System.Data.DataRow {

        private DeliveryDataTable table;

        #region Class initialization
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal  GarleLorGT_DoreczenieRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.table = ((DeliveryDataTable)(this.Table));
        }
        #endregion

        #region Class properties
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  int dok_Id {
            get {
                try {
                    return ((int)(this[this.table.dok_IdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'dok_Id\'", e);
                }
            }
            set {
                this[this.table.dok_IdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string OsobyPakujace {
            get {
                try {
                    return ((string)(this[this.table.OsobyPakujaceColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'OsobyPakujace\'", e);
                }
            }
            set {
                this[this.table.OsobyPakujaceColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string OsobaPakujaca {
            get {
                try {
                    return ((string)(this[this.table.OsobaPakujacaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'OsobaPakujaca\'", e);
                }
            }
            set {
                this[this.table.OsobaPakujacaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string NrKuwety {
            get {
                try {
                    return ((string)(this[this.table.NrKuwetyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'NrKuwety\'", e);
                }
            }
            set {
                this[this.table.NrKuwetyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  int Stan {
            get {
                try {
                    return ((int)(this[this.table.StanColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'Stan\'", e);
                }
            }
            set {
                this[this.table.StanColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  int TypWysylki {
            get {
                try {
                    return ((int)(this[this.table.TypWysylkiColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'TypWysylki\'", e);
                }
            }
            set {
                this[this.table.TypWysylkiColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  int TypWplaty {
            get {
                try {
                    return ((int)(this[this.table.TypWplatyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'TypWplaty\'", e);
                }
            }
            set {
                this[this.table.TypWplatyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string KomentarzKlienta {
            get {
                try {
                    return ((string)(this[this.table.KomentarzKlientaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'KomentarzKlienta\'", e);
                }
            }
            set {
                this[this.table.KomentarzKlientaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  int ZewnNrZamowienia {
            get {
                try {
                    return ((int)(this[this.table.ZewnNrZamowieniaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'ZewnNrZamowienia\'", e);
                }
            }
            set {
                this[this.table.ZewnNrZamowieniaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string NrNadawczy {
            get {
                try {
                    return ((string)(this[this.table.NrNadawczyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'NrNadawczy\'", e);
                }
            }
            set {
                this[this.table.NrNadawczyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string NrNadawczy2 {
            get {
                try {
                    return ((string)(this[this.table.NrNadawczy2Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'NrNadawczy2\'", e);
                }
            }
            set {
                this[this.table.NrNadawczy2Column] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string adrprzes_NazwaPelna {
            get {
                try {
                    return ((string)(this[this.table.adrprzes_NazwaPelnaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'adrprzes_NazwaPelna\'", e);
                }
            }
            set {
                this[this.table.adrprzes_NazwaPelnaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string adrprzes_Kod {
            get {
                try {
                    return ((string)(this[this.table.adrprzes_KodColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'adrprzes_Kod\'", e);
                }
            }
            set {
                this[this.table.adrprzes_KodColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string adrprzes_Miejscowosc {
            get {
                try {
                    return ((string)(this[this.table.adrprzes_MiejscowoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'adrprzes_Miejscowosc\'", e);
                }
            }
            set {
                this[this.table.adrprzes_MiejscowoscColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string adrprzes_Panstwo {
            get {
                try {
                    return ((string)(this[this.table.adrprzes_PanstwoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'adrprzes_Panstwo\'", e);
                }
            }
            set {
                this[this.table.adrprzes_PanstwoColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string adrprzes_BoxPocztowy {
            get {
                try {
                    return ((string)(this[this.table.adrprzes_BoxPocztowyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'adrprzes_BoxPocztowy\'", e);
                }
            }
            set {
                this[this.table.adrprzes_BoxPocztowyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string adrprzes_Telefon {
            get {
                try {
                    return ((string)(this[this.table.adrprzes_TelefonColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'adrprzes_Telefon\'", e);
                }
            }
            set {
                this[this.table.adrprzes_TelefonColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  decimal dokument_DokWartBrutto {
            get {
                try {
                    return ((decimal)(this[this.table.dokument_DokWartBruttoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'dokument_DokWartBrutto\'", e);
                }
            }
            set {
                this[this.table.dokument_DokWartBruttoColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string kh_Symbol {
            get {
                return ((string)(this[this.table.kh_SymbolColumn]));
            }
            set {
                this[this.table.kh_SymbolColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string dok_NrPelny {
            get {
                return ((string)(this[this.table.dok_NrPelnyColumn]));
            }
            set {
                this[this.table.dok_NrPelnyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  string dok_Uwagi {
            get {
                return ((string)(this[this.table.dok_UwagiColumn]));
            }
            set {
                this[this.table.dok_UwagiColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  int dok_MagId {
            get {
                try {
                    return ((int)(this[this.table.dok_MagIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'dok_MagId\'", e);
                }
            }
            set {
                this[this.table.dok_MagIdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public  decimal Objetosc {
            get {
                try {
                    return ((decimal)(this[this.table.ObjetoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Przypisanie nie jest typu obecnego w kolumnie \'Objetosc\'", e);
                }
            }
            set {
                this[this.table.ObjetoscColumn] = value;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
