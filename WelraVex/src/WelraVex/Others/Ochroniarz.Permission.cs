/*
 * Maps the server's permission types to their numeric ids, 1001 to 1061 with no gaps, inside the
 * partial Ochroniarz class. None of the menu's module numbers, such as 2020100 for picking, falls
 * in that range. So no member here names them, and those checks can only use the numbers
 * themselves. Every member has its value written out. This keeps each name tied to its server id
 * however the members are ordered, renamed or added to.
 */
namespace WelraVex.Others
{
    public partial class Ochroniarz
    {
        /// <summary>
        /// Permission types by the server's uprtyp_EnumId. The main menu checks its modules by raw
        /// number: 2020100 picking, 2030100 packing, 2040100 delivery, 2050100 receiving, 2060100
        /// replenishment, 2070100 inventory, and 2020950 the free selection of orders.
        /// </summary>
        public enum Permission
        {
            /// <summary>
            /// Members run in ordinal name order, with values rising by one alongside. In that
            /// order capitals come before '_' and '_' before lower case, so
            /// Kompletacja_ListaZamowien_Anulowanie (1026) follows KompletacjaZamowien (1025),
            /// because '_' sorts after 'Z'. A new member needs the server's own id for it. Changing
            /// an existing value makes that name stand for another server permission.
            /// </summary>
            BazaTowaruTylkoPodglad = 1001,
            Bd = 1002,
            CmdCofnijSpakowanie = 1003,
            CmdProblemPozycja = 1004,
            ColtHeavy = 1005,
            Db = 1006,
            DoreczeniePrzekazKurierowi = 1007,
            DostawyExe_Worki_KomunikatyOpcjaEdytuj = 1008,
            DostawyExe_Worki_KomunikatyOpcjaNowy = 1009,
            DostawyExe_Worki_KomunikatyOpcjaOdśwież = 1010,
            DrukowanieEtykiet = 1011,
            FormWydrukiGlowneNiewyslaneProdukty_ZlecZmianeWysylki = 1012,
            Hc = 1013,
            InwentaryzacjaIEtykietyTodo = 1014,
            InwentaryzacjaObsluga = 1015,
            InwentaryzacjaPrzesuniecie = 1016,
            InwentaryzacjaSzukajTowaru = 1017,
            InwentaryzacjaZwrotTowaru = 1018,
            KartotekiMapowanieLokalizacji = 1019,
            Kompletacja = 1020,
            KompletacjaGT_Inwentaryzacja_DrukujEtykieteKodu = 1021,
            KompletacjaGT_Inwentaryzacja_PowiazKodKresk = 1022,
            KompletacjaPrzerwaniePakowania = 1023,
            KompletacjaWysylekICofanie = 1024,
            KompletacjaZamowien = 1025,
            Kompletacja_ListaZamowien_Anulowanie = 1026,
            Kompletacja_ListaZamowien_Filtr_Detal = 1027,
            Kompletacja_ListaZamowien_Filtr_Inne = 1028,
            Kompletacja_ListaZamowien_Filtr_StrefowyNazwany = 1029,
            Kompletacja_ListaZamowien_Menu = 1030,
            ManualBarcodeEntry = 1031,
            ModulKatalogTowarowyGT = 1032,
            OpcjaDo_DwuEtapoweUsuwaniePaletZPakowania = 1033,
            OrderPicking = 1034,
            P_135 = 1035,
            PakowaniePakowanieKomisjonuj = 1036,
            PakowaniePakowanieTrybPotwierdzaniaRecznegoSkanowaniaKodu = 1037,
            PakowaniePakowanieWstawiaNaPalete = 1038,
            PakowanieWyswietlPalete = 1039,
            PakowanieZglaszanieProblemu = 1040,
            PakowanieZglosProblem = 1041,
            PokazZmianeTypuWysylki = 1042,
            Przyjecie_DodajOdKontrahenta = 1043,
            Przyjecie_DodajZewnetrzne = 1044,
            Przyjecie_Edycja = 1045,
            Przyjecie_PozycjeProtokolu = 1046,
            Przyjecie_Szczegoly = 1047,
            UP_LOKALIZACJE_EDYCJA_ATRYBUTU = 1048,
            UP_LOKALIZACJE_EDYCJA_DATY = 1049,
            UP_LOKALIZACJE_EDYCJA_ILOSCI = 1050,
            UP_LOKALIZACJE_EDYCJA_LOKALIZACJI = 1051,
            UP_LOKALIZACJE_EDYCJA_STANOW = 1052,
            UP_LOKALIZACJE_ETYKIETA = 1053,
            UP_LOKALIZACJE_ZAPISZ = 1054,
            UruchomienieProgramu = 1055,
            Uzupelnianie_EdycjaPolek = 1056,
            Uzupelnianie_Przenoszenie = 1057,
            WprowadzanieKoduRecznie = 1058,
            WymuszajPotwierdzanieRecznieKodow = 1059,
            ZglaszanieProblemu = 1060,
            /// <summary>
            /// g1260 is last, at 1061, because its lower-case first letter sorts after every
            /// capital in ordinal order.
            /// </summary>
            g1260 = 1061
        }
    }
}
