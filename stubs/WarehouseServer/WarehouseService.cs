// Part of the stand-in warehouse server (see Program.cs): the web methods of
// GarleLorGTProvider.asmx, each computed from the server's data and the call's arguments.
// Failures come back as the error text (ErrorMsg) that the program reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WarehouseServer;

[WebService(Namespace = ServiceNamespace)]
[SoapDocumentService(Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
public class WarehouseService : WebService
{
    public const string ServiceNamespace = GarleLorGTProvider.ServiceNamespace;

    private enum Stan { Zamowienie = 0, Zrealizowana = 1, Kompletacja = 4, Problem_kompletacji = 5, Skompletowana = 6, Pakowanie = 7, Problem_pakowania = 8, Spakowana = 9 }

    private static readonly Dictionary<string, int> Konteksty = new Dictionary<string, int>();

    private static WarehouseData Data { get { return WarehouseData.Current; } }

    /// <summary>Runs a call on the data; a failure comes back as the error text.</summary>
    private static T Call<T>(out string error, Func<T> body)
    {
        lock (Data)
        {
            try
            {
                string token = System.Web.HttpContext.Current.Request.QueryString["token"];
                if (!Data.Tokeny.Contains(token))
                    throw new InvalidOperationException("Nieprawidłowy token: " + token);
                T answer = WarehouseData.Specified(body());
                WarehouseData.Save();
                error = string.Empty;
                return answer;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return default(T);
            }
        }
    }

    /// <summary>Runs a call that answers yes or no: no, with the error text, when it fails.</summary>
    private static bool Done(out bool specified, out string error, Action body)
    {
        specified = true;
        return Call(out error, () => { body(); return true; });
    }

    private static Exception Brak(string co, object id)
    {
        return new InvalidOperationException("Nie znaleziono: " + co + " " + id);
    }

    private static TowarRowWS Towar(int id)
    {
        TowarRowWS towar = Data.Towary.FirstOrDefault(t => t.tw_Id == id);
        if (towar == null)
            throw Brak("towar", id);
        return towar;
    }

    private static List<TowarRowWS> TowaryPoKodzie(string kod)
    {
        return Data.Towary.Where(t => !string.IsNullOrEmpty(kod) && (t.tw_PodstKodKresk == kod || t.kk_Kod == kod
            || Data.KodyTowarow.Any(k => k.Kod == kod && k.TowarId == t.tw_Id))).ToList();
    }

    private static Zamowienie Zamowienie(int id)
    {
        Zamowienie zamowienie = Data.Zamowienia.FirstOrDefault(z => z.Dokument.Id == id);
        if (zamowienie == null)
            throw Brak("zamówienie", id);
        return zamowienie;
    }

    private static Przyjecie Przyjecie(int id)
    {
        Przyjecie przyjecie = Data.Przyjecia.FirstOrDefault(p => p.Dokument.Id == id);
        if (przyjecie == null)
            throw Brak("dokument przyjęcia", id);
        return przyjecie;
    }

    private static ZamowienieDostawy ZamowienieDostawy(int id)
    {
        ZamowienieDostawy zamowienie = Data.ZamowieniaDostaw.FirstOrDefault(z => z.Dokument.Id == id);
        if (zamowienie == null)
            throw Brak("zamówienie dostawy", id);
        return zamowienie;
    }

    private static PaletaRowWS Paleta(int id)
    {
        PaletaRowWS paleta = Data.Palety.FirstOrDefault(p => p.IdPalety == id);
        if (paleta == null)
            throw Brak("paleta", id);
        return paleta;
    }

    private static ObiektZKodemKreskowym ObiektKodu(string kod, string typKodu, bool wiele)
    {
        OperatorRowWS operatorRow = Data.Operatorzy.FirstOrDefault(o => o.KodKreskowy == kod);
        if (operatorRow != null)
            operatorRow.ServerDateTime = DateTime.Now;
        WylogowanieRowWS wylogowanie = Data.KodyWylogowania.FirstOrDefault(w => w.KodKreskowy == kod);
        if (wylogowanie != null)
            wylogowanie.ServerDateTime = DateTime.Now;
        List<TowarRowWS> towary = TowaryPoKodzie(kod);
        ObiektZKodemKreskowym obiekt = (ObiektZKodemKreskowym)operatorRow ?? wylogowanie
            ?? (ObiektZKodemKreskowym)Data.Polki.FirstOrDefault(p => p.KodKreskowy == kod)
            ?? Data.Palety.FirstOrDefault(p => p.KodKreskowy == kod)
            ?? Data.Kuwety.FirstOrDefault(k => k.KodKreskowy == kod)
            ?? (wiele && towary.Count > 1 ? new TowarRowsWS { Towary = towary.ToArray() } : (ObiektZKodemKreskowym)towary.FirstOrDefault());
        if (obiekt == null)
            return null;
        if (obiekt.TypKodu == null)
            obiekt.TypKodu = typKodu;
        return obiekt;
    }

    private static void Drukuj(string rodzaj, string opis, int ilosc)
    {
        if (ilosc <= 0)
            throw new InvalidOperationException("Liczba wydruków musi być większa od zera");
        Data.Wydruki.Add(new Wydruk { Rodzaj = rodzaj, Opis = opis, Ilosc = ilosc });
    }

    private static void PrzeliczStan(TowarRowWS towar)
    {
        towar.MapaStanIloscRazem = Data.Deklaracje.Where(d => d.tw_Id == towar.tw_Id).Sum(d => d.MapaStanIlosc);
    }

    /// <summary>Moves a quantity of a product from its source location to the target one.</summary>
    private static void Przenies(TowarRowWSPrzeniesienie przeniesienie, decimal ilosc)
    {
        if (ilosc <= 0)
            throw new InvalidOperationException("Ilość musi być większa od zera");
        TowarRowWS towar = Towar(przeniesienie.TowarId);
        TowarRowWSSWS zrodlo = Data.Deklaracje.FirstOrDefault(d => d.tw_Id == towar.tw_Id
            && (d.MapaStanId == przeniesienie.ZrodloMapaId || d.MapaLokalizacjaKod == przeniesienie.ZrodloLokalizacjaKod));
        if (zrodlo == null || zrodlo.MapaStanIlosc < ilosc)
            throw new InvalidOperationException("Za mało towaru " + towar.tw_Symbol + " w lokalizacji " + przeniesienie.ZrodloLokalizacjaKod);
        TowarRowWSSWS cel = Data.Deklaracje.FirstOrDefault(d => d.tw_Id == towar.tw_Id && d.MapaLokalizacjaKod == przeniesienie.CelMapaLokalizacjaKod);
        if (cel == null)
        {
            cel = new TowarRowWSSWS { tw_Id = towar.tw_Id, tw_Symbol = towar.tw_Symbol, tw_Nazwa = towar.tw_Nazwa, MapaLokalizacjaKod = przeniesienie.CelMapaLokalizacjaKod, MapaStanId = WarehouseData.NextId(Data.Deklaracje, d => d.MapaStanId) };
            Data.Deklaracje.Add(cel);
        }
        zrodlo.MapaStanIlosc -= ilosc;
        cel.MapaStanIlosc += ilosc;
        PrzeliczStan(towar);
    }

    private static IEnumerable<Zamowienie> ZamowieniaDoKompletacji(ParametryFiltr filtr)
    {
        int[] stany = { (int)Stan.Zamowienie, (int)Stan.Kompletacja, (int)Stan.Problem_kompletacji };
        return Data.Zamowienia.Where(z => stany.Contains(z.Dokument.StanRealizacji)
            && (filtr == null || ((string.IsNullOrEmpty(filtr.Sklep) || filtr.Sklep == z.Dokument.Sklep)
                && (string.IsNullOrEmpty(filtr.typWysylki) || filtr.typWysylki.Split(';').Contains(z.Dokument.TypWysylki))
                && (filtr.hurtDetal == 0 || (filtr.hurtDetal == 1) == z.Dokument.Hurt))));
    }

    private static IEnumerable<Zamowienie> ZamowieniaOperatora(string osobaOperatora)
    {
        return Data.Zamowienia.Where(z => z.Dokument.StanRealizacji == (int)Stan.Kompletacja && z.Dokument.OsobaRealizujaca == osobaOperatora);
    }

    private static List<DokumentPozycjaRowWS_Kompletacja> PozycjeDoKompletacji(string osobaOperatora)
    {
        return ZamowieniaOperatora(osobaOperatora).SelectMany(z => z.Pozycje).ToList();
    }

    private static bool Skompletowane(Zamowienie zamowienie)
    {
        return zamowienie.Pozycje.All(p => !p.Problem && p.IloscWKompletacji >= p.IloscPoz);
    }

    private static void UstawStan(Zamowienie zamowienie, int stan, string osobaOperatora)
    {
        zamowienie.Dokument.StanRealizacji = stan;
        if (stan == (int)Stan.Kompletacja || stan == (int)Stan.Pakowanie)
        {
            zamowienie.Dokument.OsobaRealizujaca = osobaOperatora;
            if (string.IsNullOrEmpty(zamowienie.Dokument.OsobyRealizujace))
                zamowienie.Dokument.OsobyRealizujace = osobaOperatora;
        }
    }

    /// <summary>An order handed to an operator goes into picking; one taken back from its operator returns to the list.</summary>
    private static void Przydziel(Zamowienie zamowienie, string osobaOperatora)
    {
        if (zamowienie.Dokument.StanRealizacji == (int)Stan.Zamowienie && !string.IsNullOrEmpty(osobaOperatora))
            UstawStan(zamowienie, (int)Stan.Kompletacja, osobaOperatora);
        else if (zamowienie.Dokument.StanRealizacji == (int)Stan.Kompletacja && string.IsNullOrEmpty(osobaOperatora))
            zamowienie.Dokument.StanRealizacji = (int)Stan.Zamowienie;
    }

    private static void ZapiszPozycje(Zamowienie zamowienie, DokumentPozycjaRowWS_Kompletacja pozycja)
    {
        int indeks = zamowienie.Pozycje.FindIndex(p => p.Id == pozycja.Id);
        if (indeks < 0)
            throw Brak("pozycja", pozycja.Id);
        DokumentPozycjaRowWS_Kompletacja zapisana = zamowienie.Pozycje[indeks];
        // In full mode a pick sends only what was taken, from where and onto which pallet; the
        // quantity is added to the stored line.
        bool pobranie = pozycja.IloscPoz == 0;
        decimal ilosc = pozycja.IloscWKompletacji + (pobranie ? zapisana.IloscWKompletacji : 0);
        if (ilosc > zapisana.IloscPoz)
            throw new InvalidOperationException("Ilość skompletowana większa niż zamówiona: " + zapisana.TowarNazwaSymbol);
        if (pobranie)
        {
            zapisana.IloscWKompletacji = ilosc;
            zapisana.MapaLokalizacjaKod = pozycja.MapaLokalizacjaKod;
            zapisana.Spakowano = pozycja.Spakowano;
            zapisana.WKoszyku = pozycja.WKoszyku;
            zapisana.Problem = pozycja.Problem;
            zapisana.ProblemTyp = pozycja.ProblemTyp;
            zapisana.ProblemTxt = pozycja.ProblemTxt;
            zapisana.PaletowanieIdPalety = pozycja.PaletowanieIdPalety;
            pozycja = zapisana;
        }
        zamowienie.Pozycje[indeks] = pozycja;
    }

    private static PaletaRowWS NowaPaleta(PaletaRowWS wzor)
    {
        int id = WarehouseData.NextId(Data.Palety, p => p.IdPalety);
        string kod = "PAL" + id.ToString("000000");
        PaletaRowWS paleta = new PaletaRowWS { IdPalety = id, KodKreskowy = kod, NrKuwety = wzor == null || string.IsNullOrEmpty(wzor.NrKuwety) ? kod : wzor.NrKuwety, TypPalety = wzor == null ? 0 : wzor.TypPalety, TypKodu = wzor == null ? null : wzor.TypKodu };
        Data.Palety.Add(paleta);
        Drukuj("IdPalety", kod, 1);
        return paleta;
    }

    /// <summary>Gives the order a one-time tray ID, prints it and hands the order to the operator.</summary>
    private static void NadajIdJednorazowy(Zamowienie zamowienie, string opis, string osobaOperatora)
    {
        zamowienie.Dokument.NrKuwPolaOdstawczego = "JED" + zamowienie.Dokument.Id.ToString("000000");
        Drukuj("IdJednorazowy", zamowienie.Dokument.NrKuwPolaOdstawczego + " " + opis, 1);
        Przydziel(zamowienie, osobaOperatora);
    }

    private static List<DokumentPozycjaRowWS_Pakowanie> PozycjePakowania(Zamowienie zamowienie)
    {
        if (zamowienie.PozycjePakowania.Count == 0)
            zamowienie.PozycjePakowania.AddRange(zamowienie.Pozycje.Select(p => new DokumentPozycjaRowWS_Pakowanie
            {
                Id = p.Id, TowarId = p.TowarId, TowarNazwaPelna = p.TowarNazwaPelna, TowarNazwaSymbol = p.TowarNazwaSymbol, TowarJm = p.TowarJm, PozycjaJm = p.PozycjaJm,
                TowarRodzaj = p.TowarRodzaj, IloscPoz = p.IloscPoz, IloscMag = p.IloscMag, IloscWKompletacji = p.IloscWKompletacji, KodSerWym = p.KodSerWym, KodSerTxt = p.KodSerTxt,
                M3 = p.M3, NrKuwety = p.NrKuwety, OpisPozycji = p.OpisPozycji, KplId = p.KplId, ZdjecieTowaruDostepne = p.ZdjecieTowaruDostepne,
            }));
        return zamowienie.PozycjePakowania;
    }

    private static DokumentPozycjaRowWS_PZPW PozycjaPrzyjecia(Przyjecie przyjecie, int towarId, decimal ilosc)
    {
        TowarRowWS towar = Towar(towarId);
        return new DokumentPozycjaRowWS_PZPW
        {
            Id = WarehouseData.NextId(Data.Przyjecia.SelectMany(p => p.Pozycje).Concat(przyjecie.Pozycje), p => p.Id),
            TowarId = towar.tw_Id, TowarNazwaPelna = towar.tw_Nazwa, TowarNazwaSymbol = towar.tw_Symbol, TowarRodzaj = towar.tw_Rodzaj,
            TowarJm = "szt.", PozycjaJm = "szt.", IloscPoz = ilosc, IloscMag = ilosc, TowarDniWaznosciDlaDostawy = towar.tw_DniWaznosci,
        };
    }

    private static WejscieDostawyRowWS[] Oczekujace()
    {
        return Data.WejsciaDostaw.Where(w => w.Status < 2).ToArray();
    }

    /// <summary>
    /// Compares the client's lines with the server's: lines it lacks, lines that changed and lines
    /// that are gone.
    /// </summary>
    private static DokumentPozycjaRowWS_SynchOutput Synch<TWe, TPoz>(TWe[] wejscie, IEnumerable<TPoz> pozycje, Func<TWe, TPoz, bool> bezZmian)
        where TWe : SynchInput where TPoz : DokumentPozycjaRowWS
    {
        wejscie = wejscie ?? new TWe[0];
        List<TPoz> lista = pozycje.ToList();
        return new DokumentPozycjaRowWS_SynchOutput
        {
            OutMessage = string.Empty,
            PozycjeDoDodania = lista.Where(p => !wejscie.Any(w => w.Id == p.Id)).ToArray(),
            PozycjeDoZaktualizowania = lista.Where(p => wejscie.Any(w => w.Id == p.Id && !bezZmian(w, p))).ToArray(),
            PozycjeDoUsuniecia = wejscie.Where(w => !lista.Any(p => p.Id == w.Id)).Select(w => w.Id).ToArray(),
        };
    }

    private static DokumentPozycjaRowWS_SynchOutput SynchPrzyjecia(SynchInput_PZPW[] wejscie, Przyjecie przyjecie)
    {
        return Synch(wejscie, przyjecie.Pozycje, (w, p) => w.Ilosc == p.IloscPoz && w.IloscRozwiezionaRazem == p.IloscRozwiezionaRazem);
    }

    private static DokumentPozycjaRowWS_Kompletacja_SynchOutput SynchKompletacji(SynchInput_Kompletacja[] wejscie, IEnumerable<DokumentPozycjaRowWS_Kompletacja> pozycje)
    {
        DokumentPozycjaRowWS_SynchOutput zmiany = Synch(wejscie, pozycje, (w, p) => w.IloscWKompletacji == p.IloscWKompletacji && w.MapaStanIlosc == p.MapaStanIlosc);
        return new DokumentPozycjaRowWS_Kompletacja_SynchOutput
        {
            OutMessage = string.Empty,
            PozycjeDoDodania = zmiany.PozycjeDoDodania,
            PozycjeDoZaktualizowania = zmiany.PozycjeDoZaktualizowania,
            PozycjeDoUsuniecia = (wejscie ?? new SynchInput_Kompletacja[0]).Where(w => zmiany.PozycjeDoUsuniecia.Contains(w.Id)).ToArray(),
        };
    }

    private static DokumentRowWS_SynchOutput SynchZamowien(SynchInput_Dokumenty[] dokumenty, string osobaOperatora, ParametryFiltr filtr)
    {
        dokumenty = dokumenty ?? new SynchInput_Dokumenty[0];
        List<DokumentRowWS_Kompletacja> lista = ZamowieniaDoKompletacji(filtr).Select(z => z.Dokument).ToList();
        return new DokumentRowWS_SynchOutput
        {
            OutMessage = string.Empty,
            DokumentyDoDodania = lista.Where(d => !dokumenty.Any(w => w.Id == d.Id)).ToArray(),
            DokumentyDoZaktualizowania = lista.Where(d => dokumenty.Any(w => w.Id == d.Id)).ToArray(),
            DokumentyDoUsuniecia = dokumenty.Where(w => !lista.Any(d => d.Id == w.Id)).Select(w => w.Id).ToArray(),
        };
    }

[WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/AktualizujDeklaracjeDlaPolki")]
    [return: XmlElement(IsNullable=true)]
    public TowarRowWS AktualizujDeklaracjeDlaPolki([XmlElement(IsNullable=true)] string osobaOperatora, [XmlArray(IsNullable=true)] TowarRowWSSWS[] deklaracje, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            TowarRowWS towar = null;
            foreach (TowarRowWSSWS deklaracja in deklaracje ?? new TowarRowWSSWS[0])
            {
                towar = Towar(deklaracja.tw_Id);
                TowarRowWSSWS zapisana = Data.Deklaracje.FirstOrDefault(d => d.MapaStanId != 0 && d.MapaStanId == deklaracja.MapaStanId);
                if (zapisana == null)
                {
                    deklaracja.MapaStanId = WarehouseData.NextId(Data.Deklaracje, d => d.MapaStanId);
                    Data.Deklaracje.Add(deklaracja);
                }
                else
                    Data.Deklaracje[Data.Deklaracje.IndexOf(zapisana)] = deklaracja;
                PrzeliczStan(towar);
            }
            return towar;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/AktualizujTowarPrzypiszAtrybuty")]
    public void AktualizujTowarPrzypiszAtrybuty([XmlElement(IsNullable=true)] string osobaOperatora, int tw_Id, [XmlIgnore()] bool tw_IdSpecified, [XmlElement(IsNullable=true)] string kodKreskowy, decimal objetosc, [XmlIgnore()] bool objetoscSpecified, decimal masa, [XmlIgnore()] bool masaSpecified, [XmlElement(IsNullable=true)] string lokalizacja, decimal stanNaPolce, [XmlIgnore()] bool stanNaPolceSpecified, int dniWaznosci, [XmlIgnore()] bool dniWaznosciSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool AktualizujTowarPrzypiszAtrybutyResult, [XmlIgnore()] out bool AktualizujTowarPrzypiszAtrybutyResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        AktualizujTowarPrzypiszAtrybutyResult = Done(out AktualizujTowarPrzypiszAtrybutyResultSpecified, out ErrorMsg, () =>
        {
            TowarRowWS towar = Towar(tw_Id);
            if (!string.IsNullOrEmpty(kodKreskowy))
            {
                if (TowaryPoKodzie(kodKreskowy).Any(t => t.tw_Id != tw_Id))
                    throw new InvalidOperationException("Kod " + kodKreskowy + " jest przypisany do innego towaru");
                if (!TowaryPoKodzie(kodKreskowy).Any())
                    Data.KodyTowarow.Add(new KodTowaru { Kod = kodKreskowy, TowarId = tw_Id });
            }
            if (objetoscSpecified) towar.tw_Objetosc = objetosc;
            if (masaSpecified) towar.tw_Masa = masa;
            if (lokalizacja != null) towar.Lokalizacja = lokalizacja;
            if (stanNaPolceSpecified) towar.st_StanNaPolce = stanNaPolce;
            if (dniWaznosciSpecified) towar.tw_DniWaznosci = dniWaznosci;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Doreczenie_AktualizujDokument")]
    public void Doreczenie_AktualizujDokument([XmlElement(IsNullable=true)] DokumentRowWS_Doreczenie dokument, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool Doreczenie_AktualizujDokumentResult, [XmlIgnore()] out bool Doreczenie_AktualizujDokumentResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        Doreczenie_AktualizujDokumentResult = Done(out Doreczenie_AktualizujDokumentResultSpecified, out ErrorMsg, () =>
        {
            DokumentRowWS_Doreczenie zapisany = Data.Doreczenia.FirstOrDefault(d => d.Id == dokument.Id);
            if (zapisany == null)
                throw new InvalidOperationException("Nie znaleziono dokumentu doręczenia " + dokument.Id);
            zapisany.StanRealizacji = dokument.StanRealizacji;
            zapisany.Uwagi = dokument.Uwagi;
            zapisany.OsobaRealizujaca = dokument.OsobaRealizujaca;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Doreczenie_PobierzDokument")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_Doreczenie Doreczenie_PobierzDokument([XmlElement(IsNullable=true)] string kodKreskowy, [XmlElement(IsNullable=true)] string typKodu, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            DokumentRowWS_Doreczenie dokument = Data.Doreczenia.FirstOrDefault(d => d.NumerPelny == kodKreskowy || d.Adres_NrNadawczy == kodKreskowy || d.Adres_NrNadawczy2 == kodKreskowy);
            if (dokument == null)
                throw new InvalidOperationException("Nie znaleziono przesyłki o kodzie " + kodKreskowy);
            return dokument;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/DrukuEtykieteGraficzna")]
    public void DrukuEtykieteGraficzna(int towarId, [XmlIgnore()] bool towarIdSpecified, [XmlElement(IsNullable=true)] string towarSymbol, int magazynId, [XmlIgnore()] bool magazynIdSpecified, int ilosc, [XmlIgnore()] bool iloscSpecified, out bool DrukuEtykieteGraficznaResult, [XmlIgnore()] out bool DrukuEtykieteGraficznaResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        DrukuEtykieteGraficznaResult = Done(out DrukuEtykieteGraficznaResultSpecified, out ErrorMsg, () =>
            Drukuj("EtykietaGraficzna", Towar(towarId).tw_Symbol, ilosc));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/DrukujKodKreskowy")]
    public void DrukujKodKreskowy([XmlElement(IsNullable=true)] string kodKreskowy, [XmlElement(IsNullable=true)] string typKodu, [XmlElement(IsNullable=true)] string opis, int ilosc, [XmlIgnore()] bool iloscSpecified, out bool DrukujKodKreskowyResult, [XmlIgnore()] out bool DrukujKodKreskowyResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        DrukujKodKreskowyResult = Done(out DrukujKodKreskowyResultSpecified, out ErrorMsg, () =>
        {
            if (string.IsNullOrEmpty(kodKreskowy))
                throw new InvalidOperationException("Brak kodu do wydruku");
            Drukuj("KodKreskowy", kodKreskowy + " " + opis, ilosc);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujPozycjeZamowienia")]
    [return: XmlElement(IsNullable=true)]
    public DokumentPozycjaRowWS_Kompletacja_SynchOutput Kompletacja_AktualizujPozycjeZamowienia([XmlArray(IsNullable=true)] SynchInput_Kompletacja[] synchInput, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] DokumentPozycjaRowWS_Kompletacja pozRowWs, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zamowienie = Data.Zamowienia.First(z => z.Pozycje.Any(p => p.Id == pozRowWs.Id));
            ZapiszPozycje(zamowienie, pozRowWs);
            return SynchKompletacji(synchInput, PozycjeDoKompletacji(osobaOperatora));
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujPozycjeZamowieniaId")]
    [return: XmlElement(IsNullable=true)]
    public DokumentPozycjaRowWS_Kompletacja_SynchOutput Kompletacja_AktualizujPozycjeZamowieniaId([XmlArray(IsNullable=true)] SynchInput_Kompletacja[] synchInput, int zamowienieId, [XmlIgnore()] bool zamowienieIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] DokumentPozycjaRowWS_Kompletacja pozRowWs, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zamowienie = Zamowienie(zamowienieId);
            if (pozRowWs != null)
                ZapiszPozycje(zamowienie, pozRowWs);
            return SynchKompletacji(synchInput, zamowienie.Pozycje);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujZamowienie")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_SynchOutput Kompletacja_AktualizujZamowienie([XmlArray(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            DokumentRowWS_Kompletacja zapisany = zapisane.Dokument;
            zapisany.StanRealizacji = zamowienie.StanRealizacji;
            zapisany.OsobaRealizujaca = zamowienie.OsobaRealizujaca;
            zapisany.NrKuwPolaOdstawczego = zamowienie.NrKuwPolaOdstawczego;
            zapisany.IloscPaczek = zamowienie.IloscPaczek;
            zapisany.Uwagi = zamowienie.Uwagi;
            zapisany.TypWysylki = zamowienie.TypWysylki;
            zapisany.RozmiarText = zamowienie.RozmiarText;
            zapisany.Waga = zamowienie.Waga;
            Przydziel(zapisane, zamowienie.OsobaRealizujaca);
            return SynchZamowien(dokumenty, osobaOperatora, filtr);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujZamowienieTylkoStan")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_SynchOutput Kompletacja_AktualizujZamowienieTylkoStan([XmlArray(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [XmlElement(IsNullable=true)] string osobaOperatora, int stan, [XmlIgnore()] bool stanSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            UstawStan(Zamowienie(zamowienie.Id), stan, osobaOperatora);
            return SynchZamowien(dokumenty, osobaOperatora, filtr);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_NadajIDrukujIdPalety")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_SynchOutput Kompletacja_NadajIDrukujIdPalety([XmlArray(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] PaletaRowWS paleta, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            PaletaRowWS nowa = NowaPaleta(paleta);
            zapisane.Dokument.NrKuwPolaOdstawczego = nowa.NrKuwety;
            zapisane.Dokument.Paletowanie = true;
            return SynchZamowien(dokumenty, osobaOperatora, filtr);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzPozycjeDoKompletacji")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_Kompletacja[] Kompletacja_PobierzPozycjeDoKompletacji([XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => PozycjeDoKompletacji(osobaOperatora).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzPozycjeZamowienia")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_Kompletacja[] Kompletacja_PobierzPozycjeZamowienia([XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Zamowienie(zamowienie.Id).Pozycje.ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzZamowienia")]
    [return: XmlArray(IsNullable=true)]
    public DokumentRowWS_Kompletacja[] Kompletacja_PobierzZamowienia([XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => ZamowieniaDoKompletacji(filtr).Select(z => z.Dokument).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzZamowieniaJednosztukowe")]
    [return: XmlArray(IsNullable=true)]
    public DokumentGroupRowWS_WysylkaTowar[] Kompletacja_PobierzZamowieniaJednosztukowe([XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => ZamowieniaDoKompletacji(filtr)
            .Where(z => z.Dokument.StanRealizacji == (int)Stan.Zamowienie && z.Pozycje.Count == 1 && z.Pozycje[0].IloscPoz == 1)
            .GroupBy(z => new { z.Pozycje[0].TowarId, z.Dokument.TypWysylki })
            .Select(g => new DokumentGroupRowWS_WysylkaTowar
            {
                IdsString = string.Join(",", g.Select(z => z.Dokument.Id)),
                IdsCnt = g.Count(),
                TowarId = g.Key.TowarId,
                TowarNazwaPelna = g.First().Pozycje[0].TowarNazwaPelna,
                TowarNazwaSymbol = g.First().Pozycje[0].TowarNazwaSymbol,
                TowarIloscMag = Towar(g.Key.TowarId).MapaStanIloscRazem,
                TypWysylki = int.TryParse(g.Key.TypWysylki, out int typ) ? typ : 0,
            }).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzZamowienia_KuwPole")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_Kompletacja Kompletacja_PobierzZamowienia_KuwPole([XmlElement(IsNullable=true)] KuwPoleOdstwczeWS kuweta, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zamowienie = Data.Zamowienia.FirstOrDefault(z => (z.Dokument.NrKuwPolaOdstawczego ?? string.Empty).Split(';').Contains(kuweta.NrKuwety));
            return zamowienie == null ? null : zamowienie.Dokument;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZamowienieNadajIDrukujIdJednorazowe")]
    public void Kompletacja_ZamowienieNadajIDrukujIdJednorazowe([XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] string idsString, [XmlElement(IsNullable=true)] string towarNazwaSymbol, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, out bool Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResult, [XmlIgnore()] out bool Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResult = Done(out Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResultSpecified, out ErrorMsg, () =>
        {
            foreach (string id in (idsString ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                NadajIdJednorazowy(Zamowienie(int.Parse(id)), towarNazwaSymbol, osobaOperatora);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZamowienieNadajIDrukujIdJednorazowy")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_SynchOutput Kompletacja_ZamowienieNadajIDrukujIdJednorazowy([XmlArray(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            NadajIdJednorazowy(zapisane, zapisane.Dokument.NumerPelny, zamowienie.OsobaRealizujaca);
            return SynchZamowien(dokumenty, zapisane.Dokument.OsobaRealizujaca, filtr);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzProblematyczneZamowienia")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_SynchOutput Kompletacja_ZatwierdzProblematyczneZamowienia([XmlArray(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            foreach (Zamowienie zamowienie in ZamowieniaOperatora(osobaOperatora).Where(z => z.Pozycje.Any(p => p.Problem)).ToList())
                UstawStan(zamowienie, (int)Stan.Problem_kompletacji, osobaOperatora);
            return SynchZamowien(dokumenty, osobaOperatora, filtr);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzProblematyczneZamowienie")]
    public void Kompletacja_ZatwierdzProblematyczneZamowienie([XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool Kompletacja_ZatwierdzProblematyczneZamowienieResult, [XmlIgnore()] out bool Kompletacja_ZatwierdzProblematyczneZamowienieResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        Kompletacja_ZatwierdzProblematyczneZamowienieResult = Done(out Kompletacja_ZatwierdzProblematyczneZamowienieResultSpecified, out ErrorMsg, () =>
            UstawStan(Zamowienie(zamowienie.Id), (int)Stan.Problem_kompletacji, osobaOperatora));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzSkompletowaneZamowienia")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_SynchOutput Kompletacja_ZatwierdzSkompletowaneZamowienia([XmlArray(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] ParametryFiltr filtr, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            foreach (Zamowienie zamowienie in ZamowieniaOperatora(osobaOperatora).Where(Skompletowane).ToList())
                UstawStan(zamowienie, (int)Stan.Skompletowana, osobaOperatora);
            return SynchZamowien(dokumenty, osobaOperatora, filtr);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukuj")]
    public void Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukuj(bool exportujIDrukuj, [XmlIgnore()] bool exportujIDrukujSpecified, [XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResult, [XmlIgnore()] out bool Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg, [XmlElement(IsNullable=true)] out string Ostrzezenie)
    {
        Ostrzezenie = string.Empty;
        Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResult = Done(out Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResultSpecified, out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            if (!Skompletowane(zapisane))
                throw new InvalidOperationException("Zamówienie " + zapisane.Dokument.NumerPelny + " nie jest skompletowane");
            UstawStan(zapisane, (int)Stan.Skompletowana, osobaOperatora);
            if (exportujIDrukuj)
                Drukuj("Eksport", zapisane.Dokument.NumerPelny, 1);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PZPW_AktualizujPozycje")]
    [return: XmlElement(IsNullable=true)]
    public DokumentPozycjaRowWS_SynchOutput PZPW_AktualizujPozycje([XmlArray(IsNullable=true)] SynchInput_PZPW[] synchInput, int dokumentId, [XmlIgnore()] bool dokumentIdSpecified, [XmlElement(IsNullable=true)] DokumentPozycjaRowWS_PZPW pozycja, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Przyjecie przyjecie = Przyjecie(dokumentId);
            int indeks = przyjecie.Pozycje.FindIndex(p => p.Id == pozycja.Id);
            if (indeks < 0)
                throw new InvalidOperationException("Nie znaleziono pozycji " + pozycja.Id);
            przyjecie.Pozycje[indeks] = pozycja;
            return SynchPrzyjecia(synchInput, przyjecie);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PZPW_DodajDokument")]
    [return: XmlElement(IsNullable=true)]
    public DokumentRowWS_PZPW PZPW_DodajDokument([XmlElement(IsNullable=true)] KontrahentRowWS kontrahent, [XmlElement(IsNullable=true)] DokumentRowWS_ZD zamowienieDostawy, [XmlElement(IsNullable=true)] DokumentRowWS dokumentZrodlowy, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            KontrahentRowWS dostawca = kontrahent ?? Data.Kontrahenci.FirstOrDefault(k => zamowienieDostawy != null && k.Id == zamowienieDostawy.KontrahentId);
            if (dostawca == null)
                throw new InvalidOperationException("Nie wskazano dostawcy");
            int id = WarehouseData.NextId(Data.Przyjecia, p => p.Dokument.Id);
            Przyjecie przyjecie = new Przyjecie
            {
                Dokument = new DokumentRowWS_PZPW { Id = id, NumerPelny = "PZ " + id + "/" + DateTime.Now.Year, KontrahentId = dostawca.Id, KontrahentNazwaPelna = dostawca.NazwaPelna, DataWystawienia = DateTime.Now, DokTyp = zamowienieDostawy == null ? 0 : 1 }
            };
            if (zamowienieDostawy != null)
                foreach (DokumentPozycjaRowWS pozycja in ZamowienieDostawy(zamowienieDostawy.Id).Pozycje)
                    przyjecie.Pozycje.Add(PozycjaPrzyjecia(przyjecie, pozycja.TowarId, pozycja.IloscPoz));
            Data.Przyjecia.Add(przyjecie);
            return przyjecie.Dokument;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PZPW_DodajPozycje")]
    [return: XmlElement(IsNullable=true)]
    public DokumentPozycjaRowWS_SynchOutput PZPW_DodajPozycje([XmlArray(IsNullable=true)] SynchInput_PZPW[] synchInput, int dokumentId, [XmlIgnore()] bool dokumentIdSpecified, int towarId, [XmlIgnore()] bool towarIdSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Przyjecie przyjecie = Przyjecie(dokumentId);
            przyjecie.Pozycje.Add(PozycjaPrzyjecia(przyjecie, towarId, 0));
            return SynchPrzyjecia(synchInput, przyjecie);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PZPW_PobierzDoEdycji")]
    [return: XmlArray(IsNullable=true)]
    public DokumentRowWS_PZPW[] PZPW_PobierzDoEdycji(int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.Przyjecia.Where(p => !p.Dokument.ReadOnly).Select(p => p.Dokument).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PZPW_PobierzPozycje")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_PZPW[] PZPW_PobierzPozycje([XmlElement(IsNullable=true)] DokumentRowWS_PZPW dokument, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Przyjecie(dokument.Id).Pozycje.ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PZPW_PobierzZamowieniaDostaw")]
    [return: XmlArray(IsNullable=true)]
    public DokumentRowWS_ZD[] PZPW_PobierzZamowieniaDostaw([XmlElement(IsNullable=true)] string filtrNumerZamowienia, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.ZamowieniaDostaw.Select(z => z.Dokument)
            .Where(d => string.IsNullOrEmpty(filtrNumerZamowienia) || d.NumerPelny.IndexOf(filtrNumerZamowienia, StringComparison.OrdinalIgnoreCase) >= 0).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PZPW_UsunPozycje")]
    [return: XmlElement(IsNullable=true)]
    public DokumentPozycjaRowWS_SynchOutput PZPW_UsunPozycje([XmlArray(IsNullable=true)] SynchInput_PZPW[] synchInput, int dokumentId, [XmlIgnore()] bool dokumentIdSpecified, [XmlElement(IsNullable=true)] DokumentPozycjaRowWS_PZPW pozycja, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Przyjecie przyjecie = Przyjecie(dokumentId);
            if (przyjecie.Pozycje.RemoveAll(p => p.Id == pozycja.Id) == 0)
                throw new InvalidOperationException("Nie znaleziono pozycji " + pozycja.Id);
            return SynchPrzyjecia(synchInput, przyjecie);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_AktualizujPozycjeZamowienia")]
    [return: XmlElement(IsNullable=true)]
    public DokumentPozycjaRowWS_SynchOutput Pakowanie_AktualizujPozycjeZamowienia([XmlArray(IsNullable=true)] SynchInput_Pakowanie[] synchInput, int zamowienieId, [XmlIgnore()] bool zamowienieIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] DokumentPozycjaRowWS_Pakowanie pozRowWs, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zamowienie = Zamowienie(zamowienieId);
            List<DokumentPozycjaRowWS_Pakowanie> pozycje = PozycjePakowania(zamowienie);
            int indeks = pozycje.FindIndex(p => p.Id == pozRowWs.Id);
            if (indeks < 0)
                throw new InvalidOperationException("Nie znaleziono pozycji " + pozRowWs.Id);
            pozycje[indeks] = pozRowWs;
            return Synch(synchInput, pozycje, (w, p) => w.IlosciNaPaletach == p.IlosciNaPaletach);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_AktualizujZamowienie")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_Pakowanie[] Pakowanie_AktualizujZamowienie([XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            zapisane.Dokument.IloscPaczek = zamowienie.IloscPaczek;
            zapisane.Dokument.TypWysylki = zamowienie.TypWysylki;
            zapisane.Dokument.RozmiarText = zamowienie.RozmiarText;
            zapisane.Dokument.Waga = zamowienie.Waga;
            zapisane.Dokument.Uwagi = zamowienie.Uwagi;
            if (zamowienie.StanRealizacji == (int)Stan.Pakowanie)
                UstawStan(zapisane, zamowienie.StanRealizacji, zamowienie.OsobaRealizujaca);
            return PozycjePakowania(zapisane).ToArray();
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_AktualizujZamowienieTylkoStan")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_Pakowanie[] Pakowanie_AktualizujZamowienieTylkoStan([XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [XmlElement(IsNullable=true)] string osobaOperatora, int stan, [XmlIgnore()] bool stanSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            UstawStan(zapisane, stan, osobaOperatora);
            return PozycjePakowania(zapisane).ToArray();
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_PobierzPozycjeZamowienia")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_Pakowanie[] Pakowanie_PobierzPozycjeZamowienia([XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => PozycjePakowania(Zamowienie(zamowienie.Id)).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_ZatwierdzProblematyczne")]
    public void Pakowanie_ZatwierdzProblematyczne([XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool Pakowanie_ZatwierdzProblematyczneResult, [XmlIgnore()] out bool Pakowanie_ZatwierdzProblematyczneResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        Pakowanie_ZatwierdzProblematyczneResult = Done(out Pakowanie_ZatwierdzProblematyczneResultSpecified, out ErrorMsg, () =>
            UstawStan(Zamowienie(zamowienie.Id), (int)Stan.Problem_pakowania, osobaOperatora));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukuj")]
    public void Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukuj(bool exportujIDrukuj, [XmlIgnore()] bool exportujIDrukujSpecified, [XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResult, [XmlIgnore()] out bool Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg, [XmlElement(IsNullable=true)] out string Ostrzezenie)
    {
        Ostrzezenie = string.Empty;
        Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResult = Done(out Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResultSpecified, out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            if (PozycjePakowania(zapisane).Any(p => !p.Zweryfikowano))
                throw new InvalidOperationException("Zamówienie " + zapisane.Dokument.NumerPelny + " nie jest spakowane");
            zapisane.Dokument.TypWysylki = zamowienie.TypWysylki;
            zapisane.Dokument.RozmiarText = zamowienie.RozmiarText;
            zapisane.Dokument.IloscPaczek = zamowienie.IloscPaczek;
            zapisane.Dokument.Waga = zamowienie.Waga;
            UstawStan(zapisane, (int)Stan.Spakowana, osobaOperatora);
            if (exportujIDrukuj)
                Drukuj("Eksport", zapisane.Dokument.NumerPelny, 1);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_AktualizujZapaletowanieNaPozycji")]
    public void Paletowanie_AktualizujZapaletowanieNaPozycji([XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] DokumentPozycjaRowWS_Paletowanie paletowanie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool Paletowanie_AktualizujZapaletowanieNaPozycjiResult, [XmlIgnore()] out bool Paletowanie_AktualizujZapaletowanieNaPozycjiResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        Paletowanie_AktualizujZapaletowanieNaPozycjiResult = Done(out Paletowanie_AktualizujZapaletowanieNaPozycjiResultSpecified, out ErrorMsg, () =>
        {
            Paleta(paletowanie.IdPalety);
            int indeks = Data.Paletowanie.FindIndex(p => p.IdPaletowania != 0 && p.IdPaletowania == paletowanie.IdPaletowania);
            if (indeks >= 0)
                Data.Paletowanie[indeks] = paletowanie;
            else
            {
                paletowanie.IdPaletowania = WarehouseData.NextId(Data.Paletowanie, p => p.IdPaletowania);
                Data.Paletowanie.Add(paletowanie);
            }
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_DrukujTowaryDlaPalety")]
    public void Paletowanie_DrukujTowaryDlaPalety([XmlElement(IsNullable=true)] PaletaRowWS paleta, int iloscKopii, [XmlIgnore()] bool iloscKopiiSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, out bool Paletowanie_DrukujTowaryDlaPaletyResult, [XmlIgnore()] out bool Paletowanie_DrukujTowaryDlaPaletyResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        Paletowanie_DrukujTowaryDlaPaletyResult = Done(out Paletowanie_DrukujTowaryDlaPaletyResultSpecified, out ErrorMsg, () =>
            Drukuj("TowaryPalety", Paleta(paleta.IdPalety).KodKreskowy, iloscKopii));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_NadajIDrukujIdPalety")]
    [return: XmlElement(IsNullable=true)]
    public PaletaRowWS Paletowanie_NadajIDrukujIdPalety(int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] PaletaRowWS paleta, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => NowaPaleta(paleta));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_PobierzDlaPozycji")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_Paletowanie[] Paletowanie_PobierzDlaPozycji([XmlElement(IsNullable=true)] DokumentPozycjaRowWS pozycja, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.Paletowanie.Where(p => p.Id == pozycja.Id).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_PobierzTowaryDlaPalety")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS_Paletowanie[] Paletowanie_PobierzTowaryDlaPalety([XmlElement(IsNullable=true)] PaletaRowWS paleta, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.Paletowanie.Where(p => p.IdPalety == Paleta(paleta.IdPalety).IdPalety).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzDeklaracjeDlaPolki")]
    [return: XmlArray(IsNullable=true)]
    public TowarRowWSSWS[] PobierzDeklaracjeDlaPolki([XmlElement(IsNullable=true)] string lokalizacja, int towarId, [XmlIgnore()] bool towarIdSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.Deklaracje
            .Where(d => (lokalizacja == null || d.MapaLokalizacjaKod == lokalizacja) && (towarId == 0 || d.tw_Id == towarId)).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzDostawcow")]
    [return: XmlArray(IsNullable=true)]
    public KontrahentRowWS[] PobierzDostawcow([XmlElement(IsNullable=true)] string filtr, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.Kontrahenci
            .Where(k => string.IsNullOrEmpty(filtr) || (k.NazwaPelna + " " + k.NazwaSymbol).IndexOf(filtr, StringComparison.OrdinalIgnoreCase) >= 0).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzMagazyny")]
    [return: XmlArray(IsNullable=true)]
    public MagazynRowWS[] PobierzMagazyny([XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            foreach (MagazynRowWS magazyn in Data.Magazyny)
                magazyn.ServerDateTime = DateTime.Now;
            return Data.Magazyny.ToArray();
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzObiektKoduKreskowego")]
    [return: XmlElement(IsNullable=true)]
    public ObiektZKodemKreskowym PobierzObiektKoduKreskowego([XmlElement(IsNullable=true)] string kodKreskowy, [XmlElement(IsNullable=true)] string typKodu, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => ObiektKodu(kodKreskowy, typKodu, false));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzObiektKoduKreskowegoMulti")]
    [return: XmlElement(IsNullable=true)]
    public ObiektZKodemKreskowym PobierzObiektKoduKreskowegoMulti([XmlElement(IsNullable=true)] string kodKreskowy, [XmlElement(IsNullable=true)] string typKodu, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => ObiektKodu(kodKreskowy, typKodu, true));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzPozycjeDokumentu")]
    [return: XmlArray(IsNullable=true)]
    public DokumentPozycjaRowWS[] PobierzPozycjeDokumentu(int dokumentId, [XmlIgnore()] bool dokumentIdSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => ZamowienieDostawy(dokumentId).Pozycje.ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzSzczegolLicencyjny")]
    [return: XmlElement(IsNullable=true)]
    public string PobierzSzczegolLicencyjny([XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        // The licence check stays in force: this stand-in never grants a licence.
        Call(out ErrorMsg, () => 0);
        if (ErrorMsg == string.Empty)
            ErrorMsg = "Brak licencji: serwer zastępczy nie wydaje licencji.";
        return null;
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzTowaryDlaPolki")]
    [return: XmlArray(IsNullable=true)]
    public TowarRowWS[] PobierzTowaryDlaPolki([XmlElement(IsNullable=true)] string nrPolki, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            if (!Data.Polki.Any(p => p.NrPolki == nrPolki))
                throw new InvalidOperationException("Nie ma półki " + nrPolki);
            return Data.Towary.Where(t => t.Lokalizacja == nrPolki || Data.Deklaracje.Any(d => d.tw_Id == t.tw_Id && d.MapaLokalizacjaKod == nrPolki)).ToArray();
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PobierzZdjecieAsortymentu")]
    [return: XmlElement(IsNullable=true)]
    public TowarRowWSZdjecie PobierzZdjecieAsortymentu(int tw_Id, [XmlIgnore()] bool tw_IdSpecified, [XmlElement(IsNullable=true)] System.Nullable<int> zdjecieId, [XmlIgnore()] bool zdjecieIdSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            int[] ids = Data.ZdjeciaTowarow.Where(z => z.TowarId == tw_Id).Select(z => int.Parse(z.Kod)).ToArray();
            TowarRowWSZdjecie zdjecie = Data.Zdjecia.FirstOrDefault(z => ids.Contains(z.ZdjecieId) && (zdjecieId.HasValue ? z.ZdjecieId == zdjecieId.Value : z.ZdjecieGlowne))
                ?? Data.Zdjecia.FirstOrDefault(z => ids.Contains(z.ZdjecieId));
            if (zdjecie == null)
                throw new InvalidOperationException("Brak zdjęcia towaru " + tw_Id);
            zdjecie.ZdjeciaIds = ids;
            return zdjecie;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/PrzelaczKontekstOperacji")]
    public void PrzelaczKontekstOperacji(int kontekst, [XmlIgnore()] bool kontekstSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool PrzelaczKontekstOperacjiResult, [XmlIgnore()] out bool PrzelaczKontekstOperacjiResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        PrzelaczKontekstOperacjiResult = Done(out PrzelaczKontekstOperacjiResultSpecified, out ErrorMsg, () =>
        {
            if (!Data.Operatorzy.Any(o => o.Imię_i_nazwisko == osobaOperatora))
                throw new InvalidOperationException("Nieznany operator " + osobaOperatora);
            Konteksty[osobaOperatora] = kontekst;
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Przeniesienie_AktualizujPozycje")]
    public void Przeniesienie_AktualizujPozycje([XmlElement(IsNullable=true)] TowarRowWSPrzeniesienie przeniesienie, [XmlElement(IsNullable=true)] string osobaOperatora, decimal ilosc, [XmlIgnore()] bool iloscSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool Przeniesienie_AktualizujPozycjeResult, [XmlIgnore()] out bool Przeniesienie_AktualizujPozycjeResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        Przeniesienie_AktualizujPozycjeResult = Done(out Przeniesienie_AktualizujPozycjeResultSpecified, out ErrorMsg, () =>
            Przenies(przeniesienie, ilosc));
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/RealizujExportujDrukuj")]
    public void RealizujExportujDrukuj([XmlElement(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, out bool RealizujExportujDrukujResult, [XmlIgnore()] out bool RealizujExportujDrukujResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg, [XmlElement(IsNullable=true)] out string Ostrzezenie)
    {
        Ostrzezenie = string.Empty;
        RealizujExportujDrukujResult = Done(out RealizujExportujDrukujResultSpecified, out ErrorMsg, () =>
        {
            Zamowienie zapisane = Zamowienie(zamowienie.Id);
            UstawStan(zapisane, (int)Stan.Zrealizowana, osobaOperatora);
            Drukuj("Eksport", zapisane.Dokument.NumerPelny, 1);
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Uzupelnianie_AktualizujPozycje")]
    [return: XmlArray(IsNullable=true)]
    public TowarRowWSPrzeniesienie[] Uzupelnianie_AktualizujPozycje([XmlElement(IsNullable=true)] TowarRowWSPrzeniesienie pozycja, [XmlElement(IsNullable=true)] string osobaOperatora, decimal ilosc, [XmlIgnore()] bool iloscSpecified, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () =>
        {
            TowarRowWSPrzeniesienie zapisana = Data.DoUzupelnienia.FirstOrDefault(u => u.TowarId == pozycja.TowarId && u.ZrodloMapaId == pozycja.ZrodloMapaId && u.CelMapaLokalizacjaKod == pozycja.CelMapaLokalizacjaKod);
            if (zapisana == null)
                throw new InvalidOperationException("Nie znaleziono pozycji do uzupełnienia");
            Przenies(zapisana, ilosc);
            zapisana.ZrodloStanIlosc -= ilosc;
            zapisana.CelMapaStanIlosc += ilosc;
            zapisana.IloscDoPrzeniesieniaMin = Math.Max(0, zapisana.IloscDoPrzeniesieniaMin - ilosc);
            zapisana.IloscDoPrzeniesieniaMax = Math.Max(0, zapisana.IloscDoPrzeniesieniaMax - ilosc);
            if (zapisana.CelMapaStanIlosc >= zapisana.CelMapaLokalizacjaStanMax || zapisana.ZrodloStanIlosc <= 0)
                Data.DoUzupelnienia.Remove(zapisana);
            return Data.DoUzupelnienia.ToArray();
        });
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/Uzupelnianie_PobierzDoUzupelnienia")]
    [return: XmlArray(IsNullable=true)]
    public TowarRowWSPrzeniesienie[] Uzupelnianie_PobierzDoUzupelnienia(int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.DoUzupelnienia.ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_AktualizujOczekujace")]
    [return: XmlArray(IsNullable=true)]
    public WejscieDostawyRowWS[] WejscieDostawy_AktualizujOczekujace([XmlElement(IsNullable=true)] WejscieDostawyRowWS wejscie, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out WejscieDostawyRowWS wejscieZapisane, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        WejscieDostawyRowWS zapisane = null;
        WejscieDostawyRowWS[] wynik = Call(out ErrorMsg, () =>
        {
            int indeks = Data.WejsciaDostaw.FindIndex(w => w.WejscieId != 0 && w.WejscieId == wejscie.WejscieId);
            if (indeks >= 0)
                Data.WejsciaDostaw[indeks] = wejscie;
            else
            {
                wejscie.WejscieId = WarehouseData.NextId(Data.WejsciaDostaw, w => w.WejscieId);
                wejscie.DataUtworzenia = DateTime.Now;
                Data.WejsciaDostaw.Add(wejscie);
            }
            zapisane = wejscie;
            return Oczekujace();
        });
        wejscieZapisane = WarehouseData.Specified(zapisane);
        return wynik;
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_AktualizujPozycje")]
    [return: XmlArray(IsNullable=true)]
    public WejscieDostawyPozycjaRowWS[] WejscieDostawy_AktualizujPozycje([XmlElement(IsNullable=true)] WejscieDostawyPozycjaRowWS pozycja, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out WejscieDostawyPozycjaRowWS pozycjaZapisana, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        WejscieDostawyPozycjaRowWS zapisana = null;
        WejscieDostawyPozycjaRowWS[] wynik = Call(out ErrorMsg, () =>
        {
            if (!Data.WejsciaDostaw.Any(w => w.WejscieId == pozycja.WejscieId))
                throw new InvalidOperationException("Nie znaleziono wejścia dostawy " + pozycja.WejscieId);
            int indeks = Data.PozycjeWejsc.FindIndex(p => p.WejsciePozycjaId != 0 && p.WejsciePozycjaId == pozycja.WejsciePozycjaId);
            if (indeks >= 0)
                Data.PozycjeWejsc[indeks] = pozycja;
            else
            {
                pozycja.WejsciePozycjaId = WarehouseData.NextId(Data.PozycjeWejsc, p => p.WejsciePozycjaId);
                Data.PozycjeWejsc.Add(pozycja);
            }
            zapisana = pozycja;
            return Data.PozycjeWejsc.Where(p => p.WejscieId == pozycja.WejscieId).ToArray();
        });
        pozycjaZapisana = WarehouseData.Specified(zapisana);
        return wynik;
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_PobierzOczekujace")]
    [return: XmlArray(IsNullable=true)]
    public WejscieDostawyRowWS[] WejscieDostawy_PobierzOczekujace(int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] string osobaOperatora, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, Oczekujace);
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_PobierzPozycje")]
    [return: XmlArray(IsNullable=true)]
    public WejscieDostawyPozycjaRowWS[] WejscieDostawy_PobierzPozycje([XmlElement(IsNullable=true)] WejscieDostawyRowWS wejscie, [XmlElement(IsNullable=true)] string osobaOperatora, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.PozycjeWejsc.Where(p => p.WejscieId == wejscie.WejscieId).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/WyszukajTowary")]
    [return: XmlArray(IsNullable=true)]
    public TowarRowWS[] WyszukajTowary([XmlElement(IsNullable=true)] string fraza, int magazynId, [XmlIgnore()] bool magazynIdSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        return Call(out ErrorMsg, () => Data.Towary
            .Where(t => (t.tw_Nazwa + " " + t.tw_Symbol + " " + t.tw_PodstKodKresk).IndexOf(fraza ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0
                || TowaryPoKodzie(fraza).Contains(t)).ToArray());
    }

    [WebMethod, SoapDocumentMethod(ServiceNamespace + "IGarleLorGTProvider/ZapiszTowar")]
    public void ZapiszTowar([XmlElement(IsNullable=true)] TowarRowWS towar, int magazynId, [XmlIgnore()] bool magazynIdSpecified, out bool ZapiszTowarResult, [XmlIgnore()] out bool ZapiszTowarResultSpecified, [XmlElement(IsNullable=true)] out string ErrorMsg)
    {
        ZapiszTowarResult = Done(out ZapiszTowarResultSpecified, out ErrorMsg, () =>
        {
            if (string.IsNullOrEmpty(towar.tw_Symbol) || Data.Towary.Any(t => t.tw_Symbol == towar.tw_Symbol))
                throw new InvalidOperationException("Symbol towaru jest pusty lub już istnieje: " + towar.tw_Symbol);
            if (!string.IsNullOrEmpty(towar.tw_PodstKodKresk) && TowaryPoKodzie(towar.tw_PodstKodKresk).Any())
                throw new InvalidOperationException("Kod " + towar.tw_PodstKodKresk + " jest już przypisany");
            towar.tw_Id = WarehouseData.NextId(Data.Towary, t => t.tw_Id);
            Data.Towary.Add(towar);
        });
    }
}
