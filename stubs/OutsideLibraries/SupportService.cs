// Plain stand-in for the maker's support service (BiurosterControlsCFExt.biurosterRef): update
// checks and downloads, and log reports. Only the members the program calls. It works on a folder
// "SupportService" beside this library: a report is kept there as a file (reports/), and updates
// are the packages in updates/, named by their version (for example updates/1.2.0.0.zip).
using System;
using System.IO;
using System.Linq;

namespace BiurosterControlsCFExt.biurosterRef
{
    public class BiurosterSupportService
    {
        private const int PartSize = 64 * 1024;

        private static string Folder(string name)
        {
            string folder = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SupportService"), name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string NewestPackage()
        {
            Version newest = null;
            string path = null;
            foreach (string file in Directory.GetFiles(Folder("updates"), "*.zip"))
            {
                Version version;
                if (Version.TryParse(Path.GetFileNameWithoutExtension(file), out version) && (newest == null || version > newest))
                {
                    newest = version;
                    path = file;
                }
            }
            return path;
        }

        /// <summary>The newest version on offer, or empty when there is none.</summary>
        public string AktualizacjeSprawdz(string user, string pass, string ap)
        {
            string package = NewestPackage();
            return package == null ? string.Empty : Path.GetFileNameWithoutExtension(package);
        }

        /// <summary>One part of the newest package, and the number of parts.</summary>
        public byte[] AktualizacjePobierzPart(string user, string pass, string ap, int part, out int parts, out string error, out string runnerId)
        {
            string package = NewestPackage();
            runnerId = null;
            if (package == null)
            {
                parts = 0;
                error = "Brak aktualizacji";
                return null;
            }
            byte[] bytes = File.ReadAllBytes(package);
            parts = Math.Max(1, (bytes.Length + PartSize - 1) / PartSize);
            if (part < 0 || part >= parts)
            {
                error = "Brak części " + part;
                return null;
            }
            error = string.Empty;
            return bytes.Skip(part * PartSize).Take(PartSize).ToArray();
        }

        public void ProcessLogContent(string title, string content)
        {
            string name = new string(title.Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
            File.WriteAllText(Path.Combine(Folder("reports"), name + "-" + DateTime.Now.Ticks + ".txt"), content);
        }
    }
}
