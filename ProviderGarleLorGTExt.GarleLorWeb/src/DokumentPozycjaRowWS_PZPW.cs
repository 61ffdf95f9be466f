/*
 * Adds two value-plus-flag pairs to the document line for this variant and serves as the base
 * class for DokumentPozycjaRowWS_PZPWRozwoz. Each value is written only when its ...Specified flag
 * is true.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// XmlInclude lets XmlSerializer accept a DokumentPozycjaRowWS_PZPWRozwoz held as this type,
    /// marking it with xsi:type; without it, serializing the derived object through this type
    /// throws InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPozycjaRowWS_PZPWRozwoz))]
    public class DokumentPozycjaRowWS_PZPW : DokumentPozycjaRowWS
    {
        
        private decimal iloscRozwiezionaRazemField;
        
        private bool iloscRozwiezionaRazemFieldSpecified;
        
        private int towarDniWaznosciDlaDostawyField;
        
        private bool towarDniWaznosciDlaDostawyFieldSpecified;

        public decimal IloscRozwiezionaRazem
        {
            get
            {
                return this.iloscRozwiezionaRazemField;
            }
            set
            {
                this.iloscRozwiezionaRazemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscRozwiezionaRazemSpecified
        {
            get
            {
                return this.iloscRozwiezionaRazemFieldSpecified;
            }
            set
            {
                this.iloscRozwiezionaRazemFieldSpecified = value;
            }
        }

        /// <summary>
        /// Defaults to 0; check TowarDniWaznosciDlaDostawySpecified to tell a sent 0 from a missing
        /// element.
        /// </summary>
        public int TowarDniWaznosciDlaDostawy
        {
            get
            {
                return this.towarDniWaznosciDlaDostawyField;
            }
            set
            {
                this.towarDniWaznosciDlaDostawyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarDniWaznosciDlaDostawySpecified
        {
            get
            {
                return this.towarDniWaznosciDlaDostawyFieldSpecified;
            }
            set
            {
                this.towarDniWaznosciDlaDostawyFieldSpecified = value;
            }
        }
    }
}
