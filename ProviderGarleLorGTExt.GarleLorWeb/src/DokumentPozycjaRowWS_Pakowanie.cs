/*
 * Carries the document-line members for this variant as XML-serializable data on top of
 * DokumentPozycjaRowWS. Its member set repeats part of DokumentPozycjaRowWS_Kompletacja's, but the
 * two classes each derive directly from DokumentPozycjaRowWS and share nothing, so a change to one
 * common member has to be made in both. As elsewhere, value types are paired with ...Specified
 * flags that XmlSerializer uses to decide whether an element is written, and strings use null with
 * IsNullable.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class DokumentPozycjaRowWS_Pakowanie : DokumentPozycjaRowWS
    {
        /// <summary>
        /// Held only in this class; the member of the same name in DokumentPozycjaRowWS_Kompletacja
        /// is separate storage on a separate type.
        /// </summary>
        private decimal iloscWKompletacjiField;

        private bool iloscWKompletacjiFieldSpecified;

        private string ilosciNaPaletachField;

        private string kodSerTxtField;

        /// <summary>
        /// bool default false is also a valid answer; KodSerWymSpecified decides whether false is
        /// actually sent.
        /// </summary>
        private bool kodSerWymField;

        private bool kodSerWymFieldSpecified;

        private int kplIdField;

        private bool kplIdFieldSpecified;

        /// <summary>
        /// Decimal defaulting to 0; read M3Specified before trusting it after deserialization.
        /// </summary>
        private decimal m3Field;

        private bool m3FieldSpecified;

        private string nrKuwetyField;

        private string opisPozycjiField;

        /// <summary>
        /// Three wire states: omitted when the flag is false, nil when the flag is true and the
        /// value null, otherwise the number.
        /// </summary>
        private System.Nullable<int> paletowanieIdPaletyField;

        private bool paletowanieIdPaletyFieldSpecified;

        private bool problemField;

        private bool problemFieldSpecified;

        /// <summary>
        /// Independent of Problem and ProblemTyp; nothing keeps the three in agreement.
        /// </summary>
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
        /// Setting this without IloscWKompletacjiSpecified = true sends nothing; e.g. a value of 3
        /// with the flag false is dropped.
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
        /// IsNullable=true writes a null as an xsi:nil element, so the receiver can tell an
        /// explicit null from a missing element.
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
        /// 0 is returned both for an absent element and for an explicit 0; KplIdSpecified separates
        /// them.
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
        /// The flag is checked before the null: with PaletowanieIdPaletySpecified false the element
        /// is omitted even when a value is set.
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

        /// <summary>
        /// Problem, Spakowano, WKoszyku, ZdjecieTowaruDostepne and Zweryfikowano are separate
        /// bools, each with its own flag; setting one implies nothing about the others.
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
        /// Any int is stored as given; no range check runs before serialization.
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
        /// Left out of the XML unless SpakowanoSpecified is true, and a reader then sees the
        /// default false.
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
        /// XmlIgnore keeps the flag out of the XML; it is set to true only when the Zweryfikowano
        /// element is present in what is read.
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
