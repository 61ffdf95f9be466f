namespace ProviderGarleLorGTExt.GarleLorWeb {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class OperatorRowWS : ObiektZKodemKreskowym {
        
        private string imię_i_nazwiskoField;
        
        private string kodKreskowyField;
        
        private System.DateTime serverDateTimeField;
        
        private bool serverDateTimeFieldSpecified;
        
        private UprawnienieRowWS[] uprawnieniaField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Imię_i_nazwisko {
            get {
                return this.imię_i_nazwiskoField;
            }
            set {
                this.imię_i_nazwiskoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KodKreskowy {
            get {
                return this.kodKreskowyField;
            }
            set {
                this.kodKreskowyField = value;
            }
        }
        
        public System.DateTime ServerDateTime {
            get {
                return this.serverDateTimeField;
            }
            set {
                this.serverDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServerDateTimeSpecified {
            get {
                return this.serverDateTimeFieldSpecified;
            }
            set {
                this.serverDateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UprawnienieRowWS[] Uprawnienia {
            get {
                return this.uprawnieniaField;
            }
            set {
                this.uprawnieniaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaletaRowWS))]
    public class KuwPoleOdstwczeWS : ObiektZKodemKreskowym {
        
        private string kodKreskowyField;
        
        private string nrKuwetyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KodKreskowy {
            get {
                return this.kodKreskowyField;
            }
            set {
                this.kodKreskowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NrKuwety {
            get {
                return this.nrKuwetyField;
            }
            set {
                this.nrKuwetyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class PaletaRowWS : KuwPoleOdstwczeWS {
        
        private int idPaletyField;
        
        private bool idPaletyFieldSpecified;
        
        private int typPaletyField;
        
        private bool typPaletyFieldSpecified;
        
        public int IdPalety {
            get {
                return this.idPaletyField;
            }
            set {
                this.idPaletyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdPaletySpecified {
            get {
                return this.idPaletyFieldSpecified;
            }
            set {
                this.idPaletyFieldSpecified = value;
            }
        }
        
        public int TypPalety {
            get {
                return this.typPaletyField;
            }
            set {
                this.typPaletyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPaletySpecified {
            get {
                return this.typPaletyFieldSpecified;
            }
            set {
                this.typPaletyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces" +
        "")]
    public class TowarRowsWS : ObiektZKodemKreskowym {
        
        private TowarRowWS[] towaryField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TowarRowWS[] Towary {
            get {
                return this.towaryField;
            }
            set {
                this.towaryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TowarRowWSSWS))]
    public class TowarRowWS : ObiektZKodemKreskowym {
        
        private string lokalizacjaField;
        
        private decimal mapaStanIloscField;
        
        private bool mapaStanIloscFieldSpecified;
        
        private decimal mapaStanIloscRazemField;
        
        private bool mapaStanIloscRazemFieldSpecified;
        
        private decimal wieloIloscField;
        
        private bool wieloIloscFieldSpecified;
        
        private string kk_KodField;
        
        private decimal st_StanNaPolceField;
        
        private bool st_StanNaPolceFieldSpecified;
        
        private bool st_StanWRemamencieObecnyField;
        
        private bool st_StanWRemamencieObecnyFieldSpecified;
        
        private decimal st_StanWRememencieField;
        
        private bool st_StanWRememencieFieldSpecified;
        
        private int tw_DniWaznosciField;
        
        private bool tw_DniWaznosciFieldSpecified;
        
        private int tw_IdField;
        
        private bool tw_IdFieldSpecified;
        
        private decimal tw_MasaField;
        
        private bool tw_MasaFieldSpecified;
        
        private string tw_NazwaField;
        
        private decimal tw_ObjetoscField;
        
        private bool tw_ObjetoscFieldSpecified;
        
        private string tw_PodstKodKreskField;
        
        private int tw_RodzajField;
        
        private bool tw_RodzajFieldSpecified;
        
        private string tw_SymbolField;
        
        private bool zd_ZdjecieDostepneField;
        
        private bool zd_ZdjecieDostepneFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Lokalizacja {
            get {
                return this.lokalizacjaField;
            }
            set {
                this.lokalizacjaField = value;
            }
        }
        
        public decimal MapaStanIlosc {
            get {
                return this.mapaStanIloscField;
            }
            set {
                this.mapaStanIloscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIloscSpecified {
            get {
                return this.mapaStanIloscFieldSpecified;
            }
            set {
                this.mapaStanIloscFieldSpecified = value;
            }
        }
        
        public decimal MapaStanIloscRazem {
            get {
                return this.mapaStanIloscRazemField;
            }
            set {
                this.mapaStanIloscRazemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIloscRazemSpecified {
            get {
                return this.mapaStanIloscRazemFieldSpecified;
            }
            set {
                this.mapaStanIloscRazemFieldSpecified = value;
            }
        }
        
        public decimal WieloIlosc {
            get {
                return this.wieloIloscField;
            }
            set {
                this.wieloIloscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WieloIloscSpecified {
            get {
                return this.wieloIloscFieldSpecified;
            }
            set {
                this.wieloIloscFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kk_Kod {
            get {
                return this.kk_KodField;
            }
            set {
                this.kk_KodField = value;
            }
        }
        
        public decimal st_StanNaPolce {
            get {
                return this.st_StanNaPolceField;
            }
            set {
                this.st_StanNaPolceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool st_StanNaPolceSpecified {
            get {
                return this.st_StanNaPolceFieldSpecified;
            }
            set {
                this.st_StanNaPolceFieldSpecified = value;
            }
        }
        
        public bool st_StanWRemamencieObecny {
            get {
                return this.st_StanWRemamencieObecnyField;
            }
            set {
                this.st_StanWRemamencieObecnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool st_StanWRemamencieObecnySpecified {
            get {
                return this.st_StanWRemamencieObecnyFieldSpecified;
            }
            set {
                this.st_StanWRemamencieObecnyFieldSpecified = value;
            }
        }
        
        public decimal st_StanWRememencie {
            get {
                return this.st_StanWRememencieField;
            }
            set {
                this.st_StanWRememencieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool st_StanWRememencieSpecified {
            get {
                return this.st_StanWRememencieFieldSpecified;
            }
            set {
                this.st_StanWRememencieFieldSpecified = value;
            }
        }
        
        public int tw_DniWaznosci {
            get {
                return this.tw_DniWaznosciField;
            }
            set {
                this.tw_DniWaznosciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tw_DniWaznosciSpecified {
            get {
                return this.tw_DniWaznosciFieldSpecified;
            }
            set {
                this.tw_DniWaznosciFieldSpecified = value;
            }
        }
        
        public int tw_Id {
            get {
                return this.tw_IdField;
            }
            set {
                this.tw_IdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tw_IdSpecified {
            get {
                return this.tw_IdFieldSpecified;
            }
            set {
                this.tw_IdFieldSpecified = value;
            }
        }
        
        public decimal tw_Masa {
            get {
                return this.tw_MasaField;
            }
            set {
                this.tw_MasaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tw_MasaSpecified {
            get {
                return this.tw_MasaFieldSpecified;
            }
            set {
                this.tw_MasaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tw_Nazwa {
            get {
                return this.tw_NazwaField;
            }
            set {
                this.tw_NazwaField = value;
            }
        }
        
        public decimal tw_Objetosc {
            get {
                return this.tw_ObjetoscField;
            }
            set {
                this.tw_ObjetoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tw_ObjetoscSpecified {
            get {
                return this.tw_ObjetoscFieldSpecified;
            }
            set {
                this.tw_ObjetoscFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tw_PodstKodKresk {
            get {
                return this.tw_PodstKodKreskField;
            }
            set {
                this.tw_PodstKodKreskField = value;
            }
        }
        
        public int tw_Rodzaj {
            get {
                return this.tw_RodzajField;
            }
            set {
                this.tw_RodzajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tw_RodzajSpecified {
            get {
                return this.tw_RodzajFieldSpecified;
            }
            set {
                this.tw_RodzajFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tw_Symbol {
            get {
                return this.tw_SymbolField;
            }
            set {
                this.tw_SymbolField = value;
            }
        }
        
        public bool zd_ZdjecieDostepne {
            get {
                return this.zd_ZdjecieDostepneField;
            }
            set {
                this.zd_ZdjecieDostepneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zd_ZdjecieDostepneSpecified {
            get {
                return this.zd_ZdjecieDostepneFieldSpecified;
            }
            set {
                this.zd_ZdjecieDostepneFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class TowarRowWSSWS : TowarRowWS {
        
        private decimal firmaStanIloscRazemField;
        
        private bool firmaStanIloscRazemFieldSpecified;
        
        private int mapaLokalizacjaIdField;
        
        private bool mapaLokalizacjaIdFieldSpecified;
        
        private string mapaLokalizacjaKodField;
        
        private decimal mapaLokalizacjaStanMaxField;
        
        private bool mapaLokalizacjaStanMaxFieldSpecified;
        
        private decimal mapaLokalizacjaStanMinField;
        
        private bool mapaLokalizacjaStanMinFieldSpecified;
        
        private string mapaStanAtrybutField;
        
        private System.Nullable<System.DateTime> mapaStanDataWaznosciField;
        
        private bool mapaStanDataWaznosciFieldSpecified;
        
        private int mapaStanIdField;
        
        private bool mapaStanIdFieldSpecified;
        
        private decimal mapaStanIloscUszkodzonychField;
        
        private bool mapaStanIloscUszkodzonychFieldSpecified;
        
        private decimal multiStanIloscRazemField;
        
        private bool multiStanIloscRazemFieldSpecified;
        
        public decimal FirmaStanIloscRazem {
            get {
                return this.firmaStanIloscRazemField;
            }
            set {
                this.firmaStanIloscRazemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirmaStanIloscRazemSpecified {
            get {
                return this.firmaStanIloscRazemFieldSpecified;
            }
            set {
                this.firmaStanIloscRazemFieldSpecified = value;
            }
        }
        
        public int MapaLokalizacjaId {
            get {
                return this.mapaLokalizacjaIdField;
            }
            set {
                this.mapaLokalizacjaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaLokalizacjaIdSpecified {
            get {
                return this.mapaLokalizacjaIdFieldSpecified;
            }
            set {
                this.mapaLokalizacjaIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MapaLokalizacjaKod {
            get {
                return this.mapaLokalizacjaKodField;
            }
            set {
                this.mapaLokalizacjaKodField = value;
            }
        }
        
        public decimal MapaLokalizacjaStanMax {
            get {
                return this.mapaLokalizacjaStanMaxField;
            }
            set {
                this.mapaLokalizacjaStanMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaLokalizacjaStanMaxSpecified {
            get {
                return this.mapaLokalizacjaStanMaxFieldSpecified;
            }
            set {
                this.mapaLokalizacjaStanMaxFieldSpecified = value;
            }
        }
        
        public decimal MapaLokalizacjaStanMin {
            get {
                return this.mapaLokalizacjaStanMinField;
            }
            set {
                this.mapaLokalizacjaStanMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaLokalizacjaStanMinSpecified {
            get {
                return this.mapaLokalizacjaStanMinFieldSpecified;
            }
            set {
                this.mapaLokalizacjaStanMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MapaStanAtrybut {
            get {
                return this.mapaStanAtrybutField;
            }
            set {
                this.mapaStanAtrybutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MapaStanDataWaznosci {
            get {
                return this.mapaStanDataWaznosciField;
            }
            set {
                this.mapaStanDataWaznosciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanDataWaznosciSpecified {
            get {
                return this.mapaStanDataWaznosciFieldSpecified;
            }
            set {
                this.mapaStanDataWaznosciFieldSpecified = value;
            }
        }
        
        public int MapaStanId {
            get {
                return this.mapaStanIdField;
            }
            set {
                this.mapaStanIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIdSpecified {
            get {
                return this.mapaStanIdFieldSpecified;
            }
            set {
                this.mapaStanIdFieldSpecified = value;
            }
        }
        
        public decimal MapaStanIloscUszkodzonych {
            get {
                return this.mapaStanIloscUszkodzonychField;
            }
            set {
                this.mapaStanIloscUszkodzonychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIloscUszkodzonychSpecified {
            get {
                return this.mapaStanIloscUszkodzonychFieldSpecified;
            }
            set {
                this.mapaStanIloscUszkodzonychFieldSpecified = value;
            }
        }
        
        public decimal MultiStanIloscRazem {
            get {
                return this.multiStanIloscRazemField;
            }
            set {
                this.multiStanIloscRazemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiStanIloscRazemSpecified {
            get {
                return this.multiStanIloscRazemFieldSpecified;
            }
            set {
                this.multiStanIloscRazemFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class TowarRowWSZdjecie {
        
        private int[] zdjeciaIdsField;
        
        private byte[] zdjecieBytesField;
        
        private bool zdjecieGlowneField;
        
        private bool zdjecieGlowneFieldSpecified;
        
        private int zdjecieIdField;
        
        private bool zdjecieIdFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public int[] ZdjeciaIds {
            get {
                return this.zdjeciaIdsField;
            }
            set {
                this.zdjeciaIdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] ZdjecieBytes {
            get {
                return this.zdjecieBytesField;
            }
            set {
                this.zdjecieBytesField = value;
            }
        }
        
        public bool ZdjecieGlowne {
            get {
                return this.zdjecieGlowneField;
            }
            set {
                this.zdjecieGlowneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZdjecieGlowneSpecified {
            get {
                return this.zdjecieGlowneFieldSpecified;
            }
            set {
                this.zdjecieGlowneFieldSpecified = value;
            }
        }
        
        public int ZdjecieId {
            get {
                return this.zdjecieIdField;
            }
            set {
                this.zdjecieIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZdjecieIdSpecified {
            get {
                return this.zdjecieIdFieldSpecified;
            }
            set {
                this.zdjecieIdFieldSpecified = value;
            }
        }
    }
}
