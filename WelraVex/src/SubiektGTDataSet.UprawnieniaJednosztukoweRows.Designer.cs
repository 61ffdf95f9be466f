/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class ZdoSpakPozKompletacjaRow : global::System.Data.DataRow {

        private ColumnMap columnMap;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ZdoSpakPozKompletacjaRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.columnMap = ((ColumnMap)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Spakowano {
            get {
                try {
                    return ((bool)(this[this.columnMap.SpakowanoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'Spakowano\' nie pozwala na za" +
                            "walności DBNull. Ustaw właściwość AllowDBNull w kolumnie \'Spakowano\' na true.", e);
                }
            }
            set {
                this[this.columnMap.SpakowanoColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Problem_IloscNaMagazynie {
            get {
                try {
                    return ((int)(this[this.columnMap.Problem_IloscNaMagazynieColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'Problem_IloscNaMagazynie\' nie pozw" +
                            "ala na zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'Problem_Iloscn" +
                            "aMagazynie\' na true.", e);
                }
            }
            set {
                this[this.columnMap.Problem_IloscNaMagazynieColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Problem {
            get {
                try {
                    return ((bool)(this[this.columnMap.ProblemColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'Problem\' nie pozwala na zawalno" +
                            "ść DBNull. Ustaw właściwość AllowDBNull w kolumnie \'Problem\' na true.", e);
                }
            }
            set {
                this[this.columnMap.ProblemColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Zweryfikowano {
            get {
                try {
                    return ((bool)(this[this.columnMap.ZweryfikowanoColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'Zweryfikowano\' nie pozwala na" +
                            " zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'Zweryfikowano\' na t" +
                            "rue.", e);
                }
            }
            set {
                this[this.columnMap.ZweryfikowanoColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool InBasket {
            get {
                try {
                    return ((bool)(this[this.columnMap.WKoszykuColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'WKoszyku\' nie pozwala na zawal" +
                            "ność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'WKoszyku\' na true.", e);
                }
            }
            set {
                this[this.columnMap.WKoszykuColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal IloscWKompletacji {
            get {
                try {
                    return ((decimal)(this[this.columnMap.IloscWKompletacjiColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'IloscWKompletacji\' nie pozwala" +
                            " na zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'IloscWKompletacji" +
                            "\' na true.", e);
                }
            }
            set {
                this[this.columnMap.IloscWKompletacjiColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Pomijaj {
            get {
                try {
                    return ((bool)(this[this.columnMap.PomijajColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'Pomijaj\' nie pozwala na zawa" +
                            "lność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'Pomijaj\' na true.", e);
                }
            }
            set {
                this[this.columnMap.PomijajColumn] = value;
            }
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class GarleLorGT_UprawnieniaPobierzKompletacjaRow : global::System.Data.DataRow {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string uprtyp_EnumName {
            get {
                try {
                    return ((string)(this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'uprtyp_EnumName\' nie pozwala" +
                            " na zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'uprtyp_EnumName\'" +
                            " na true.", e);
                }
            }
            set {
                this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string uprtyp_nazwaUprawnienia {
            get {
                try {
                    return ((string)(this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_nazwaUprawnieniaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'uprtyp_nazwaUprawnienia\' nie" +
                            " pozwala na zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'uprtyp_na" +
                            "zwaUprawnienia\' na true.", e);
                }
            }
            set {
                this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_nazwaUprawnieniaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string uprtyp_opis_dodatkowy {
            get {
                try {
                    return ((string)(this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_opis_dodatkowyColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'uprtyp_opis_dodatkowy\' nie p" +
                            "ozwala na zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'uprtyp_opis" +
                            "_dodatkowy\' na true.", e);
                }
            }
            set {
                this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_opis_dodatkowyColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool upr_nadane {
            get {
                try {
                    return ((bool)(this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.upr_nadaneColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'upr_nadane\' nie pozwala na za" +
                            "walności DBNull. Ustaw właściwość AllowDBNull w kolumnie \'upr_nadane\' na true.", e);
                }
            }
            set {
                this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.upr_nadaneColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isuprtyp_EnumIdNull() {
            return this.IsNull(this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setuprtyp_EnumIdNull() {
            this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isuprtyp_EnumNameNull() {
            return this.IsNull(this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setuprtyp_EnumNameNull() {
            this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isuprtyp_nazwaUprawnieniaNull() {
            return this.IsNull(this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_nazwaUprawnieniaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setuprtyp_nazwaUprawnieniaNull() {
            this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_nazwaUprawnieniaColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isuprtyp_opis_dodatkowyNull() {
            return this.IsNull(this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_opis_dodatkowyColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setuprtyp_opis_dodatkowyNull() {
            this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_opis_dodatkowyColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isupr_nadaneNull() {
            return this.IsNull(this.tableGarleLorGT_UprawnieniaPobierzKompletacja.upr_nadaneColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setupr_nadaneNull() {
            this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.upr_nadaneColumn] = global::System.Convert.DBNull;
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class ZdoSpakJednosztukoweRow : global::System.Data.DataRow {

        private ResultTable tableZdoSpakJednosztukowe;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ZdoSpakJednosztukoweRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableZdoSpakJednosztukowe = ((ResultTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int dok_IdsCnt {
            get {
                try {
                    return ((int)(this[this.tableZdoSpakJednosztukowe.dok_IdsCntColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'dok_IdsCnt\' nie pozwala na zaw" +
                            "alność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'dok_IdsCnt\' na true.", e);
                }
            }
            set {
                this[this.tableZdoSpakJednosztukowe.dok_IdsCntColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string dok_Ids {
            get {
                try {
                    return ((string)(this[this.tableZdoSpakJednosztukowe.dok_IdsColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'dok_Ids\' nie pozwala na zawal" +
                            "ność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'dok_Ids\' na true.", e);
                }
            }
            set {
                this[this.tableZdoSpakJednosztukowe.dok_IdsColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ShipmentType {
            get {
                try {
                    return ((int)(this[this.tableZdoSpakJednosztukowe.TypWysylkiColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'TypWysylki\' nie pozwala na " +
                            "zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'TypWysylki\' na true." +
                            "", e);
                }
            }
            set {
                this[this.tableZdoSpakJednosztukowe.TypWysylkiColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ProductId {
            get {
                return ((int)(this[this.tableZdoSpakJednosztukowe.tw_IdColumn]));
            }
            set {
                this[this.tableZdoSpakJednosztukowe.tw_IdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_Symbol {
            get {
                return ((string)(this[this.tableZdoSpakJednosztukowe.tw_SymbolColumn]));
            }
            set {
                this[this.tableZdoSpakJednosztukowe.tw_SymbolColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ProductName {
            get {
                return ((string)(this[this.tableZdoSpakJednosztukowe.tw_NazwaColumn]));
            }
            set {
                this[this.tableZdoSpakJednosztukowe.tw_NazwaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal ob_IloscMag {
            get {
                try {
                    return ((decimal)(this[this.tableZdoSpakJednosztukowe.ob_IloscMagColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można zwrócić wartość NULL, ponieważ kolumna \'ob_IloscMag\' nie pozwala na" +
                            " zawalność DBNull. Ustaw właściwość AllowDBNull w kolumnie \'ob_IloscMag\' na tru" +
                            "e.", e);
                }
            }
            set {
                this[this.tableZdoSpakJednosztukowe.ob_IloscMagColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdok_IdsCntNull() {
            return this.IsNull(this.tableZdoSpakJednosztukowe.dok_IdsCntColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdok_IdsCntNull() {
            this[this.tableZdoSpakJednosztukowe.dok_IdsCntColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdok_IdsNull() {
            return this.IsNull(this.tableZdoSpakJednosztukowe.dok_IdsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdok_IdsNull() {
            this[this.tableZdoSpakJednosztukowe.dok_IdsColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypWysylkiNull() {
            return this.IsNull(this.tableZdoSpakJednosztukowe.TypWysylkiColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypWysylkiNull() {
            this[this.tableZdoSpakJednosztukowe.TypWysylkiColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isob_IloscMagNull() {
            return this.IsNull(this.tableZdoSpakJednosztukowe.ob_IloscMagColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setob_IloscMagNull() {
            this[this.tableZdoSpakJednosztukowe.ob_IloscMagColumn] = global::System.Convert.DBNull;
        }
    }

    public sealed class ItemCreateEventArgs : global::System.EventArgs {
        
        private ZdoSpakRow eventRow;

        private global::System.Data.DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ItemCreateEventArgs(ZdoSpakRow row, global::System.Data.DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public ZdoSpakRow GetRow() {
            return this.eventRow;
        }
        
        public global::System.Data.DataRowAction GetAction() {
            return this.eventAction;
        }
    }
}
