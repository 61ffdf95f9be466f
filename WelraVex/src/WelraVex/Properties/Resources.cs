/*
 * Holds the message texts as constants. MessageBoxTextBlad and ERR_MSG hold the same prefix, so
 * editing one leaves the other unchanged.
 */
namespace WelraVex.Properties
{
    /// <summary>
    /// The program's message texts.
    /// </summary>
    internal static class Resources
    {
        public const string MessageBoxTextBlad = "Błąd: ";
        public const string ERR_MSG = "Błąd: ";
        public const string txtWarning = "Uwaga";
        public const string txtPrtCSVOczekiwanie = "Zlecenie wysłane, proszę czekać.";
        public const string cInformacjaOZdarzeniach = "Informacja o zdarzeniu: ";
        public const string BrakNrPolki = "BRAK";
    }
}
