/*
 * Extends DokumentPozycjaRowWS_PZPW, so it carries that class's members plus the
 * DokumentPozycjaRowWS ones, and adds members whose names share the Rozwoz prefix. Value types
 * come with ...Specified flags; strings rely on null plus IsNullable. It is the type named in the
 * base class's XmlInclude, which is how it can be sent where a DokumentPozycjaRowWS_PZPW is
 * expected.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class DokumentPozycjaRowWS_PZPWRozwoz : DokumentPozycjaRowWS_PZPW
    {
        private string rozwozAtrybutField;

        /// <summary>
        /// Nullable date with a flag: flag false omits it, flag true with null writes nil, flag
        /// true with a date writes the date.
        /// </summary>
        private System.Nullable<System.DateTime> rozwozDataWaznosciField;

        private bool rozwozDataWaznosciFieldSpecified;

        /// <summary>
        /// 0 after deserialization can mean absent; RozwozIdSpecified is the only way to tell.
        /// </summary>
        private int rozwozIdField;

        private bool rozwozIdFieldSpecified;

        /// <summary>
        /// Decimal paired with RozwozIloscSpecified; no relation to IloscRozwiezionaRazem in the
        /// base class is enforced here.
        /// </summary>
        private decimal rozwozIloscField;

        private bool rozwozIloscFieldSpecified;

        /// <summary>
        /// The three location strings are independent; any of them may be null, and each null is
        /// sent as a nil element.
        /// </summary>
        private string rozwozLokalizacjaDomyslnaField;

        private string rozwozLokalizacjaKodField;

        private string rozwozLokalizacjaNazwaField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RozwozAtrybut
        {
            get
            {
                return this.rozwozAtrybutField;
            }
            set
            {
                this.rozwozAtrybutField = value;
            }
        }

        /// <summary>
        /// IsNullable and the Specified flag act together here; clearing the flag wins and drops
        /// the element even if a date is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RozwozDataWaznosci
        {
            get
            {
                return this.rozwozDataWaznosciField;
            }
            set
            {
                this.rozwozDataWaznosciField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RozwozDataWaznosciSpecified
        {
            get
            {
                return this.rozwozDataWaznosciFieldSpecified;
            }
            set
            {
                this.rozwozDataWaznosciFieldSpecified = value;
            }
        }

        public int RozwozId
        {
            get
            {
                return this.rozwozIdField;
            }
            set
            {
                this.rozwozIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RozwozIdSpecified
        {
            get
            {
                return this.rozwozIdFieldSpecified;
            }
            set
            {
                this.rozwozIdFieldSpecified = value;
            }
        }

        /// <summary>
        /// Assigning a quantity without setting RozwozIloscSpecified leaves it out of the XML.
        /// </summary>
        public decimal RozwozIlosc
        {
            get
            {
                return this.rozwozIloscField;
            }
            set
            {
                this.rozwozIloscField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RozwozIloscSpecified
        {
            get
            {
                return this.rozwozIloscFieldSpecified;
            }
            set
            {
                this.rozwozIloscFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RozwozLokalizacjaDomyslna
        {
            get
            {
                return this.rozwozLokalizacjaDomyslnaField;
            }
            set
            {
                this.rozwozLokalizacjaDomyslnaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RozwozLokalizacjaKod
        {
            get
            {
                return this.rozwozLokalizacjaKodField;
            }
            set
            {
                this.rozwozLokalizacjaKodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RozwozLokalizacjaNazwa
        {
            get
            {
                return this.rozwozLokalizacjaNazwaField;
            }
            set
            {
                this.rozwozLokalizacjaNazwaField = value;
            }
        }
    }
}
