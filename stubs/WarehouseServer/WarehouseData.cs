// Part of the stand-in warehouse server (see Program.cs): its data, read from the data file at
// start and changed in memory by the web methods.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WarehouseServer
{
    /// <summary>A picking order with its picking and packing lines.</summary>
    [XmlType(Namespace = WarehouseData.Namespace)]
    public class Zamowienie
    {
        public DokumentRowWS_Kompletacja Dokument;
        public List<DokumentPozycjaRowWS_Kompletacja> Pozycje = new List<DokumentPozycjaRowWS_Kompletacja>();
        public List<DokumentPozycjaRowWS_Pakowanie> PozycjePakowania = new List<DokumentPozycjaRowWS_Pakowanie>();
    }

    /// <summary>A supplier order (ZD) with its lines.</summary>
    [XmlType(Namespace = WarehouseData.Namespace)]
    public class ZamowienieDostawy
    {
        public DokumentRowWS_ZD Dokument;
        public List<DokumentPozycjaRowWS> Pozycje = new List<DokumentPozycjaRowWS>();
    }

    /// <summary>A receiving document (PZ/PW) with its lines.</summary>
    [XmlType(Namespace = WarehouseData.Namespace)]
    public class Przyjecie
    {
        public DokumentRowWS_PZPW Dokument;
        public List<DokumentPozycjaRowWS_PZPW> Pozycje = new List<DokumentPozycjaRowWS_PZPW>();
    }

    /// <summary>A barcode bound to a product besides its main one.</summary>
    [XmlType(Namespace = WarehouseData.Namespace)]
    public class KodTowaru
    {
        [XmlAttribute] public string Kod;
        [XmlAttribute] public int TowarId;
    }

    /// <summary>A print or export job that the server was asked for.</summary>
    [XmlType(Namespace = WarehouseData.Namespace)]
    public class Wydruk
    {
        [XmlAttribute] public string Rodzaj;
        [XmlAttribute] public string Opis;
        [XmlAttribute] public int Ilosc;
    }

    [XmlRoot("Magazyn", Namespace = Namespace)]
    public class WarehouseData
    {
        public const string Namespace = "http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces";

        public static WarehouseData Current;

        /// <summary>The tokens a client may call with (the token part of the service address).</summary>
        public List<string> Tokeny = new List<string>();
        public List<MagazynRowWS> Magazyny = new List<MagazynRowWS>();
        public List<OperatorRowWS> Operatorzy = new List<OperatorRowWS>();
        public List<WylogowanieRowWS> KodyWylogowania = new List<WylogowanieRowWS>();
        public List<TowarRowWS> Towary = new List<TowarRowWS>();
        public List<KodTowaru> KodyTowarow = new List<KodTowaru>();
        public List<PolkaRowWS> Polki = new List<PolkaRowWS>();
        public List<KuwPoleOdstwczeWS> Kuwety = new List<KuwPoleOdstwczeWS>();
        public List<PaletaRowWS> Palety = new List<PaletaRowWS>();
        public List<DokumentPozycjaRowWS_Paletowanie> Paletowanie = new List<DokumentPozycjaRowWS_Paletowanie>();
        public List<TowarRowWSSWS> Deklaracje = new List<TowarRowWSSWS>();
        public List<TowarRowWSPrzeniesienie> DoUzupelnienia = new List<TowarRowWSPrzeniesienie>();
        public List<TowarRowWSZdjecie> Zdjecia = new List<TowarRowWSZdjecie>();
        public List<KodTowaru> ZdjeciaTowarow = new List<KodTowaru>();
        public List<Zamowienie> Zamowienia = new List<Zamowienie>();
        public List<DokumentRowWS_Doreczenie> Doreczenia = new List<DokumentRowWS_Doreczenie>();
        public List<KontrahentRowWS> Kontrahenci = new List<KontrahentRowWS>();
        public List<ZamowienieDostawy> ZamowieniaDostaw = new List<ZamowienieDostawy>();
        public List<Przyjecie> Przyjecia = new List<Przyjecie>();
        public List<WejscieDostawyRowWS> WejsciaDostaw = new List<WejscieDostawyRowWS>();
        public List<WejscieDostawyPozycjaRowWS> PozycjeWejsc = new List<WejscieDostawyPozycjaRowWS>();
        public List<Wydruk> Wydruki = new List<Wydruk>();

        private static string file;

        public static void Load(string path)
        {
            file = path;
            using (FileStream stream = File.OpenRead(path))
                Current = (WarehouseData)new XmlSerializer(typeof(WarehouseData)).Deserialize(stream);
            // The client reads an order's picker without a check: an order nobody picks has an empty one.
            foreach (Zamowienie zamowienie in Current.Zamowienia)
                zamowienie.Dokument.OsobaRealizujaca = zamowienie.Dokument.OsobaRealizujaca ?? string.Empty;
        }

        /// <summary>Writes the data back to its file, so that what the calls changed can be seen.</summary>
        public static void Save()
        {
            using (FileStream stream = File.Create(file))
                new XmlSerializer(typeof(WarehouseData)).Serialize(stream, Current);
        }

        public static int NextId<T>(IEnumerable<T> items, Func<T, int> id)
        {
            return items.Select(id).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// Marks every value of the answer as present (its ...Specified flag), so that values the
        /// server computed travel to the client as well as the ones read from the data file.
        /// </summary>
        public static T Specified<T>(T answer)
        {
            MarkSpecified(answer);
            return answer;
        }

        private static void MarkSpecified(object value)
        {
            if (value == null || value is string || value.GetType().IsValueType)
                return;
            if (value is IEnumerable)
            {
                foreach (object item in (IEnumerable)value)
                    MarkSpecified(item);
                return;
            }
            foreach (PropertyInfo property in value.GetType().GetProperties())
            {
                if (property.Name.EndsWith("Specified") && property.PropertyType == typeof(bool) && property.CanWrite)
                    property.SetValue(value, true, null);
                else if (property.GetIndexParameters().Length == 0 && !property.PropertyType.IsValueType)
                    MarkSpecified(property.GetValue(value, null));
            }
        }
    }
}
