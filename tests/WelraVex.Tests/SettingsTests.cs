/*
 * Checks that settings persist as XML files in the work folder, one file per class, named after
 * the class.
 */
using System.IO;
using Xunit;

namespace WelraVex.Tests
{
    public class SettingsTests
    {
        private static string FileOf(string className)
        {
            // The file name is the class name plus ".xml", so deleting it resets that class to its
            // defaults.
            return Path.Combine(new FolderLocator().GetWorkFolder(), className + ".xml");
        }

        [Fact]
        public void SavedValues_AreReadBackByANewInstance_AndAMissingFileGivesTheDefaults()
        {
            // Deleting first makes the new instance start from the defaults checked next.
            File.Delete(FileOf("Settings"));
            Settings defaults = new Settings();
            Assert.Equal(1, defaults.IDMagazynu);
            Assert.True(defaults.FirstTimeApplicationRun);
            Assert.Equal(string.Empty, defaults.PinAdministratora);

            defaults.IDMagazynu = 7;
            defaults.FirstTimeApplicationRun = false;
            defaults.PinAdministratora = "1234";
            defaults.Save();

            Settings reread = new Settings();
            Assert.Equal(7, reread.IDMagazynu);
            Assert.False(reread.FirstTimeApplicationRun);
            Assert.Equal("1234", reread.PinAdministratora);
            // Deleting again leaves the next run to start from the defaults.
            File.Delete(FileOf("Settings"));
        }

        [Fact]
        public void ServerLogin_IsKeptInItsOwnFile()
        {
            File.Delete(FileOf("SettingsAccessor"));
            Assert.Null(new SettingsAccessor().GetPrimaryValue());
            SettingsAccessor login = new SettingsAccessor();
            login.SetPrimaryValue("127.0.0.1:8080");
            login.Save();
            Assert.Equal("127.0.0.1:8080", new SettingsAccessor().GetPrimaryValue());
            // The saved value is not seen by StoredValue, whose value is empty and not null, since
            // "missing" would fail the assertion.
            Assert.Equal(string.Empty, new StoredValue().GetValue() ?? "missing");
            File.Delete(FileOf("SettingsAccessor"));
        }
    }
}
