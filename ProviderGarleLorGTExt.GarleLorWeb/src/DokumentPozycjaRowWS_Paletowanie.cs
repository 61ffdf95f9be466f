/*
 * Extends DokumentPozycjaRowWS with three members whose names refer to a pallet (paleta), each
 * paired with an XmlIgnore'd ...Specified flag. XmlSerializer writes a member only when its flag
 * is true and sets the flag when it reads the element. There is no logic beyond storing values.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class DokumentPozycjaRowWS_Paletowanie : DokumentPozycjaRowWS
    {
        /// <summary>
        /// 0 after deserialization can mean the element was missing; IdPaletowaniaSpecified tells
        /// the two apart.
        /// </summary>
        private int idPaletowaniaField;

        private bool idPaletowaniaFieldSpecified;

        private int idPaletyField;

        private bool idPaletyFieldSpecified;

        /// <summary>
        /// Decimal, so fractional amounts are kept exactly; it is written only when
        /// IlNaPalecieSpecified is true.
        /// </summary>
        private decimal ilNaPalecieField;

        private bool ilNaPalecieFieldSpecified;

        public int IdPaletowania
        {
            get
            {
                return this.idPaletowaniaField;
            }
            set
            {
                this.idPaletowaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdPaletowaniaSpecified
        {
            get
            {
                return this.idPaletowaniaFieldSpecified;
            }
            set
            {
                this.idPaletowaniaFieldSpecified = value;
            }
        }

        /// <summary>
        /// IdPalety and IdPaletowania are separate pairs; setting one flag leaves the other false.
        /// </summary>
        public int IdPalety
        {
            get
            {
                return this.idPaletyField;
            }
            set
            {
                this.idPaletyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdPaletySpecified
        {
            get
            {
                return this.idPaletyFieldSpecified;
            }
            set
            {
                this.idPaletyFieldSpecified = value;
            }
        }

        public decimal IlNaPalecie
        {
            get
            {
                return this.ilNaPalecieField;
            }
            set
            {
                this.ilNaPalecieField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IlNaPalecieSpecified
        {
            get
            {
                return this.ilNaPalecieFieldSpecified;
            }
            set
            {
                this.ilNaPalecieFieldSpecified = value;
            }
        }
    }
}
