/*
 * Extends SynchInput with quantity and identifier members for this variant, sent to the service as
 * XML through XmlSerializer. Each value-type member is paired with an XmlIgnore'd ...Specified
 * flag that must be true for the value to be written, and that is set when the element is read.
 * The only string, IlosciNaPaletach, has no flag and is written as nil when null. The inherited Id
 * and IdSpecified follow the same rule.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class SynchInput_Kompletacja : SynchInput
    {
        
        /// <summary>
        /// Separate from IloscWKompletacji and the MapaStan quantities; no relation among them is
        /// checked here.
        /// </summary>
        private decimal iloscField;
        
        private bool iloscFieldSpecified;
        
        /// <summary>
        /// Shares its name with a member of DokumentPozycjaRowWS_Kompletacja, but the types are
        /// unrelated and nothing copies values between them.
        /// </summary>
        private decimal iloscWKompletacjiField;
        
        private bool iloscWKompletacjiFieldSpecified;
        
        private string ilosciNaPaletachField;
        
        private int mapaStanIdField;
        
        private bool mapaStanIdFieldSpecified;
        
        private decimal mapaStanIloscField;
        
        private bool mapaStanIloscFieldSpecified;
        
        private decimal mapaStanIloscRazemField;
        
        private bool mapaStanIloscRazemFieldSpecified;
        
        private int towIdField;
        
        private bool towIdFieldSpecified;

        /// <summary>
        /// Example: Ilosc = 2 with IloscSpecified false produces no Ilosc element; set the flag to
        /// true to send it.
        /// </summary>
        public decimal Ilosc
        {
            get
            {
                return this.iloscField;
            }
            set
            {
                this.iloscField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscSpecified
        {
            get
            {
                return this.iloscFieldSpecified;
            }
            set
            {
                this.iloscFieldSpecified = value;
            }
        }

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
        /// IsNullable=true: a null is sent as xsi:nil instead of being left out, unlike the flagged
        /// members, which are omitted when unset.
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
        /// MapaStanIlosc and MapaStanIloscRazem each have their own flag, so either can be sent
        /// without the other.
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

        /// <summary>
        /// 0 is returned both for an absent element and for an explicit 0; TowIdSpecified tells
        /// which.
        /// </summary>
        public int TowId
        {
            get
            {
                return this.towIdField;
            }
            set
            {
                this.towIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowIdSpecified
        {
            get
            {
                return this.towIdFieldSpecified;
            }
            set
            {
                this.towIdFieldSpecified = value;
            }
        }
    }
}
