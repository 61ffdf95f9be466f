using System;
using System.IO;
using System.Windows.Forms;
using log4net;


/// <summary>
/// Sprawdza dostępność aktualizacji aplikacji i pobiera je
/// </summary>
sealed class UpdateChecker
{
    private SettingsProgressForm _obAktPobrani; //okno pokazujące postęp pobierania aktualizacji
    private ILog zlog = LogManager.GetLogger(typeof(UpdateChecker));

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="owner">Kto właścicielem</param>
    public UpdateChecker(Form owner)
    {
        _obAktPobrani = new SettingsProgressForm();
        _obAktPobrani.Owner = owner;
        _obAktPobrani.Show();            
    }

    /// <summary>
    /// Sprawdza czy są aktualizacje i pobiera je.
    /// </summary>
    /// <param name="user">Nazwa użytkownika</param>
    /// <param name="pass">Hasło użytkownika</param>
    /// <param name="ap">Hasło do aplikacji</param>
    /// <param name="buildVersion">Wersja buildu teraz uruchomionej aplikacji</param>
    /// <returns>true jeżeli były aktualizacje i udało się je pobrać</returns>
    public bool CheckForUpdate(string user, string pass, string ap, string buildVersion)
    {
        try
        {
            BiurosterControlsCFExt.biurosterRef.BiurosterSupportService bsSerwis = new BiurosterControlsCFExt.biurosterRef.BiurosterSupportService();
            
            string nNumer = bsSerwis.AktualizacjeSprawdz(user, pass, ap);

            if (false == string.IsNullOrEmpty(nNumer))
            {
                Version obCurentVersion = new Version(buildVersion);
                Version obNewVersion = new Version(nNumer);
                if (obNewVersion.Major > obCurentVersion.Major ||
                    (obNewVersion.Major == obCurentVersion.Major && obNewVersion.Minor > obCurentVersion.Minor) ||
                    (obNewVersion.Major == obCurentVersion.Major && obNewVersion.Minor == obCurentVersion.Minor && obNewVersion.Build > obCurentVersion.Build) ||
                    (obNewVersion.Major == obCurentVersion.Major && obNewVersion.Minor == obCurentVersion.Minor && obNewVersion.Build == obCurentVersion.Build && obNewVersion.Revision > obCurentVersion.Revision))
                {
                    if (MessageBox.Show("Czy pobrać zestaw aktualizacji do wersji aplikacji " + obNewVersion.ToString() + "?", "Aktualizacja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this._obAktPobrani.BringToFront();
                        string usedExtractionDir = null;
                        bool result = this.PobierzRaty(user, nNumer, pass, ap, out usedExtractionDir);
                        if (result && !string.IsNullOrEmpty(usedExtractionDir))
                        {
                            if (MessageBox.Show("Pliki aktualizacji zostały pobrane. Czy zainstalować je teraz?" + Environment.NewLine + usedExtractionDir, "Instalacja pobranej aktualizacji", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                return this.StartujInstalatora(usedExtractionDir);
                            }

                        }
                    }
                }
                else
                {
                    {
                        //wisi modalnie
                        MessageBox.Show("Brak wersji aktualizacji dla tej aplikacji.");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            zlog.Error("Błąd pobierania aktualizacji.", ex);
            MessageBox.Show("Nie udało się pobrać aktualizacji." + ex.Message);
        }
        finally
        {
            if (this._obAktPobrani != null && this._obAktPobrani.Visible)
            {
                this._obAktPobrani.Close();
                this._obAktPobrani.Dispose();
                this._obAktPobrani = null;
            }
        }
        return false;
    }

    /// <summary>
    /// Tworzy prcoes do uruchomienia instalacji
    /// </summary>
    /// <param name="exDir">Katalog w którym zostały wypakowane pliki paczki aktualizacji</param>
    /// <returns>Wynik uruchomienia procesu</returns>
    private bool StartujInstalatora(string exDir)
    {
        try
        {
            System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();
            psInfo.FileName = "aktualizatorSetup.exe";
            psInfo.Arguments = "KompletacjaZamowienSetup.msi \"" + exDir.Replace("\"", string.Empty) + "\"";
            System.Diagnostics.Process.Start(psInfo);
            System.Windows.Forms.Application.Exit();
            return false;
        }
        catch (Exception ex)
        {
            zlog.Error("Nie udało się uruchomić aktualizatora. ",ex);
            MessageBox.Show("Nie udało się uruchomić aktualizatora." + ex.Message);
            throw;
        }
    }



    /// <summary>
    /// Pobiera raty aktualizacji
    /// </summary>
    /// <param name="nazwaUzytkownika">Nazwa użytkownika</param>
    /// <param name="versionNumber">Numer wersji aktualizacji</param>
    /// <param name="haslo">Hasło do puszczania w sprawdzaniu uprawnień nazwy użytkownika</param>
    /// <param name="ap">Hasło do zasobu w bazie</param>
    /// <returns>Git jak nie, to nie</returns>
    private bool PobierzRaty(string nazwaUzytkownika, string versionNumber, string haslo, string ap, out string usedExtractionDir)
    {
        usedExtractionDir = null;
        try
        {
            ///dir (nazwa pliku) do przechowywania ściąganych części pliku paczki z aktualizacją
            usedExtractionDir = System.IO.Path.Combine(new FolderLocator().GetDocumentsFolder(), nazwaUzytkownika + "_" + versionNumber.Replace('.', '_') + ".zip");
            string runnerID = null;
            BiurosterControlsCFExt.biurosterRef.BiurosterSupportService bss = new BiurosterControlsCFExt.biurosterRef.BiurosterSupportService();
            int nraty = 1;
            byte[] ratad;
            for (int nra = 0; nra < nraty; nra++)
            {
                string theErrorMessage = string.Empty;
                //pobiera ratę o zadanym numerze części i zwraca liczbę wszystkich części
                //zwracane są tablice bajtów z wcześniej spakowanej paczki aktualizacji            
                ratad = bss.AktualizacjePobierzPart(nazwaUzytkownika, haslo, ap, nra, out nraty, out theErrorMessage, out runnerID);
                if (string.IsNullOrEmpty(theErrorMessage) && (ratad != null && ratad.Length > 0))
                {
                    _obAktPobrani.UstawPostep(nra, nraty);
                    //jeżeli pierwsza część spowoduje usunięcie wcześniejszego pliku i zapis
                    if (0 == nra)
                    {
                        FileHelper.DeleteFileIfExists(usedExtractionDir);
                        FileHelper.WriteFile(usedExtractionDir, ratad);
                    }
                    else
                    {
                        FileHelper.AppendFile(usedExtractionDir, ratad);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(runnerID))
                    {
                        MessageBox.Show("Brak dostepnych aktualizacji.");
                    }
                    else
                    {
                        MessageBox.Show("Błąd pobierania plików." + runnerID);
                    }
                    return false;
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            zlog.Error("Błąd pobierania aktualizacji. ",ex);
            MessageBox.Show("Nie udało się pobrać aktualizacji." + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Sprawdza czy ścieżka do zapisanego pliku jest zajęta czy dostępna
    /// </summary>
    /// <param name="nFilePath">Docelowa ścieżka pliku paczki do zapisania</param>
    /// <returns>true jeżeli ścieżka pliku nFilePath jest dostępna</returns>
    private static bool MozeZapisac(string nFilePath)
    {
        if (File.Exists(nFilePath))
        {
            MessageBox.Show("Plik umieszczenia aktualizacji już istnieje. Anuluj aktualizację.");
            return false;
        }
        return true;
    }
}
