/*
 * Declares the shared contracts of the warehouse screens: callback delegates for documents,
 * products, text and button requests, the scanner and sound interfaces, and numeric codes for
 * order states, warehouse operations, payments and shipping types. Several enums give two names to
 * one value, so the same stored number can be read under either name.
 */
using WelraVex;
using ProviderGarleLorGTExt.GarleLorWeb;
using System.Drawing;
using System.Windows.Forms;

public delegate void PackingDocumentCallback(DokumentRowWS_Kompletacja document);
public delegate void PickingDocumentCallback(DokumentRowWS_Kompletacja document);
public delegate void ShippingDocumentCallback(DokumentRowWS_Kompletacja document);
public delegate void RefreshRequested();
public delegate void ClearRequested();
public delegate void CompletionDocumentCallback(DokumentRowWS_Kompletacja document);
/// <summary>
/// Values are explicit and skip 10 to 19. A number cast from that gap gives an unnamed value rather
/// than an error, and Enum.IsDefined reports false for it.
/// </summary>
public enum OrderStatus { Zamowienie = 0, Zrealizowana = 1, Wysyłka = 2, Wyeksportowana = 3, Kompletacja = 4, Problem_kompletacji = 5, Skompletowana = 6, Pakowanie = 7, Problem_pakowania = 8, Spakowana = 9, WDoreczeniu = 20, Doreczona = 21, WPowrocie = 22, Zwrocona = 23 };
/// <summary>
/// Its only member is 0, so default(BarcodeFormat) is CODE128.
/// </summary>
public enum BarcodeFormat { CODE128 = 0 };
/// <summary>
/// Numbering starts at 1, so default(PackageUnit) is an unnamed 0.
/// </summary>
public enum PackageUnit { Paczka = 1, Paleta = 2 };
public enum PaymentMethod { Inne = 0, Konto = 1, Pobranie = 2, ECard = 3, Dotpay = 4, Paypal = 5, PayU = 6, PayU_Allegro = 7, POS = 8, Gotowka = 9, Przy_Odbiorze = 10 }
/// <summary>
/// Sub-kinds sit one and two above their base, so 40, 41 and 42 all give 4 when divided by 10, as
/// do 70, 71 and 72 give 7.
/// </summary>
public enum WarehouseOperation { Deklaracja = 10, Rozwoz = 20, Przyjecie = 30, KompletacjaPobranie = 40, KompletacjaPobranie_Hurt = 41, KompletacjaPobranie_Detal = 42, Przeniesienie = 50, Zwrot = 60, Pakowanie = 70, Pakowanie_Hurt = 71, Pakowanie_Detal = 72, Doreczanie = 80 };
/// <summary>
/// A picking view receives scanned codes and key presses, and its owning FormMain is stored and
/// read back through SetMainForm and GetMainForm.
/// </summary>
public interface IKompletacjaView { void OdczytanoKodKreskowy(string code, string symbology); void PodczasNacisnieciaPrzyciskuNaKontroleFormularza(object sender, KeyEventArgs e); FormMain GetMainForm(); void SetMainForm(FormMain form); void KomponentWybranoZMenu(); }
public delegate void StartRequested();
public delegate void StopRequested();
public delegate void ResetRequested();
/// <summary>
/// It has the same signature as BoolChangedCallback and BoolValueCallback, but delegate types are
/// distinct and cannot be assigned to one another without wrapping.
/// </summary>
internal delegate void BoolStateChanged(bool value);
public delegate void SaveRequested();
public delegate void DeliveryDocumentCallback(DokumentRowWS_Doreczenie document);
public delegate void BoolChangedCallback(bool value);
public delegate void ConfirmRequested();
public delegate void CancelRequested();
public delegate void ReloadRequested();
public delegate void CloseRequested();
public delegate void BoolValueCallback(bool value);
public delegate void NotifyRequested();
public interface IOrderProcessor { void PlaySound(SoundEffect effect); }
public delegate void FinishRequested();
/// <summary>
/// Passes the brush and bounds next to the paint arguments, so a handler can draw the item without
/// computing them.
/// </summary>
internal delegate void PaintItemHandler(object sender, ItemPaintEventArgs e, Brush brush, Rectangle bounds);
/// <summary>
/// BarcodeScannerService implements this; in that class Initialize must precede Start.
/// </summary>
public interface IBarcodeScannerService { event BarcodeScannedHandler BarcodeScanned; void Initialize(string settings); void Start(bool option); void Stop(); string GetDeviceId(); }
internal delegate void ItemHandler(HighlightPanel panel);
public delegate void ProductRowHandler(TowarRowWS product);
public delegate void ProductRowTextHandler(TowarRowWS product, string text);
public delegate void TextHandler(string text);
/// <summary>
/// code arrives with trailing line breaks already trimmed; symbology is the library's enum value as
/// text.
/// </summary>
public delegate void BarcodeScannedHandler(string code, string symbology);
public delegate void ExitClickHandler();
public delegate void ProductRowAction(TowarRowWS product);
/// <summary>
/// No explicit values, so the members run from 0 (Success) to 8 (Debug) in declaration order.
/// </summary>
public enum SoundEffect { Success, Information, Asterisk, Warning, WindowsExclamation, Error, Buzz, beep, Debug };
/// <summary>
/// The choice of the packing operations dialog, read by the packing screen: a new pallet (Wstaw na
/// paletę), the line confirmed by hand (Prawidłowa waga pozycji) or a problem (Komisjonuj).
/// </summary>
public enum PackingOperationType { Kompletne, Problem, WymagaPaletyUkladanej, ByloNacisniecieBuAuNaPaletowanie = WymagaPaletyUkladanej, ByloNacisniecieBuAuNaPrawidlowaWage = Kompletne, ByloNacisniecieBuAuNaKomisjonuj = Problem };
/// <summary>
/// Aliases share values, for example SynchronizacjaZamowienia and OrderTaken are both 1, so a
/// switch cannot use both as case labels, and ToString on a shared value does not say which name it
/// returns.
/// </summary>
public enum PackingResult { Cancelled, OrderTaken, PrintRequested, ReturnedToPicking, PickingStarted, SynchronizacjaZamowienia = OrderTaken, Odswiezenie = PrintRequested, SynchronizacjaStanow = ReturnedToPicking, Kompletacja = PickingStarted };
/// <summary>
/// Zatwierdz, UpdateOrder and DoPolaOdstawczego are all 1, OneTimeId is 0 like Anuluj, and PalletId
/// is 3.
/// </summary>
public enum EditResult { Anuluj, Zatwierdz, Cofnij, NadajIDrukujIdentPalety, OneTimeId = Anuluj, PalletId = NadajIDrukujIdentPalety, UpdateOrder = Zatwierdz, DoPolaOdstawczego = Zatwierdz };
/// <summary>
/// None is 0, Cleared 1, Packing 2 and Shipping 3; each alias takes the value of the name it points
/// to.
/// </summary>
public enum DialogKind { None, Cleared, Packing, Shipping, UpdateOrder = Packing, UpdateStock = Shipping, Zatwierdz = Cleared };
/// <summary>
/// The choice of ChoiceDialog's two buttons; the receiving list reads the first as a delivery from
/// a contractor and the second as an external one.
/// </summary>
public enum ChoiceResult { None = 0, SaveToFile = 1, SaveToServer = 2, Kontrahenta = SaveToFile, Zewnetrzne = SaveToServer };

