/*
 * Carries the data for one document line in the shape a remote service expects in XML, extending
 * DokumentPozycjaRowWS with the extra members of this variant. Every member is a private backing
 * field behind a get/set property with no logic, so the object only moves data between the code
 * that fills it and XmlSerializer. Each value-type member is paired with a ...Specified flag,
 * which the serializer reads to decide whether to write the element and sets when it reads one.
 * String members have no flag; for them null means absent, and IsNullable=true writes that null as
 * an xsi:nil element rather than omitting it.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these trivial accessors. The XmlType
    /// namespace also qualifies the members' elements by default, so editing it changes which
    /// elements the serializer writes and which incoming ones it matches.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class DokumentPozycjaRowWS_Kompletacja : DokumentPozycjaRowWS
    {
        /// <summary>
        /// Starts at 0 and is left out of the XML until IloscWKompletacjiSpecified is true, so a
        /// real 0 and a value never sent look the same unless the flag is checked.
        /// </summary>
        private decimal iloscWKompletacjiField;

        /// <summary>
        /// Stays false after deserialization when the incoming XML had no element for the value,
        /// and is never set by assigning IloscWKompletacji.
        /// </summary>
        private bool iloscWKompletacjiFieldSpecified;

        /// <summary>
        /// Strings need no paired flag: null already means no value, and the property's IsNullable
        /// turns that null into an explicit nil element.
        /// </summary>
        private string ilosciNaPaletachField;

        private string kodSerTxtField;

        private bool kodSerWymField;

        private bool kodSerWymFieldSpecified;

        private int kplIdField;

        private bool kplIdFieldSpecified;

        private string lokalizacjaField;

        private decimal m3Field;

        private bool m3FieldSpecified;

        private string mapaAtrybutField;

        private string mapaLokalizacjaKodField;

        /// <summary>
        /// Nullable date that also has a flag, so it has three states on the wire: omitted, nil, or
        /// a date.
        /// </summary>
        private System.Nullable<System.DateTime> mapaStanDataWaznField;

        private bool mapaStanDataWaznFieldSpecified;

        private int mapaStanIdField;

        private bool mapaStanIdFieldSpecified;

        private decimal mapaStanIloscField;

        private bool mapaStanIloscFieldSpecified;

        private decimal mapaStanIloscRazemField;

        private bool mapaStanIloscRazemFieldSpecified;

        private decimal mapaStanIloscUszkField;

        private bool mapaStanIloscUszkFieldSpecified;

        private string nrKuwetyField;

        private string opisPozycjiField;

        /// <summary>
        /// Like the date fields, a nullable value with its own flag, giving the same three wire
        /// states.
        /// </summary>
        private System.Nullable<int> paletowanieIdPaletyField;

        private bool paletowanieIdPaletyFieldSpecified;

        private string pobranieAtrybutField;

        private System.Nullable<System.DateTime> pobranieDataWaznField;

        private bool pobranieDataWaznFieldSpecified;

        private int pobranieIdField;

        private bool pobranieIdFieldSpecified;

        private decimal pobranieIloscField;

        private bool pobranieIloscFieldSpecified;

        private string pobranieLokalizacjaKodField;

        private bool problemField;

        private bool problemFieldSpecified;

        private string problemTxtField;

        private int problemTypField;

        private bool problemTypFieldSpecified;

        private bool spakowanoField;

        private bool spakowanoFieldSpecified;

        private bool wKoszykuField;

        private bool wKoszykuFieldSpecified;

        private bool zdjecieTowaruDostepneField;

        private bool zdjecieTowaruDostepneFieldSpecified;

        private bool zweryfikowanoField;

        private bool zweryfikowanoFieldSpecified;

        /// <summary>
        /// Assigning this alone puts nothing on the wire. Example: IloscWKompletacji = 5 with
        /// IloscWKompletacjiSpecified left false sends no element for it; set the flag to true as
        /// well.
        /// </summary>
        public decimal IloscWKompletacji
        {
            get
            {
                return this.iloscWKompletacjiField;
            }
            set
            {
                this.iloscWKompletacjiField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer recognises the
        /// &lt;Property&gt;Specified name pattern and uses it to choose whether IloscWKompletacji
        /// is written, and sets it to true when that element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscWKompletacjiSpecified
        {
            get
            {
                return this.iloscWKompletacjiFieldSpecified;
            }
            set
            {
                this.iloscWKompletacjiFieldSpecified = value;
            }
        }

        /// <summary>
        /// IsNullable=true: a null value is written as an element carrying xsi:nil="true", so the
        /// receiver sees an explicit null instead of a missing element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IlosciNaPaletach
        {
            get
            {
                return this.ilosciNaPaletachField;
            }
            set
            {
                this.ilosciNaPaletachField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KodSerTxt
        {
            get
            {
                return this.kodSerTxtField;
            }
            set
            {
                this.kodSerTxtField = value;
            }
        }

        /// <summary>
        /// false is both the default and a real answer, so only KodSerWymSpecified tells the
        /// serializer whether to send it; a receiver reading false should check the flag first.
        /// </summary>
        public bool KodSerWym
        {
            get
            {
                return this.kodSerWymField;
            }
            set
            {
                this.kodSerWymField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSerWymSpecified
        {
            get
            {
                return this.kodSerWymFieldSpecified;
            }
            set
            {
                this.kodSerWymFieldSpecified = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when the element is absent; check KplIdSpecified before treating 0 as a
        /// real identifier.
        /// </summary>
        public int KplId
        {
            get
            {
                return this.kplIdField;
            }
            set
            {
                this.kplIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KplIdSpecified
        {
            get
            {
                return this.kplIdFieldSpecified;
            }
            set
            {
                this.kplIdFieldSpecified = value;
            }
        }

        /// <summary>
        /// Accepts any string, including empty; no format check is made before it is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Lokalizacja
        {
            get
            {
                return this.lokalizacjaField;
            }
            set
            {
                this.lokalizacjaField = value;
            }
        }

        /// <summary>
        /// Decimal paired with M3Specified; reading it without checking the flag yields 0 when the
        /// element was missing from the incoming XML.
        /// </summary>
        public decimal M3
        {
            get
            {
                return this.m3Field;
            }
            set
            {
                this.m3Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool M3Specified
        {
            get
            {
                return this.m3FieldSpecified;
            }
            set
            {
                this.m3FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MapaAtrybut
        {
            get
            {
                return this.mapaAtrybutField;
            }
            set
            {
                this.mapaAtrybutField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MapaLokalizacjaKod
        {
            get
            {
                return this.mapaLokalizacjaKodField;
            }
            set
            {
                this.mapaLokalizacjaKodField = value;
            }
        }

        /// <summary>
        /// Both mechanisms apply. With MapaStanDataWaznSpecified false the element is omitted
        /// entirely; with it true and the value null, IsNullable writes a nil element; with it true
        /// and a date set, the date is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MapaStanDataWazn
        {
            get
            {
                return this.mapaStanDataWaznField;
            }
            set
            {
                this.mapaStanDataWaznField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanDataWaznSpecified
        {
            get
            {
                return this.mapaStanDataWaznFieldSpecified;
            }
            set
            {
                this.mapaStanDataWaznFieldSpecified = value;
            }
        }

        /// <summary>
        /// Same value-plus-flag pattern: 0 comes back both for an absent element and for an
        /// explicit 0, and only MapaStanIdSpecified separates them.
        /// </summary>
        public int MapaStanId
        {
            get
            {
                return this.mapaStanIdField;
            }
            set
            {
                this.mapaStanIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIdSpecified
        {
            get
            {
                return this.mapaStanIdFieldSpecified;
            }
            set
            {
                this.mapaStanIdFieldSpecified = value;
            }
        }

        /// <summary>
        /// MapaStanIlosc, MapaStanIloscRazem and MapaStanIloscUszk each have their own flag, so any
        /// of them can be sent or left out independently; no relation between the three is checked
        /// here.
        /// </summary>
        public decimal MapaStanIlosc
        {
            get
            {
                return this.mapaStanIloscField;
            }
            set
            {
                this.mapaStanIloscField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIloscSpecified
        {
            get
            {
                return this.mapaStanIloscFieldSpecified;
            }
            set
            {
                this.mapaStanIloscFieldSpecified = value;
            }
        }

        public decimal MapaStanIloscRazem
        {
            get
            {
                return this.mapaStanIloscRazemField;
            }
            set
            {
                this.mapaStanIloscRazemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIloscRazemSpecified
        {
            get
            {
                return this.mapaStanIloscRazemFieldSpecified;
            }
            set
            {
                this.mapaStanIloscRazemFieldSpecified = value;
            }
        }

        public decimal MapaStanIloscUszk
        {
            get
            {
                return this.mapaStanIloscUszkField;
            }
            set
            {
                this.mapaStanIloscUszkField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MapaStanIloscUszkSpecified
        {
            get
            {
                return this.mapaStanIloscUszkFieldSpecified;
            }
            set
            {
                this.mapaStanIloscUszkFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NrKuwety
        {
            get
            {
                return this.nrKuwetyField;
            }
            set
            {
                this.nrKuwetyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OpisPozycji
        {
            get
            {
                return this.opisPozycjiField;
            }
            set
            {
                this.opisPozycjiField = value;
            }
        }

        /// <summary>
        /// Nullable int with both IsNullable and a flag: flag false omits the element, flag true
        /// with null sends nil, flag true with a number sends that number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PaletowanieIdPalety
        {
            get
            {
                return this.paletowanieIdPaletyField;
            }
            set
            {
                this.paletowanieIdPaletyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaletowanieIdPaletySpecified
        {
            get
            {
                return this.paletowanieIdPaletyFieldSpecified;
            }
            set
            {
                this.paletowanieIdPaletyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PobranieAtrybut
        {
            get
            {
                return this.pobranieAtrybutField;
            }
            set
            {
                this.pobranieAtrybutField = value;
            }
        }

        /// <summary>
        /// Follows the same three-state rule as MapaStanDataWazn, driven by
        /// PobranieDataWaznSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PobranieDataWazn
        {
            get
            {
                return this.pobranieDataWaznField;
            }
            set
            {
                this.pobranieDataWaznField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PobranieDataWaznSpecified
        {
            get
            {
                return this.pobranieDataWaznFieldSpecified;
            }
            set
            {
                this.pobranieDataWaznFieldSpecified = value;
            }
        }

        /// <summary>
        /// PobranieId and PobranieIlosc are independent pairs; setting one flag does not set the
        /// other.
        /// </summary>
        public int PobranieId
        {
            get
            {
                return this.pobranieIdField;
            }
            set
            {
                this.pobranieIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PobranieIdSpecified
        {
            get
            {
                return this.pobranieIdFieldSpecified;
            }
            set
            {
                this.pobranieIdFieldSpecified = value;
            }
        }

        public decimal PobranieIlosc
        {
            get
            {
                return this.pobranieIloscField;
            }
            set
            {
                this.pobranieIloscField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PobranieIloscSpecified
        {
            get
            {
                return this.pobranieIloscFieldSpecified;
            }
            set
            {
                this.pobranieIloscFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PobranieLokalizacjaKod
        {
            get
            {
                return this.pobranieLokalizacjaKodField;
            }
            set
            {
                this.pobranieLokalizacjaKodField = value;
            }
        }

        /// <summary>
        /// Problem, ProblemTxt and ProblemTyp are stored separately, and nothing here keeps them
        /// consistent; a text can be sent while Problem is false.
        /// </summary>
        public bool Problem
        {
            get
            {
                return this.problemField;
            }
            set
            {
                this.problemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProblemSpecified
        {
            get
            {
                return this.problemFieldSpecified;
            }
            set
            {
                this.problemFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProblemTxt
        {
            get
            {
                return this.problemTxtField;
            }
            set
            {
                this.problemTxtField = value;
            }
        }

        /// <summary>
        /// Any int is accepted; no range check is made here before serializing.
        /// </summary>
        public int ProblemTyp
        {
            get
            {
                return this.problemTypField;
            }
            set
            {
                this.problemTypField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProblemTypSpecified
        {
            get
            {
                return this.problemTypFieldSpecified;
            }
            set
            {
                this.problemTypFieldSpecified = value;
            }
        }

        /// <summary>
        /// Like the other bool members, false is sent only when SpakowanoSpecified is true; with
        /// the flag false the element is dropped and a reader sees the default false.
        /// </summary>
        public bool Spakowano
        {
            get
            {
                return this.spakowanoField;
            }
            set
            {
                this.spakowanoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpakowanoSpecified
        {
            get
            {
                return this.spakowanoFieldSpecified;
            }
            set
            {
                this.spakowanoFieldSpecified = value;
            }
        }

        /// <summary>
        /// Independent of Spakowano and Zweryfikowano; each of these flags is stored and sent on
        /// its own.
        /// </summary>
        public bool WKoszyku
        {
            get
            {
                return this.wKoszykuField;
            }
            set
            {
                this.wKoszykuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WKoszykuSpecified
        {
            get
            {
                return this.wKoszykuFieldSpecified;
            }
            set
            {
                this.wKoszykuFieldSpecified = value;
            }
        }

        public bool ZdjecieTowaruDostepne
        {
            get
            {
                return this.zdjecieTowaruDostepneField;
            }
            set
            {
                this.zdjecieTowaruDostepneField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZdjecieTowaruDostepneSpecified
        {
            get
            {
                return this.zdjecieTowaruDostepneFieldSpecified;
            }
            set
            {
                this.zdjecieTowaruDostepneFieldSpecified = value;
            }
        }

        public bool Zweryfikowano
        {
            get
            {
                return this.zweryfikowanoField;
            }
            set
            {
                this.zweryfikowanoField = value;
            }
        }

        /// <summary>
        /// Last flag of the class; every flag follows the same rule, so a newly added value-type
        /// member needs its own XmlIgnore'd ...Specified property to be optional on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZweryfikowanoSpecified
        {
            get
            {
                return this.zweryfikowanoFieldSpecified;
            }
            set
            {
                this.zweryfikowanoFieldSpecified = value;
            }
        }
    }
}
