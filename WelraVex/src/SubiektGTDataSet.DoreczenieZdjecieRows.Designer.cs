#pragma warning disable 1591

/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class GarleLorGT_DoreczenieRow : global::System.Data.DataRow {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ILPozycji {
            get {
                try {
                    return ((int)(this[this.table.ILPozycjiColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można umieść wartości pola DBNull w typie System.Int32.", e);
                }
            }
            set {
                this[this.table.ILPozycjiColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string dokument_DokWartBruttoWaluta {
            get {
                try {
                    return ((string)(this[this.table.dokument_DokWartBruttoWalutaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można umieść wartości pola DBNull w typie System.String.", e);
                }
            }
            set {
                this[this.table.dokument_DokWartBruttoWalutaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool JestHurt {
            get {
                try {
                    return ((bool)(this[this.table.JestHurtColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można umieść wartości pola DBNull w typie System.Boolean.", e);
                }
            }
            set {
                this[this.table.JestHurtColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdok_IdNull() {
            return this.IsNull(this.table.dok_IdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdok_IdNull() {
            this[this.table.dok_IdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOsobyPakujaceNull() {
            return this.IsNull(this.table.OsobyPakujaceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOsobyPakujaceNull() {
            this[this.table.OsobyPakujaceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOsobaPakujacaNull() {
            return this.IsNull(this.table.OsobaPakujacaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOsobaPakujacaNull() {
            this[this.table.OsobaPakujacaColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNrKuwetyNull() {
            return this.IsNull(this.table.NrKuwetyColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNrKuwetyNull() {
            this[this.table.NrKuwetyColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStanNull() {
            return this.IsNull(this.table.StanColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStanNull() {
            this[this.table.StanColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypWysylkiNull() {
            return this.IsNull(this.table.TypWysylkiColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypWysylkiNull() {
            this[this.table.TypWysylkiColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypWplatyNull() {
            return this.IsNull(this.table.TypWplatyColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypWplatyNull() {
            this[this.table.TypWplatyColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsKomentarzKlientaNull() {
            return this.IsNull(this.table.KomentarzKlientaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetKomentarzKlientaNull() {
            this[this.table.KomentarzKlientaColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsZewnNrZamowieniaNull() {
            return this.IsNull(this.table.ZewnNrZamowieniaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetZewnNrZamowieniaNull() {
            this[this.table.ZewnNrZamowieniaColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNrNadawczyNull() {
            return this.IsNull(this.table.NrNadawczyColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNrNadawczyNull() {
            this[this.table.NrNadawczyColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNrNadawczy2Null() {
            return this.IsNull(this.table.NrNadawczy2Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNrNadawczy2Null() {
            this[this.table.NrNadawczy2Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isadrprzes_NazwaPelnaNull() {
            return this.IsNull(this.table.adrprzes_NazwaPelnaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setadrprzes_NazwaPelnaNull() {
            this[this.table.adrprzes_NazwaPelnaColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isadrprzes_KodNull() {
            return this.IsNull(this.table.adrprzes_KodColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setadrprzes_KodNull() {
            this[this.table.adrprzes_KodColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isadrprzes_MiejscowoscNull() {
            return this.IsNull(this.table.adrprzes_MiejscowoscColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setadrprzes_MiejscowoscNull() {
            this[this.table.adrprzes_MiejscowoscColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isadrprzes_PanstwoNull() {
            return this.IsNull(this.table.adrprzes_PanstwoColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setadrprzes_PanstwoNull() {
            this[this.table.adrprzes_PanstwoColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isadrprzes_BoxPocztowyNull() {
            return this.IsNull(this.table.adrprzes_BoxPocztowyColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setadrprzes_BoxPocztowyNull() {
            this[this.table.adrprzes_BoxPocztowyColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isadrprzes_TelefonNull() {
            return this.IsNull(this.table.adrprzes_TelefonColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setadrprzes_TelefonNull() {
            this[this.table.adrprzes_TelefonColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdokument_DokWartBruttoNull() {
            return this.IsNull(this.table.dokument_DokWartBruttoColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdokument_DokWartBruttoNull() {
            this[this.table.dokument_DokWartBruttoColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdok_MagIdNull() {
            return this.IsNull(this.table.dok_MagIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdok_MagIdNull() {
            this[this.table.dok_MagIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsObjetoscNull() {
            return this.IsNull(this.table.ObjetoscColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetObjetoscNull() {
            this[this.table.ObjetoscColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsILPozycjiNull() {
            return this.IsNull(this.table.ILPozycjiColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetILPozycjiNull() {
            this[this.table.ILPozycjiColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdokument_DokWartBruttoWalutaNull() {
            return this.IsNull(this.table.dokument_DokWartBruttoWalutaColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdokument_DokWartBruttoWalutaNull() {
            this[this.table.dokument_DokWartBruttoWalutaColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsJestHurtNull() {
            return this.IsNull(this.table.JestHurtColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetJestHurtNull() {
            this[this.table.JestHurtColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public class GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow : global::System.Data.DataRow {
        
        private AssortmentPhotoDataTable table;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.table = ((AssortmentPhotoDataTable)(this.Table));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int zd_Id {
            get {
                return ((int)(this[this.table.zd_IdColumn]));
            }
            set {
                this[this.table.zd_IdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] zd_Zdjecie {
            get {
                try {
                    return ((byte[])(this[this.table.zd_ZdjecieColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można umieść wartości pola DBNull w typie System.Byte[].", e);
                }
            }
            set {
                this[this.table.zd_ZdjecieColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool zd_Glowne {
            get {
                return ((bool)(this[this.table.zd_GlowneColumn]));
            }
            set {
                this[this.table.zd_GlowneColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string zdjecia_Ids {
            get {
                try {
                    return ((string)(this[this.table.zdjecia_IdsColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można umieść wartości pola DBNull w typie System.String.", e);
                }
            }
            set {
                this[this.table.zdjecia_IdsColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Iszd_ZdjecieNull() {
            return this.IsNull(this.table.zd_ZdjecieColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setzd_ZdjecieNull() {
            this[this.table.zd_ZdjecieColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Iszdjecia_IdsNull() {
            return this.IsNull(this.table.zdjecia_IdsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setzdjecia_IdsNull() {
            this[this.table.zdjecia_IdsColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class GarleLorGT_UprawnieniaPobierzKompletacjaRow : global::System.Data.DataRow {
        
        private PermissionDataTable tableGarleLorGT_UprawnieniaPobierzKompletacja;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal GarleLorGT_UprawnieniaPobierzKompletacjaRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableGarleLorGT_UprawnieniaPobierzKompletacja = ((PermissionDataTable)(this.Table));
        }
                    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int uprtyp_EnumId {
            get {
                try {
                    return ((int)(this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("Nie można umieść wartości pola DBNull w typie System.Int32.", e);
                }
            }
            set {
                this[this.tableGarleLorGT_UprawnieniaPobierzKompletacja.uprtyp_EnumIdColumn] = value;
            }
        }
    }
}

#pragma warning restore 1591
