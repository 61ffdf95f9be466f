/*
 * Extends SynchInput with IlosciNaPaletach and TowId for this variant. TowId is written only when
 * TowIdSpecified is true, while a null IlosciNaPaletach is written as an xsi:nil element.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public class SynchInput_Pakowanie : SynchInput
    {
        
        private string ilosciNaPaletachField;
        
        private int towIdField;
        
        private bool towIdFieldSpecified;

        /// <summary>
        /// No flag: null produces a nil element rather than an omitted one.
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

        /// <summary>
        /// Defaults to 0 and is omitted unless TowIdSpecified is true.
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
