// Plain stand-in for the maker's licence library (GalsatorControls.License) and its licence
// service (GalsatorControlsCFExt.galsatorRef). Only the members the program calls. It grants no
// licence: a stored licence file carries no signature, the public key is unknown, the service
// hands out no licence files and reports every licence as struck off.
using System.IO;
using System.Xml;

namespace GalsatorControls.License
{
    /// <summary>A licence file: the licence XML and its signature.</summary>
    public class LicencjaStorage
    {
        public byte[] LicencjaXMLBytes { get; set; }
        public byte[] LicencjaXMLSignature { get; set; }

        public LicencjaStorage FromFile(string path)
        {
            LicencjaXMLBytes = File.ReadAllBytes(path);
            LicencjaXMLSignature = new byte[0];
            return this;
        }
    }

    /// <summary>The licence's contents.</summary>
    public class Licencja
    {
        public string NIP { get; set; }
        public string NazwaPelna { get; set; }
        public string SoftwareName { get; set; }
        public long TerminWykorzystania_Ticks { get; set; }

        public Licencja FromXmlString(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlElement root = document.DocumentElement;
            NIP = root.GetAttribute("NIP");
            NazwaPelna = root.GetAttribute("NazwaPelna");
            SoftwareName = root.GetAttribute("SoftwareName");
            long ticks;
            TerminWykorzystania_Ticks = long.TryParse(root.GetAttribute("TerminWykorzystania_Ticks"), out ticks) ? ticks : 0;
            return this;
        }
    }
}

namespace GalsatorControlsCFExt.galsatorRef
{
    public class GalsatorSupportService
    {
        public int Timeout { get; set; }

        public string[] PobierzLicencje(string software, string firma)
        {
            return new string[0];
        }

        public bool SprawdzCzyWykreslony(string software, string firma)
        {
            return true;
        }
    }
}

/// <summary>The public key that licence signatures are checked against: none here.</summary>
public static class MachineIdProvider
{
    public static string asu()
    {
        return string.Empty;
    }
}
