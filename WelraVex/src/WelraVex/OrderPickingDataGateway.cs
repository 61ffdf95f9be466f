/*
 * Wraps warehouse operations such as product photos, barcode lookup, picking orders and lines,
 * packing updates and delivery documents. Each method reads Settings.Default.DBDirectMethodsFlag
 * on every call. When the flag is set, the call goes to a GarleLorGTProviderDb that is disposed
 * right after the call. Otherwise it goes to a provider from a fresh LicenceServiceClient. The
 * class keeps no state of its own; failures come back through the ErrorMsg out parameter, and
 * exceptions are not caught here. The two barcode lookups also read from and write to
 * FormMain.CacheAplikacji.
 */
using System.Data.SqlClient;
using ProviderGarleLorGTExt.GarleLorWeb;
using System.Collections.Generic;

namespace WelraVex
{
    public sealed class OrderPickingDataGateway
    {
        /// <summary>
        /// The direct path passes only idobiektu, wysokosc and countmaxdokperobject. The
        /// ikonazdjecia, rescaling and blokujwagowe arguments reach only the remote provider.
        /// </summary>
        public TowarRowWSZdjecie GetProductPhoto(int idobiektu, bool ikonazdjecia, int? wysokosc, bool czyprzeskalowacdousunieciaznakowkonca, int countmaxdokperobject, bool blokujwagowe, out string ErrorMsg)
        {
            TowarRowWSZdjecie result;

            // The flag is read per call, so changing the setting at runtime switches the path from
            // the next call on.
            if (Settings.Default.DBDirectMethodsFlag)
            {
                // The using block disposes the provider even if the call throws, and the exception
                // then propagates to the caller.
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.PobierzZdjecieAsortymentu(idobiektu, wysokosc, countmaxdokperobject, out ErrorMsg);
                }
            }
            else
            {
                // A new client and provider are created for each call, and nothing is reused
                // between calls.
                result = new LicenceServiceClient().CreateProvider().PobierzZdjecieAsortymentu(idobiektu, ikonazdjecia, wysokosc, czyprzeskalowacdousunieciaznakowkonca, countmaxdokperobject, blokujwagowe, out ErrorMsg);
            }
            return result;
        }
        /// <summary>
        /// When ZrobCache is true and the cache returns a TowarRowWS for this symbol and barcode,
        /// that item comes back with an empty ErrorMsg and no provider is called. In every other
        /// case the item is looked up through the provider. The remote call also gets a literal
        /// true as its fourth argument.
        /// </summary>
        public ObiektZKodemKreskowym GetBarcodeItem(bool ZrobCache, string symbol, string kodKreskowy, int idMagazynu, bool blokujWagoweWagowe, string kontrahent, out string ErrorMsg)
        {
            ObiektZKodemKreskowym result;
            TowarRowWS towarCache;
            if (ZrobCache)
            {
                towarCache = FormMain.CacheAplikacji.SprobujPobracTowar(symbol, kodKreskowy);
                if (towarCache != null)
                {
                    ErrorMsg = string.Empty;
                    return towarCache;
                }
            }

            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.PobierzObiektKoduKreskowego(symbol, kodKreskowy, idMagazynu, kontrahent, out ErrorMsg);

                    // Each provider result is handed to the cache under the symbol and barcode
                    // pair, whatever ErrorMsg holds.
                    FormMain.CacheAplikacji.ZapiszWCache(result, symbol, kodKreskowy);
                    return result;
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().PobierzObiektKoduKreskowego(symbol, kodKreskowy, idMagazynu, true, kontrahent, out ErrorMsg);

                FormMain.CacheAplikacji.ZapiszWCache(result, symbol, kodKreskowy);
                return result;
            }
        }

        /// <summary>
        /// Matches GetBarcodeItem step for step but calls the Multi lookups. It uses the same cache
        /// and the same symbol and barcode key, so an entry stored by either method can be returned
        /// by the other when ZrobCache is true.
        /// </summary>
        public ObiektZKodemKreskowym GetBarcodeItemMulti(bool ZrobCache, string symbol, string kodKreskowy, int idMagazynu, bool blokujWagoweWagowe, string kontrahent, out string ErrorMsg)
        {
            ObiektZKodemKreskowym result;
            TowarRowWS towarCache;
            if (ZrobCache)
            {
                towarCache = FormMain.CacheAplikacji.SprobujPobracTowar(symbol, kodKreskowy);
                if (towarCache != null)
                {
                    ErrorMsg = string.Empty;
                    return towarCache;
                }
            }

            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.PobierzObiektKoduKreskowegoMulti(symbol, kodKreskowy, idMagazynu, kontrahent, out ErrorMsg);

                    FormMain.CacheAplikacji.ZapiszWCache(result, symbol, kodKreskowy);
                    return result;
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().PobierzObiektKoduKreskowegoMulti(symbol, kodKreskowy, idMagazynu, true, kontrahent, out ErrorMsg);

                FormMain.CacheAplikacji.ZapiszWCache(result, symbol, kodKreskowy);
                return result;
            }
        }
        /// <summary>
        /// On the direct path the result is the provider's own boolean. On the remote path the
        /// result is the protokolowac out value, and okreslacNazweTerminala is discarded.
        /// </summary>
        public bool SwitchOperationContext(int IDUzytkownika, string Kontrahent, int IDMagazynu, out string ErrorMsg)
        {
            bool result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.PrzelaczKontekstOperacji(IDUzytkownika, Kontrahent, IDMagazynu, out ErrorMsg);
                }
            }
            else
            {
                bool protokolowac;
                bool okreslacNazweTerminala;
                new LicenceServiceClient().CreateProvider().PrzelaczKontekstOperacji(IDUzytkownika, true, Kontrahent, IDMagazynu, true, out protokolowac, out okreslacNazweTerminala, out ErrorMsg);
                // A caller of the remote path therefore receives protokolowac and not a separate
                // success value.
                result = protokolowac;
            }
            return result;
        }
        /// <summary>
        /// The direct provider returns a List that is converted to an array; a null list stays
        /// null. UjmijConDoZebrania reaches only the remote provider.
        /// </summary>
        public DokumentRowWS_Kompletacja[] GetPickingOrders(string Magazyn, int IDSpedytor, bool UjmijConDoZebrania, ParametryFiltr Filtr, out string ErrorMsg)
        {
            DokumentRowWS_Kompletacja[] result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    List<DokumentRowWS_Kompletacja> ObjResult = ws.Kompletacja_PobierzZamowienia(Magazyn, IDSpedytor, Filtr, out ErrorMsg);
                    if (ObjResult != null)
                        result = ObjResult.ToArray();
                    else
                        result = null;
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().Kompletacja_PobierzZamowienia(Magazyn, IDSpedytor, UjmijConDoZebrania, Filtr, out ErrorMsg);
            }
            return result;
        }
        /// <summary>
        /// The two paths differ only in the literal true that the remote call adds after
        /// IDMagazynu.
        /// </summary>
        public DokumentPozycjaRowWS_Kompletacja[] GetPickingOrderLines(DokumentRowWS_Kompletacja Zamowienie, int IDMagazynu, out string ErrorMsg)
        {
            DokumentPozycjaRowWS_Kompletacja[] result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.Kompletacja_PobierzPozycjeZamowienia(Zamowienie, IDMagazynu, out ErrorMsg);
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().Kompletacja_PobierzPozycjeZamowienia(Zamowienie, IDMagazynu, true, out ErrorMsg);
            }
            return result;
        }
        /// <summary>
        /// UjmijConDoZebrania reaches only the remote provider, and the direct call takes just
        /// Magazyn and IDMagazynu.
        /// </summary>
        public DokumentPozycjaRowWS_Kompletacja[] GetLinesForPicking(string Magazyn, int IDMagazynu, bool UjmijConDoZebrania, out string ErrorMsg)
        {
            DokumentPozycjaRowWS_Kompletacja[] result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.Kompletacja_PobierzPozycjeDoKompletacji(Magazyn, IDMagazynu, out ErrorMsg);
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().Kompletacja_PobierzPozycjeDoKompletacji(Magazyn, IDMagazynu, UjmijConDoZebrania, out ErrorMsg);
            }
            return result;
        }
        /// <summary>
        /// The only method whose two paths receive exactly the same arguments.
        /// </summary>
        public DokumentGroupRowWS_WysylkaTowar[] GetSingleItemOrders(string Magazyn, int IDSpedytor, bool UjmijConDoZebrania, ParametryFiltr Filtr, out string ErrorMsg)
        {
            DokumentGroupRowWS_WysylkaTowar[] result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.Kompletacja_PobierzZamowieniaJednosztukowe(Magazyn, IDSpedytor, UjmijConDoZebrania, Filtr, out ErrorMsg);
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().Kompletacja_PobierzZamowieniaJednosztukowe(Magazyn, IDSpedytor, UjmijConDoZebrania, Filtr, out ErrorMsg);
            }
            return result;
        }
        /// <summary>
        /// wstawSumaryczne reaches only the remote provider.
        /// </summary>
        public DokumentPozycjaRowWS_Kompletacja_SynchOutput UpdatePickingOrderLine(SynchInput_Kompletacja[] dane, string magazyn, DokumentPozycjaRowWS_Kompletacja pozycja, int idUzytkownika, bool wstawSumaryczne, out string ErrorMsg)
        {
            DokumentPozycjaRowWS_Kompletacja_SynchOutput result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.Kompletacja_AktualizujPozycjeZamowienia(dane, magazyn, pozycja, idUzytkownika, out ErrorMsg);
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().Kompletacja_AktualizujPozycjeZamowienia(dane, magazyn, pozycja, idUzytkownika, wstawSumaryczne, out ErrorMsg);
            }
            return result;
        }
        /// <summary>
        /// czyIstniejePozycjaKompletacji and wstawSumaryczne reach only the remote provider. The
        /// direct call takes the rest in the same order.
        /// </summary>
        public DokumentPozycjaRowWS_SynchOutput UpdatePackingOrderLine(SynchInput_Pakowanie[] dane, int idMagazynu, bool czyIstniejePozycjaKompletacji, string magazyn, DokumentPozycjaRowWS_Pakowanie pozycja, int idUzytkownika, bool wstawSumaryczne, out string ErrorMsg)
        {
            DokumentPozycjaRowWS_SynchOutput result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.Pakowanie_AktualizujPozycjeZamowienia(dane, idMagazynu, magazyn, pozycja, idUzytkownika, out ErrorMsg);
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().Pakowanie_AktualizujPozycjeZamowienia(dane, idMagazynu, czyIstniejePozycjaKompletacji, magazyn, pozycja, idUzytkownika, wstawSumaryczne, out ErrorMsg);
            }
            return result;
        }
        /// <summary>
        /// The remote call adds a literal true after IDSpedytor, and the rest matches the direct
        /// call.
        /// </summary>
        public DokumentRowWS_Doreczenie GetDeliveryDocument(string Magazyn, string NrDokumentu, int IDSpedytor, out string ErrorMsg)
        {
            DokumentRowWS_Doreczenie result;
            if (Settings.Default.DBDirectMethodsFlag)
            {
                using (GarleLorGTProviderDb ws = new GarleLorGTProviderDb())
                {
                    result = ws.Doreczenie_PobierzDokument(Magazyn, NrDokumentu, IDSpedytor, out ErrorMsg);
                }
            }
            else
            {
                result = new LicenceServiceClient().CreateProvider().Doreczenie_PobierzDokument(Magazyn, NrDokumentu, IDSpedytor, true, out ErrorMsg);
            }
            return result;
        }
    }
}