namespace WelraVex
{
    public delegate void ButtonUslugaClickedDel();
    /// <summary>
    /// Sort keys from 0 to 7; the combined Wysylka_ keys hold 4 to 6.
    /// </summary>
    public enum KompletacjaSortowanie { Id = 0, NrZK = 1, Wysylka = 2, Symbol = 3, Wysylka_Id = 4, Wysylka_NrZK = 5, Wysylka_Symbol = 6, PriorytetNadany = 7 };
    public enum TypDomesticEnum { Polska = 0, Zagranica = 1 };
    /// <summary>
    /// Values do not follow declaration order: 42 sits between 7 and 8, and there are gaps such as
    /// 39 to 40 and 43 to 50. Wszystkie is 9999, far above the other values.
    /// </summary>
    public enum TypWysylkiEnum { Inne = 0, UPS_Standard = 1, UPS_Express = 2, UPS_Express_Saver = 3, DPD_Standard = 4, DPD_Express = 5, GLS_Standard = 6, DHL_Standard = 7, DHL_Allegro_Wieczorem = 42, Siodemka = 8, Inpost_Paczkomat = 9, Inpost_Paczkomat_Allegro = 10, Inpost_List_Polecony_Zwykly = 11, Inpost_List_Polecony_Allegro = 12, Inpost_List_Zwykly = 13, Inpost_List_Zwykly_Lokalny = 14, Inpost_List_Expresowy = 15, Inpost_Kurier_Ekonomiczny = 16, Inpost_Kurier_Express12 = 17, Inpost_Kurier_Express17 = 18, Inpost_Kurier_Allegro = 19, Poczta_List_Zwykly = 20, Poczta_List_Priorytet = 21, Poczta_List_Polecony_Zwykly = 22, Poczta_List_Polecony_Priorytet = 23, Poczta_Paczka_Zwykla = 24, Poczta_Paczka_Priorytet = 25, Poczta_Przesylka_Pobraniowa_Zwykla = 26, Poczta_Przesylka_Pobraniowa_Priorytet = 27, Poczta_Przesylka_Biznesowa = 28, Poczta_Przesylka_Biznesowa_Plus = 29, Poczta_Pocztex = 30, Poczta_Usluga_Kurierska_24 = 31, Poczta_GlobalExpress = 32, Poczta_Przesylka_Firmowa_Polecona = 33, Poczta_Przesylka_Firmowa_Nierejestrowana = 34, Poczta_Allegro_Odbior_WPunkcie = 35, Poczta_Allegro_Przesylka_Polecona = 36, Poczta_Allegro_Pocztex_Kurier_48 = 37, Poczta_Allegro_Pocztex_Kurier_24 = 38, Odbior_Osobisty = 41, KEX_Express = 51, KEX_LTL = 53, DHL_Germany_Standard = 61, DHL_Germany_Express = 62, GLS_Germany_Standard = 71, GLS_Germany_Express = 72, Ruch_Paczka_Standard = 80, FHB_Slovakia_Standard = 90, Transport_Wlasny = 101, Wszystkie = 9999 };
}
