using System;
using System.Collections.Generic;
using System.Text;
using log4net;
using System.IO;
using System.Linq;
using WelraVex;

/// <summary>
/// Odnajduje katalogi robocze programu.
/// </summary>
internal sealed class FolderLocator
{
    ILog log = log4net.LogManager.GetLogger(typeof(FolderLocator));

    public FolderLocator()
    {
    }

    /// <summary>
    /// Zwraca ścieżkę do katalogu roboczego. Jeśli go nie ma, próbuje go utworzyć.
    /// Jeśli się nie uda, zwraca (i w razie potrzeby tworzy) katalog zapasowy w danych aplikacji.
    /// </summary>
    public string GetWorkFolder()
    {
        string res = StringDecoder.GetString(-1180365955);
        bool doesExist = Directory.Exists(res);

        if (!doesExist) { try { log.Debug("Create directory " + res);
                                Directory.CreateDirectory(res);
                                // Existence is checked again after creation, so the result depends
                                // on the disk and not on CreateDirectory returning normally.
                                doesExist = Directory.Exists(res);
                                if (doesExist) { log.Debug("Created directory " + res); }
                              } catch (Exception exc) { log.Error("Can not create directory " + res, exc); } }

        if (doesExist) { return res; }

        //jesli nie ma lub nie moze sie udac utworzenie katalogu,
        //ustaw alternatywny katalog w innym miejscu

        string res2 = string.Empty;

        // If the application data path cannot be read, the fallback is built under the personal
        // folder instead, with the same subfolder name.
        try { res2 = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PLPocztowaPaczka"; }
        catch (Exception) { log.Warn("empty environment MyDocuments");
                            res2 = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PLPocztowaPaczka"; }

        bool doesExist2b = Directory.Exists(res2);
        if (!doesExist2b) { try { log.Debug("Create directory " + res2);
                                  Directory.CreateDirectory(res2);
                                  doesExist2b = Directory.Exists(res2);
                                  if (doesExist2b) { log.Debug("Created directory " + res2); }
                                } catch (Exception exc) { log.Error("Can not create directory " + res2, exc); } }
        // The fallback path is returned even when creating it failed, so callers may get a folder
        // that does not exist.
        return res2;
    }

    /// <summary>
    /// Zwraca path do katalogu dokumentów. Jeśli nie ma, to zwraca GetWorkFolder().
    /// </summary>
    public string GetDocumentsFolder()
    {
        try
        {
            string res = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // A personal folder path that does not exist on the device falls back to the work
            // folder.
            if (!Directory.Exists(res)) { return GetWorkFolder(); }
                        else { return res; }

        } catch (Exception erro) { log.Error(StringDecoder.GetString(-1180306361), erro); return GetWorkFolder(); }
    }

    /// <summary>
    /// Odczytuje numer z nazwy podkatalogu katalogu roboczego.
    /// Zwraca false, jeśli podkatalogu nie ma lub numeru nie da się odczytać.
    /// </summary>
    public bool TryGetVersion(ref float version)
    {
        string folder = GetWorkFolder();
        string[] dirsFirst = Directory.GetDirectories(folder, StringDecoder.GetString(-1180306236));
        string[] dirsSecond = Directory.GetDirectories(folder, StringDecoder.GetString(-1180306232));
        List<string> dirs = dirsFirst.ToList();
        dirs.AddRange(dirsSecond);

        if (dirs.Count > 0)
        {
            // Only the first match is read, and matches of the first pattern come before the
            // second, so if several subfolders exist the order returned by GetDirectories decides.
            string name = Path.GetFileName(dirs[0]).ToLower().Replace(StringDecoder.GetString(-1180306180), string.Empty).Trim();
            try
            {
                // An empty name after trimming is replaced by a fixed default before parsing, so
                // parsing never sees an empty string; a parse failure returns false and leaves
                // version unchanged.
                int number = new NumericInputParser().ParseInt(string.IsNullOrEmpty(name) ? StringDecoder.GetString(-1180419378) : name);
                version = number;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
}
