/*
 * Base type for the SynchInput_ request objects, holding only an Id and its ...Specified flag. The
 * XmlInclude list lets XmlSerializer handle any of the listed subclasses held as SynchInput,
 * writing them with an xsi:type marker.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb
{
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// A subclass not named in these XmlInclude attributes cannot be serialized through a
    /// SynchInput reference; the serializer throws InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SynchInput_PZPW))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SynchInput_Pakowanie))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SynchInput_Kompletacja))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SynchInput_Dokumenty))]
    public class SynchInput
    {
        
        private int idField;
        
        private bool idFieldSpecified;

        /// <summary>
        /// Inherited by every subclass; left out of the XML unless IdSpecified is true, so an unset
        /// flag sends no identifier at all.
        /// </summary>
        public int Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }
    }

}
