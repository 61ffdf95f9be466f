namespace ProviderGarleLorGTExt.GarleLorWeb {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class WejscieDostawyPozycjaRowWS {
        
        private int paletaIdField;
        
        private bool paletaIdFieldSpecified;
        
        private string paletaKodWewnField;
        
        private string paletaKodZewnField;
        
        private string paletaNazwaField;
        
        private int paletaTypField;
        
        private bool paletaTypFieldSpecified;
        
        private int wejscieIdField;
        
        private bool wejscieIdFieldSpecified;
        
        private int wejsciePozycjaIdField;
        
        private bool wejsciePozycjaIdFieldSpecified;
        
        public int PaletaId {
            get {
                return this.paletaIdField;
            }
            set {
                this.paletaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaletaIdSpecified {
            get {
                return this.paletaIdFieldSpecified;
            }
            set {
                this.paletaIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaletaKodWewn {
            get {
                return this.paletaKodWewnField;
            }
            set {
                this.paletaKodWewnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaletaKodZewn {
            get {
                return this.paletaKodZewnField;
            }
            set {
                this.paletaKodZewnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaletaNazwa {
            get {
                return this.paletaNazwaField;
            }
            set {
                this.paletaNazwaField = value;
            }
        }
        
        public int PaletaTyp {
            get {
                return this.paletaTypField;
            }
            set {
                this.paletaTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaletaTypSpecified {
            get {
                return this.paletaTypFieldSpecified;
            }
            set {
                this.paletaTypFieldSpecified = value;
            }
        }
        
        public int WejscieId {
            get {
                return this.wejscieIdField;
            }
            set {
                this.wejscieIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WejscieIdSpecified {
            get {
                return this.wejscieIdFieldSpecified;
            }
            set {
                this.wejscieIdFieldSpecified = value;
            }
        }
        
        public int WejsciePozycjaId {
            get {
                return this.wejsciePozycjaIdField;
            }
            set {
                this.wejsciePozycjaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WejsciePozycjaIdSpecified {
            get {
                return this.wejsciePozycjaIdFieldSpecified;
            }
            set {
                this.wejsciePozycjaIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class WejscieDostawyRowWS {
        
        private System.DateTime dataUtworzeniaField;
        
        private bool dataUtworzeniaFieldSpecified;
        
        private int dokumentIdField;
        
        private bool dokumentIdFieldSpecified;
        
        private string dokumentNazwaPelnaField;
        
        private int ilPaczekField;
        
        private bool ilPaczekFieldSpecified;
        
        private int ilPaletField;
        
        private bool ilPaletFieldSpecified;
        
        private int kontrahentIdField;
        
        private bool kontrahentIdFieldSpecified;
        
        private string kontrahentNazwaPelnaField;
        
        private string kontrahentSymbolField;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        private int wejscieIdField;
        
        private bool wejscieIdFieldSpecified;
        
        public System.DateTime DataUtworzenia {
            get {
                return this.dataUtworzeniaField;
            }
            set {
                this.dataUtworzeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUtworzeniaSpecified {
            get {
                return this.dataUtworzeniaFieldSpecified;
            }
            set {
                this.dataUtworzeniaFieldSpecified = value;
            }
        }
        
        public int DokumentId {
            get {
                return this.dokumentIdField;
            }
            set {
                this.dokumentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokumentIdSpecified {
            get {
                return this.dokumentIdFieldSpecified;
            }
            set {
                this.dokumentIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DokumentNazwaPelna {
            get {
                return this.dokumentNazwaPelnaField;
            }
            set {
                this.dokumentNazwaPelnaField = value;
            }
        }
        
        public int IlPaczek {
            get {
                return this.ilPaczekField;
            }
            set {
                this.ilPaczekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IlPaczekSpecified {
            get {
                return this.ilPaczekFieldSpecified;
            }
            set {
                this.ilPaczekFieldSpecified = value;
            }
        }
        
        public int IlPalet {
            get {
                return this.ilPaletField;
            }
            set {
                this.ilPaletField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IlPaletSpecified {
            get {
                return this.ilPaletFieldSpecified;
            }
            set {
                this.ilPaletFieldSpecified = value;
            }
        }
        
        public int KontrahentId {
            get {
                return this.kontrahentIdField;
            }
            set {
                this.kontrahentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KontrahentIdSpecified {
            get {
                return this.kontrahentIdFieldSpecified;
            }
            set {
                this.kontrahentIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KontrahentNazwaPelna {
            get {
                return this.kontrahentNazwaPelnaField;
            }
            set {
                this.kontrahentNazwaPelnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KontrahentSymbol {
            get {
                return this.kontrahentSymbolField;
            }
            set {
                this.kontrahentSymbolField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        public int WejscieId {
            get {
                return this.wejscieIdField;
            }
            set {
                this.wejscieIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WejscieIdSpecified {
            get {
                return this.wejscieIdFieldSpecified;
            }
            set {
                this.wejscieIdFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class TowarRowWSZwrot {
        
        private int towarIdField;
        
        private bool towarIdFieldSpecified;
        
        private string towarNazwaPelnaField;
        
        private string towarNazwaSymbolField;
        
        private int towarRodzajField;
        
        private bool towarRodzajFieldSpecified;
        
        private string zwrotAtrybutField;
        
        private System.Nullable<System.DateTime> zwrotDataWaznField;
        
        private bool zwrotDataWaznFieldSpecified;
        
        private int zwrotIdField;
        
        private bool zwrotIdFieldSpecified;
        
        private decimal zwrotIloscField;
        
        private bool zwrotIloscFieldSpecified;
        
        private decimal zwrotIloscUszkField;
        
        private bool zwrotIloscUszkFieldSpecified;
        
        private string zwrotLokalizacjaDomyslnaField;
        
        private string zwrotLokalizacjaKodField;
        
        private bool zwrotWykonanyField;

        private bool zwrotWykonanyFieldSpecified;

        public int TowarId {
            get {
                return this.towarIdField;
            }
            set {
                this.towarIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarIdSpecified {
            get {
                return this.towarIdFieldSpecified;
            }
            set {
                this.towarIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaPelna {
            get {
                return this.towarNazwaPelnaField;
            }
            set {
                this.towarNazwaPelnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaSymbol {
            get {
                return this.towarNazwaSymbolField;
            }
            set {
                this.towarNazwaSymbolField = value;
            }
        }
        
        public int TowarRodzaj {
            get {
                return this.towarRodzajField;
            }
            set {
                this.towarRodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarRodzajSpecified {
            get {
                return this.towarRodzajFieldSpecified;
            }
            set {
                this.towarRodzajFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZwrotAtrybut {
            get {
                return this.zwrotAtrybutField;
            }
            set {
                this.zwrotAtrybutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ZwrotDataWazn {
            get {
                return this.zwrotDataWaznField;
            }
            set {
                this.zwrotDataWaznField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZwrotDataWaznSpecified {
            get {
                return this.zwrotDataWaznFieldSpecified;
            }
            set {
                this.zwrotDataWaznFieldSpecified = value;
            }
        }
        
        public int ZwrotId {
            get {
                return this.zwrotIdField;
            }
            set {
                this.zwrotIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZwrotIdSpecified {
            get {
                return this.zwrotIdFieldSpecified;
            }
            set {
                this.zwrotIdFieldSpecified = value;
            }
        }
        
        public decimal ZwrotIlosc {
            get {
                return this.zwrotIloscField;
            }
            set {
                this.zwrotIloscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZwrotIloscSpecified {
            get {
                return this.zwrotIloscFieldSpecified;
            }
            set {
                this.zwrotIloscFieldSpecified = value;
            }
        }
        
        public decimal ZwrotIloscUszk {
            get {
                return this.zwrotIloscUszkField;
            }
            set {
                this.zwrotIloscUszkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZwrotIloscUszkSpecified {
            get {
                return this.zwrotIloscUszkFieldSpecified;
            }
            set {
                this.zwrotIloscUszkFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZwrotLokalizacjaDomyslna {
            get {
                return this.zwrotLokalizacjaDomyslnaField;
            }
            set {
                this.zwrotLokalizacjaDomyslnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZwrotLokalizacjaKod {
            get {
                return this.zwrotLokalizacjaKodField;
            }
            set {
                this.zwrotLokalizacjaKodField = value;
            }
        }
        
        public bool ZwrotWykonany {
            get {
                return this.zwrotWykonanyField;
            }
            set {
                this.zwrotWykonanyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZwrotWykonanySpecified {
            get {
                return this.zwrotWykonanyFieldSpecified;
            }
            set {
                this.zwrotWykonanyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class TowarRowWSPrzeniesienie {
        
        private string celMapaLokalizacjaKodField;
        
        private decimal celMapaLokalizacjaStanMaxField;
        
        private bool celMapaLokalizacjaStanMaxFieldSpecified;
        
        private decimal celMapaLokalizacjaStanMinField;
        
        private bool celMapaLokalizacjaStanMinFieldSpecified;
        
        private decimal celMapaStanIloscField;
        
        private bool celMapaStanIloscFieldSpecified;
        
        private decimal iloscDoPrzeniesieniaMaxField;
        
        private bool iloscDoPrzeniesieniaMaxFieldSpecified;
        
        private decimal iloscDoPrzeniesieniaMinField;
        
        private bool iloscDoPrzeniesieniaMinFieldSpecified;
        
        private int towarIdField;
        
        private bool towarIdFieldSpecified;
        
        private string towarNazwaPelnaField;
        
        private string towarNazwaSymbolField;
        
        private int towarRodzajField;
        
        private bool towarRodzajFieldSpecified;
        
        private string zrodloAtrybutField;
        
        private System.Nullable<System.DateTime> zrodloDataWaznField;
        
        private bool zrodloDataWaznFieldSpecified;
        
        private string zrodloLokalizacjaKodField;
        
        private int zrodloMapaIdField;
        
        private bool zrodloMapaIdFieldSpecified;
        
        private decimal zrodloStanIloscField;
        
        private bool zrodloStanIloscFieldSpecified;
        
        private decimal zrodloStanIloscUszkField;
        
        private bool zrodloStanIloscUszkFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CelMapaLokalizacjaKod {
            get {
                return this.celMapaLokalizacjaKodField;
            }
            set {
                this.celMapaLokalizacjaKodField = value;
            }
        }
        
        public decimal CelMapaLokalizacjaStanMax {
            get {
                return this.celMapaLokalizacjaStanMaxField;
            }
            set {
                this.celMapaLokalizacjaStanMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelMapaLokalizacjaStanMaxSpecified {
            get {
                return this.celMapaLokalizacjaStanMaxFieldSpecified;
            }
            set {
                this.celMapaLokalizacjaStanMaxFieldSpecified = value;
            }
        }
        
        public decimal CelMapaLokalizacjaStanMin {
            get {
                return this.celMapaLokalizacjaStanMinField;
            }
            set {
                this.celMapaLokalizacjaStanMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelMapaLokalizacjaStanMinSpecified {
            get {
                return this.celMapaLokalizacjaStanMinFieldSpecified;
            }
            set {
                this.celMapaLokalizacjaStanMinFieldSpecified = value;
            }
        }
        
        public decimal CelMapaStanIlosc {
            get {
                return this.celMapaStanIloscField;
            }
            set {
                this.celMapaStanIloscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelMapaStanIloscSpecified {
            get {
                return this.celMapaStanIloscFieldSpecified;
            }
            set {
                this.celMapaStanIloscFieldSpecified = value;
            }
        }
        
        public decimal IloscDoPrzeniesieniaMax {
            get {
                return this.iloscDoPrzeniesieniaMaxField;
            }
            set {
                this.iloscDoPrzeniesieniaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscDoPrzeniesieniaMaxSpecified {
            get {
                return this.iloscDoPrzeniesieniaMaxFieldSpecified;
            }
            set {
                this.iloscDoPrzeniesieniaMaxFieldSpecified = value;
            }
        }
        
        public decimal IloscDoPrzeniesieniaMin {
            get {
                return this.iloscDoPrzeniesieniaMinField;
            }
            set {
                this.iloscDoPrzeniesieniaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscDoPrzeniesieniaMinSpecified {
            get {
                return this.iloscDoPrzeniesieniaMinFieldSpecified;
            }
            set {
                this.iloscDoPrzeniesieniaMinFieldSpecified = value;
            }
        }
        
        public int TowarId {
            get {
                return this.towarIdField;
            }
            set {
                this.towarIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarIdSpecified {
            get {
                return this.towarIdFieldSpecified;
            }
            set {
                this.towarIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaPelna {
            get {
                return this.towarNazwaPelnaField;
            }
            set {
                this.towarNazwaPelnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaSymbol {
            get {
                return this.towarNazwaSymbolField;
            }
            set {
                this.towarNazwaSymbolField = value;
            }
        }
        
        public int TowarRodzaj {
            get {
                return this.towarRodzajField;
            }
            set {
                this.towarRodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarRodzajSpecified {
            get {
                return this.towarRodzajFieldSpecified;
            }
            set {
                this.towarRodzajFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZrodloAtrybut {
            get {
                return this.zrodloAtrybutField;
            }
            set {
                this.zrodloAtrybutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ZrodloDataWazn {
            get {
                return this.zrodloDataWaznField;
            }
            set {
                this.zrodloDataWaznField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZrodloDataWaznSpecified {
            get {
                return this.zrodloDataWaznFieldSpecified;
            }
            set {
                this.zrodloDataWaznFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZrodloLokalizacjaKod {
            get {
                return this.zrodloLokalizacjaKodField;
            }
            set {
                this.zrodloLokalizacjaKodField = value;
            }
        }
        
        public int ZrodloMapaId {
            get {
                return this.zrodloMapaIdField;
            }
            set {
                this.zrodloMapaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZrodloMapaIdSpecified {
            get {
                return this.zrodloMapaIdFieldSpecified;
            }
            set {
                this.zrodloMapaIdFieldSpecified = value;
            }
        }
        
        public decimal ZrodloStanIlosc {
            get {
                return this.zrodloStanIloscField;
            }
            set {
                this.zrodloStanIloscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZrodloStanIloscSpecified {
            get {
                return this.zrodloStanIloscFieldSpecified;
            }
            set {
                this.zrodloStanIloscFieldSpecified = value;
            }
        }
        
        public decimal ZrodloStanIloscUszk {
            get {
                return this.zrodloStanIloscUszkField;
            }
            set {
                this.zrodloStanIloscUszkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZrodloStanIloscUszkSpecified {
            get {
                return this.zrodloStanIloscUszkFieldSpecified;
            }
            set {
                this.zrodloStanIloscUszkFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentGroupRowWS_WysylkaTowar))]
    public partial class DokumentGroupRowWS {
        
        private string idsStringField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IdsString {
            get {
                return this.idsStringField;
            }
            set {
                this.idsStringField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class DokumentGroupRowWS_WysylkaTowar : DokumentGroupRowWS {
        
        private int idsCntField;
        
        private bool idsCntFieldSpecified;
        
        private int towarIdField;
        
        private bool towarIdFieldSpecified;
        
        private decimal towarIloscMagField;
        
        private bool towarIloscMagFieldSpecified;
        
        private string towarNazwaPelnaField;
        
        private string towarNazwaSymbolField;
        
        private int typWysylkiField;

        private bool typWysylkiFieldSpecified;

        public int IdsCnt {
            get {
                return this.idsCntField;
            }
            set {
                this.idsCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdsCntSpecified {
            get {
                return this.idsCntFieldSpecified;
            }
            set {
                this.idsCntFieldSpecified = value;
            }
        }
        
        public int TowarId {
            get {
                return this.towarIdField;
            }
            set {
                this.towarIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarIdSpecified {
            get {
                return this.towarIdFieldSpecified;
            }
            set {
                this.towarIdFieldSpecified = value;
            }
        }
        
        public decimal TowarIloscMag {
            get {
                return this.towarIloscMagField;
            }
            set {
                this.towarIloscMagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarIloscMagSpecified {
            get {
                return this.towarIloscMagFieldSpecified;
            }
            set {
                this.towarIloscMagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaPelna {
            get {
                return this.towarNazwaPelnaField;
            }
            set {
                this.towarNazwaPelnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaSymbol {
            get {
                return this.towarNazwaSymbolField;
            }
            set {
                this.towarNazwaSymbolField = value;
            }
        }
        
        public int TypWysylki {
            get {
                return this.typWysylkiField;
            }
            set {
                this.typWysylkiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypWysylkiSpecified {
            get {
                return this.typWysylkiFieldSpecified;
            }
            set {
                this.typWysylkiFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_Kompletacja_SynchOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentRowWS_SynchOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_SynchOutput))]
    public partial class SynchOutput {
        
        private string outMessageField;
        
        private int outValField;
        
        private bool outValFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OutMessage {
            get {
                return this.outMessageField;
            }
            set {
                this.outMessageField = value;
            }
        }
        
        public int OutVal {
            get {
                return this.outValField;
            }
            set {
                this.outValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutValSpecified {
            get {
                return this.outValFieldSpecified;
            }
            set {
                this.outValFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class DokumentPozycjaRowWS_Kompletacja_SynchOutput : SynchOutput {
        
        private DokumentPozycjaRowWS[] pozycjeDoDodaniaField;
        
        private SynchInput_Kompletacja[] pozycjeDoUsunieciaField;

        private DokumentPozycjaRowWS[] pozycjeDoZaktualizowaniaField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS[] PozycjeDoDodania {
            get {
                return this.pozycjeDoDodaniaField;
            }
            set {
                this.pozycjeDoDodaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public SynchInput_Kompletacja[] PozycjeDoUsuniecia {
            get {
                return this.pozycjeDoUsunieciaField;
            }
            set {
                this.pozycjeDoUsunieciaField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS[] PozycjeDoZaktualizowania {
            get {
                return this.pozycjeDoZaktualizowaniaField;
            }
            set {
                this.pozycjeDoZaktualizowaniaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_Kompletacja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_PZPW))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_PZPWRozwoz))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_Pakowanie))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_Paletowanie))]
    public partial class DokumentPozycjaRowWS {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private decimal iloscMagField;
        
        private bool iloscMagFieldSpecified;
        
        private decimal iloscPozField;
        
        private bool iloscPozFieldSpecified;
        
        private string pozycjaJmField;
        
        private int towarIdField;
        
        private bool towarIdFieldSpecified;
        
        private string towarJmField;
        
        private string towarNazwaPelnaField;
        
        private string towarNazwaSymbolField;
        
        private int towarRodzajField;
        
        private bool towarRodzajFieldSpecified;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        public decimal IloscMag {
            get {
                return this.iloscMagField;
            }
            set {
                this.iloscMagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscMagSpecified {
            get {
                return this.iloscMagFieldSpecified;
            }
            set {
                this.iloscMagFieldSpecified = value;
            }
        }
        
        public decimal IloscPoz {
            get {
                return this.iloscPozField;
            }
            set {
                this.iloscPozField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscPozSpecified {
            get {
                return this.iloscPozFieldSpecified;
            }
            set {
                this.iloscPozFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PozycjaJm {
            get {
                return this.pozycjaJmField;
            }
            set {
                this.pozycjaJmField = value;
            }
        }
        
        public int TowarId {
            get {
                return this.towarIdField;
            }
            set {
                this.towarIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarIdSpecified {
            get {
                return this.towarIdFieldSpecified;
            }
            set {
                this.towarIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarJm {
            get {
                return this.towarJmField;
            }
            set {
                this.towarJmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaPelna {
            get {
                return this.towarNazwaPelnaField;
            }
            set {
                this.towarNazwaPelnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TowarNazwaSymbol {
            get {
                return this.towarNazwaSymbolField;
            }
            set {
                this.towarNazwaSymbolField = value;
            }
        }
        
        public int TowarRodzaj {
            get {
                return this.towarRodzajField;
            }
            set {
                this.towarRodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarRodzajSpecified {
            get {
                return this.towarRodzajFieldSpecified;
            }
            set {
                this.towarRodzajFieldSpecified = value;
            }
        }
    }
}
