// Plain stand-in for the maker's support service (BiurosterControlsCFExt.biurosterRef): update
// checks and downloads, and log reports. Only the members the program calls. It offers no update
// and keeps no report.
namespace BiurosterControlsCFExt.biurosterRef
{
    public class BiurosterSupportService
    {
        /// <summary>The newest version on offer: none.</summary>
        public string AktualizacjeSprawdz(string user, string pass, string ap)
        {
            return string.Empty;
        }

        public byte[] AktualizacjePobierzPart(string user, string pass, string ap, int part, out int parts, out string error, out string runnerId)
        {
            parts = 0;
            error = "Brak aktualizacji";
            runnerId = null;
            return null;
        }

        public void ProcessLogContent(string title, string content)
        {
        }
    }
}
