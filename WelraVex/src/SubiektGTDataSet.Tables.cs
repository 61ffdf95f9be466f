/*
 * Builds a typed ADO.NET data set of eight tables, each created once in the data set's
 * constructor, given its table name and registered in Tables so they all belong to this one
 * DataSet. Every table class adds its columns in its own constructor with Columns.Add, keeps each
 * returned DataColumn in a field and hands it out through a read-only property, so callers reach a
 * column as an object instead of by name. ZdoSpakColumns, ColumnMap, ResultTable,
 * DeliveryDataTable, AssortmentPhotoDataTable, PermissionDataTable and ProductWarehouseTable also
 * override NewRowFromBuilder and GetRowType so their rows are typed, and override OnRowChanged to
 * re-raise each row change as a RowEvent carrying that typed row and its DataRowAction. A small
 * EventArgs class per table wraps the row and action, and the short methods return the stored
 * tables, columns or row counts.
 */
using System;
using System.Data;

/// <summary>
/// The data set's body and its typed tables: one table per stored procedure result that the
/// adapters fill, with the columns its rows read.
/// </summary>
public sealed partial class SubiektGTDataSet : DataSet
{
    /// <summary>
    /// The table fields are filled in the constructor; the accessor methods below return them
    /// directly, so they hand out the same instances registered in Tables as long as a field is not
    /// replaced.
    /// </summary>
    private ZdoSpakColumns tableato;
    private PackingPositionColumns tableatp;
    private ProductWarehouseTable tableatq;
    private DeliveryDataTable tableatr;
    private PermissionDataTable tableats;
    private ResultTable tableatt;
    private AssortmentPhotoDataTable tableatu;
    /// <summary>
    /// Holds the ColumnMap table, whose table name is ZdoSpakPozKompletacja and whose rows are
    /// ZdoSpakPozKompletacjaRow, despite the class name.
    /// </summary>
    private ColumnMap tablea;

    /// <summary>
    /// Creates and registers the tables before any rows can be loaded. Tables.Add sets each table's
    /// DataSet, and adding a second table with a name already present throws
    /// DuplicateNameException, so the eight table names must stay distinct. A DataTable can belong
    /// to only one DataSet at a time, which is why every data set builds its own table instances.
    /// Tables index follows this Add order: ZdoSpak is Tables[0] and ZdoSpakPozKompletacja is
    /// Tables[7].
    /// </summary>
    public SubiektGTDataSet()
    {
        // DataSetName is the name the data set reports, and it becomes the root element name when
        // the data set is written as XML.
        DataSetName = "SubiektGTDataSet";
        tableato = new ZdoSpakColumns();
        Tables.Add(tableato);
        tableatp = new PackingPositionColumns();
        Tables.Add(tableatp);
        tableatq = new ProductWarehouseTable();
        Tables.Add(tableatq);
        tableatr = new DeliveryDataTable();
        Tables.Add(tableatr);
        tableats = new PermissionDataTable();
        Tables.Add(tableats);
        tableatt = new ResultTable();
        Tables.Add(tableatt);
        tableatu = new AssortmentPhotoDataTable();
        Tables.Add(tableatu);
        // Added last, so the ZdoSpakPozKompletacja table sits at index 7 even though its field is
        // declared with the others.
        tablea = new ColumnMap();
        Tables.Add(tablea);
    }

    /// <summary>
    /// ato returns the ZdoSpak table; atp, atq, atr, ats, att and atu return ZdoSpakPozPakowanie,
    /// TowarNaMagazynie, GarleLorGT_Doreczenie, GarleLorGT_UprawnieniaPobierzKompletacja,
    /// ZdoSpakJednosztukowe and GarleLorGT_Kompletacja_PobierzZdjecieAsortymentu in that order.
    /// </summary>
    public ZdoSpakColumns ato() { return tableato; }

    public PackingPositionColumns atp() { return tableatp; }

    public ProductWarehouseTable atq() { return tableatq; }

    public DeliveryDataTable atr() { return tableatr; }

    public PermissionDataTable ats() { return tableats; }

    public ResultTable att() { return tableatt; }

    public AssortmentPhotoDataTable atu() { return tableatu; }

    /// <summary>
    /// Returns the ColumnMap table instance (the ZdoSpakPozKompletacja table), not a single column
    /// or a mapping.
    /// </summary>
    public ColumnMap a() { return tablea; }

    /// <summary>
    /// A complete DataTable named ZdoSpak with ZdoSpakRow rows and thirty columns, not a column
    /// list as the class name suggests.
    /// </summary>
    public sealed class ZdoSpakColumns : TypedTableBase<ZdoSpakRow>
    {
        /// <summary>
        /// Each field keeps the DataColumn returned by Columns.Add, so the properties below give
        /// that exact object without a lookup by column name.
        /// </summary>
        private DataColumn columndok_Id;
        private DataColumn columndok_MagId;
        private DataColumn columndok_NrPelny;
        private DataColumn columndok_NrPelnyOryg;
        private DataColumn columndok_Uwagi;
        private DataColumn columnkh_Symbol;
        private DataColumn columnZewnNrZamowienia;
        private DataColumn columnStan;
        private DataColumn columnTypWysylki;
        private DataColumn columnTypWysylkiMozliwaZmiana;
        private DataColumn columnILPozycji;
        private DataColumn columnIloscPaczek;
        private DataColumn columnDluzyca_Ilosc;
        private DataColumn columnJestHurt;
        private DataColumn columnKomentarzKlienta;
        private DataColumn columnLokalizacje;
        private DataColumn columnNiesort;
        private DataColumn columnNiesort_DlugoscCm;
        private DataColumn columnNiesort_SzerokoscCm;
        private DataColumn columnNiesort_WysokoscCm;
        private DataColumn columnNrKuwety;
        private DataColumn columnObjetosc;
        private DataColumn columnOsobaPakujaca;
        private DataColumn columnOsobyPakujace;
        private DataColumn columnOstroznie;
        private DataColumn columnPaletowanie;
        private DataColumn columnSklep;
        private DataColumn columnWaga;
        private DataColumn columnWagi;
        private DataColumn columnrealiz_priorytet;

        /// <summary>
        /// The table name is set first, then the columns. Column ordinals follow the order of the
        /// Add calls: dok_Id is ordinal 0, dok_MagId 1 and realiz_priorytet 29, so inserting a
        /// column in the middle shifts the index of every later one. Adding a name that already
        /// exists throws DuplicateNameException. Columns added this way allow DBNull by default, so
        /// any field of a row may be null and should be checked with IsNull before it is cast.
        /// </summary>
        public ZdoSpakColumns()
        {
            TableName = "ZdoSpak";
            columndok_Id = Columns.Add("dok_Id", typeof(int));
            columndok_MagId = Columns.Add("dok_MagId", typeof(int));
            columndok_NrPelny = Columns.Add("dok_NrPelny", typeof(string));
            columndok_NrPelnyOryg = Columns.Add("dok_NrPelnyOryg", typeof(string));
            columndok_Uwagi = Columns.Add("dok_Uwagi", typeof(string));
            columnkh_Symbol = Columns.Add("kh_Symbol", typeof(string));
            // ZewnNrZamowienia is an int here, as it is in the ZdoSpakPozKompletacja and
            // GarleLorGT_Doreczenie tables, so values compare directly across those tables.
            columnZewnNrZamowienia = Columns.Add("ZewnNrZamowienia", typeof(int));
            columnStan = Columns.Add("Stan", typeof(int));
            columnTypWysylki = Columns.Add("TypWysylki", typeof(int));
            columnTypWysylkiMozliwaZmiana = Columns.Add("TypWysylkiMozliwaZmiana", typeof(bool));
            columnILPozycji = Columns.Add("ILPozycji", typeof(int));
            columnIloscPaczek = Columns.Add("IloscPaczek", typeof(int));
            columnDluzyca_Ilosc = Columns.Add("Dluzyca_Ilosc", typeof(int));
            columnJestHurt = Columns.Add("JestHurt", typeof(bool));
            columnKomentarzKlienta = Columns.Add("KomentarzKlienta", typeof(string));
            columnLokalizacje = Columns.Add("Lokalizacje", typeof(string));
            columnNiesort = Columns.Add("Niesort", typeof(bool));
            // The three Niesort_*Cm columns and Objetosc are decimal, while Waga is double, so
            // arithmetic that mixes them needs an explicit conversion.
            columnNiesort_DlugoscCm = Columns.Add("Niesort_DlugoscCm", typeof(decimal));
            columnNiesort_SzerokoscCm = Columns.Add("Niesort_SzerokoscCm", typeof(decimal));
            columnNiesort_WysokoscCm = Columns.Add("Niesort_WysokoscCm", typeof(decimal));
            columnNrKuwety = Columns.Add("NrKuwety", typeof(string));
            columnObjetosc = Columns.Add("Objetosc", typeof(decimal));
            columnOsobaPakujaca = Columns.Add("OsobaPakujaca", typeof(string));
            columnOsobyPakujace = Columns.Add("OsobyPakujace", typeof(string));
            columnOstroznie = Columns.Add("Ostroznie", typeof(bool));
            columnPaletowanie = Columns.Add("Paletowanie", typeof(bool));
            columnSklep = Columns.Add("Sklep", typeof(string));
            columnWaga = Columns.Add("Waga", typeof(double));
            columnWagi = Columns.Add("Wagi", typeof(string));
            // An Int64 column; reading it into an int needs a narrowing cast, which fails at run
            // time for values above Int32.MaxValue when checked.
            columnrealiz_priorytet = Columns.Add("realiz_priorytet", typeof(long));
        }

        /// <summary>
        /// These properties return the stored columns, so row[table.StanColumn] reads a field
        /// without a name lookup, and a held reference stays valid even if ColumnName is changed
        /// later.
        /// </summary>
        public DataColumn dok_IdColumn { get { return columndok_Id; } }
        public DataColumn dok_MagIdColumn { get { return columndok_MagId; } }
        public DataColumn dok_NrPelnyColumn { get { return columndok_NrPelny; } }
        public DataColumn dok_NrPelnyOrygColumn { get { return columndok_NrPelnyOryg; } }
        public DataColumn dok_UwagiColumn { get { return columndok_Uwagi; } }
        public DataColumn kh_SymbolColumn { get { return columnkh_Symbol; } }
        public DataColumn ZewnNrZamowieniaColumn { get { return columnZewnNrZamowienia; } }
        public DataColumn StanColumn { get { return columnStan; } }
        public DataColumn TypWysylkiColumn { get { return columnTypWysylki; } }
        public DataColumn TypWysylkiMozliwaZmianaColumn { get { return columnTypWysylkiMozliwaZmiana; } }
        public DataColumn ILPozycjiColumn { get { return columnILPozycji; } }
        public DataColumn IloscPaczekColumn { get { return columnIloscPaczek; } }
        public DataColumn Dluzyca_IloscColumn { get { return columnDluzyca_Ilosc; } }
        public DataColumn JestHurtColumn { get { return columnJestHurt; } }
        public DataColumn KomentarzKlientaColumn { get { return columnKomentarzKlienta; } }
        public DataColumn LokalizacjeColumn { get { return columnLokalizacje; } }
        public DataColumn NiesortColumn { get { return columnNiesort; } }
        public DataColumn Niesort_DlugoscCmColumn { get { return columnNiesort_DlugoscCm; } }
        public DataColumn Niesort_SzerokoscCmColumn { get { return columnNiesort_SzerokoscCm; } }
        public DataColumn Niesort_WysokoscCmColumn { get { return columnNiesort_WysokoscCm; } }
        public DataColumn NrKuwetyColumn { get { return columnNrKuwety; } }
        public DataColumn ObjetoscColumn { get { return columnObjetosc; } }
        public DataColumn OsobaPakujacaColumn { get { return columnOsobaPakujaca; } }
        public DataColumn OsobyPakujaceColumn { get { return columnOsobyPakujace; } }
        public DataColumn OstroznieColumn { get { return columnOstroznie; } }
        public DataColumn PaletowanieColumn { get { return columnPaletowanie; } }
        public DataColumn SklepColumn { get { return columnSklep; } }
        public DataColumn WagaColumn { get { return columnWaga; } }
        public DataColumn WagiColumn { get { return columnWagi; } }
        public DataColumn realiz_priorytetColumn { get { return columnrealiz_priorytet; } }

        /// <summary>
        /// Raised from OnRowChanged after each completed row change, with the ZdoSpakRow and the
        /// DataRowAction that caused it.
        /// </summary>
        public event EventHandler<ItemCreateEventArgs> RowEvent;

        /// <summary>
        /// Returns Rows.Count, which counts rows added to the table, including rows marked Deleted
        /// until AcceptChanges removes them; rows made by NewRow but never added are not counted,
        /// and an empty table gives 0.
        /// </summary>
        public int auu()
        {
            return Rows.Count;
        }

        /// <summary>
        /// DataTable calls this whenever it makes a row, through NewRow or while loading data, so
        /// every row of this table is a ZdoSpakRow; the cast in OnRowChanged succeeds only because
        /// of this.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ZdoSpakRow(builder);
        }

        /// <summary>
        /// Tells the DataTable which row type to use when it builds arrays of its rows, so such
        /// arrays hold ZdoSpakRow elements.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(ZdoSpakRow);
        }

        /// <summary>
        /// Calls the base first, so the standard RowChanged subscribers see a change before
        /// RowEvent does. For example, Rows.Add(row) arrives with Action Add, setting a field
        /// outside BeginEdit with Change, and row.Delete() with Delete. When no handler is attached
        /// the null check skips the event entirely.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (RowEvent != null)
                RowEvent(this, new ItemCreateEventArgs((ZdoSpakRow)e.Row, e.Action));
        }
    }

    /// <summary>
    /// A complete DataTable named ZdoSpakPozKompletacja with ZdoSpakPozKompletacjaRow rows and
    /// forty-two columns; it is the table the data set's a() accessor returns.
    /// </summary>
    public sealed class ColumnMap : TypedTableBase<ZdoSpakPozKompletacjaRow>
    {
        private DataColumn columndok_Id;
        private DataColumn columndok_MagId;
        private DataColumn columnob_Id;
        private DataColumn columnkpl_Id;
        private DataColumn columntw_Id;
        private DataColumn columntw_Rodzaj;
        private DataColumn columntw_Symbol;
        private DataColumn columntw_Nazwa;
        private DataColumn columntw_JednMiary;
        private DataColumn columntw_Objetosc;
        private DataColumn columntw_LokalizacjaDomyslna;
        private DataColumn columnob_Ilosc;
        private DataColumn columnob_IloscMag;
        private DataColumn columnob_Jm;
        private DataColumn columnob_Opis;
        private DataColumn columnZewnNrZamowienia;
        private DataColumn columnNrKuwety;
        private DataColumn columnIloscWKompletacji;
        private DataColumn columnIlosciNaPaletach;
        private DataColumn columnKodySeryjne;
        private DataColumn columnatr_KodSeryjny_Wymagany;
        private DataColumn columnzd_ZdjecieDostepne;
        private DataColumn columnPomijaj;
        private DataColumn columnProblem;
        private DataColumn columnProblemTxt;
        private DataColumn columnProblem_IloscNaMagazynie;
        private DataColumn columnSpakowano;
        private DataColumn columnWKoszyku;
        private DataColumn columnZweryfikowano;
        private DataColumn columnMapaAtrybut;
        private DataColumn columnMapaLokalizacjaId;
        private DataColumn columnMapaLokalizacjaKod;
        private DataColumn columnMapaStanDataWazn;
        private DataColumn columnMapaStanId;
        private DataColumn columnMapaStanIlosc;
        private DataColumn columnMapaStanIloscRazem;
        private DataColumn columnMapaStanIloscUszk;
        private DataColumn columnPobranieAtrybut;
        private DataColumn columnPobranieDataWazn;
        private DataColumn columnPobranieId;
        private DataColumn columnPobranieIlosc;
        private DataColumn columnPobranieLokalizacjaKod;

        /// <summary>
        /// Ordinals again follow the Add order: dok_Id is 0, MapaStanDataWazn is 32 and
        /// PobranieLokalizacjaKod is 41. The Mapa* and Pobranie* columns are added as two
        /// consecutive groups after the flag and text columns.
        /// </summary>
        public ColumnMap()
        {
            TableName = "ZdoSpakPozKompletacja";
            columndok_Id = Columns.Add("dok_Id", typeof(int));
            columndok_MagId = Columns.Add("dok_MagId", typeof(int));
            columnob_Id = Columns.Add("ob_Id", typeof(int));
            columnkpl_Id = Columns.Add("kpl_Id", typeof(int));
            columntw_Id = Columns.Add("tw_Id", typeof(int));
            columntw_Rodzaj = Columns.Add("tw_Rodzaj", typeof(int));
            columntw_Symbol = Columns.Add("tw_Symbol", typeof(string));
            columntw_Nazwa = Columns.Add("tw_Nazwa", typeof(string));
            columntw_JednMiary = Columns.Add("tw_JednMiary", typeof(string));
            columntw_Objetosc = Columns.Add("tw_Objetosc", typeof(decimal));
            columntw_LokalizacjaDomyslna = Columns.Add("tw_LokalizacjaDomyslna", typeof(string));
            // ob_Ilosc, ob_IloscMag and IloscWKompletacji are decimal, while
            // Problem_IloscNaMagazynie below is an int, so comparing them means converting one
            // side.
            columnob_Ilosc = Columns.Add("ob_Ilosc", typeof(decimal));
            columnob_IloscMag = Columns.Add("ob_IloscMag", typeof(decimal));
            columnob_Jm = Columns.Add("ob_Jm", typeof(string));
            columnob_Opis = Columns.Add("ob_Opis", typeof(string));
            columnZewnNrZamowienia = Columns.Add("ZewnNrZamowienia", typeof(int));
            columnNrKuwety = Columns.Add("NrKuwety", typeof(string));
            columnIloscWKompletacji = Columns.Add("IloscWKompletacji", typeof(decimal));
            columnIlosciNaPaletach = Columns.Add("IlosciNaPaletach", typeof(string));
            columnKodySeryjne = Columns.Add("KodySeryjne", typeof(string));
            columnatr_KodSeryjny_Wymagany = Columns.Add("atr_KodSeryjny_Wymagany", typeof(bool));
            columnzd_ZdjecieDostepne = Columns.Add("zd_ZdjecieDostepne", typeof(bool));
            columnPomijaj = Columns.Add("Pomijaj", typeof(bool));
            columnProblem = Columns.Add("Problem", typeof(bool));
            columnProblemTxt = Columns.Add("ProblemTxt", typeof(string));
            columnProblem_IloscNaMagazynie = Columns.Add("Problem_IloscNaMagazynie", typeof(int));
            columnSpakowano = Columns.Add("Spakowano", typeof(bool));
            columnWKoszyku = Columns.Add("WKoszyku", typeof(bool));
            columnZweryfikowano = Columns.Add("Zweryfikowano", typeof(bool));
            columnMapaAtrybut = Columns.Add("MapaAtrybut", typeof(string));
            columnMapaLokalizacjaId = Columns.Add("MapaLokalizacjaId", typeof(int));
            columnMapaLokalizacjaKod = Columns.Add("MapaLokalizacjaKod", typeof(string));
            // The two DateTime columns hold DBNull when a row has no date, and casting DBNull to
            // DateTime throws InvalidCastException, so callers test IsNull first.
            columnMapaStanDataWazn = Columns.Add("MapaStanDataWazn", typeof(global::System.DateTime));
            columnMapaStanId = Columns.Add("MapaStanId", typeof(int));
            columnMapaStanIlosc = Columns.Add("MapaStanIlosc", typeof(decimal));
            columnMapaStanIloscRazem = Columns.Add("MapaStanIloscRazem", typeof(decimal));
            columnMapaStanIloscUszk = Columns.Add("MapaStanIloscUszk", typeof(decimal));
            columnPobranieAtrybut = Columns.Add("PobranieAtrybut", typeof(string));
            columnPobranieDataWazn = Columns.Add("PobranieDataWazn", typeof(global::System.DateTime));
            columnPobranieId = Columns.Add("PobranieId", typeof(int));
            columnPobranieIlosc = Columns.Add("PobranieIlosc", typeof(decimal));
            columnPobranieLokalizacjaKod = Columns.Add("PobranieLokalizacjaKod", typeof(string));
        }

        /// <summary>
        /// Read-only column accessors; each returns the DataColumn stored by the constructor, in
        /// the same order as the fields.
        /// </summary>
        public DataColumn dok_IdColumn { get { return columndok_Id; } }
        public DataColumn dok_MagIdColumn { get { return columndok_MagId; } }
        public DataColumn ob_IdColumn { get { return columnob_Id; } }
        public DataColumn kpl_IdColumn { get { return columnkpl_Id; } }
        public DataColumn tw_IdColumn { get { return columntw_Id; } }
        public DataColumn tw_RodzajColumn { get { return columntw_Rodzaj; } }
        public DataColumn tw_SymbolColumn { get { return columntw_Symbol; } }
        public DataColumn tw_NazwaColumn { get { return columntw_Nazwa; } }
        public DataColumn tw_JednMiaryColumn { get { return columntw_JednMiary; } }
        public DataColumn tw_ObjetoscColumn { get { return columntw_Objetosc; } }
        public DataColumn tw_LokalizacjaDomyslnaColumn { get { return columntw_LokalizacjaDomyslna; } }
        public DataColumn ob_IloscColumn { get { return columnob_Ilosc; } }
        public DataColumn ob_IloscMagColumn { get { return columnob_IloscMag; } }
        public DataColumn ob_JmColumn { get { return columnob_Jm; } }
        public DataColumn ob_OpisColumn { get { return columnob_Opis; } }
        public DataColumn ZewnNrZamowieniaColumn { get { return columnZewnNrZamowienia; } }
        public DataColumn NrKuwetyColumn { get { return columnNrKuwety; } }
        public DataColumn IloscWKompletacjiColumn { get { return columnIloscWKompletacji; } }
        public DataColumn IlosciNaPaletachColumn { get { return columnIlosciNaPaletach; } }
        public DataColumn KodySeryjneColumn { get { return columnKodySeryjne; } }
        public DataColumn atr_KodSeryjny_WymaganyColumn { get { return columnatr_KodSeryjny_Wymagany; } }
        public DataColumn zd_ZdjecieDostepneColumn { get { return columnzd_ZdjecieDostepne; } }
        public DataColumn PomijajColumn { get { return columnPomijaj; } }
        public DataColumn ProblemColumn { get { return columnProblem; } }
        public DataColumn ProblemTxtColumn { get { return columnProblemTxt; } }
        public DataColumn Problem_IloscNaMagazynieColumn { get { return columnProblem_IloscNaMagazynie; } }
        public DataColumn SpakowanoColumn { get { return columnSpakowano; } }
        public DataColumn WKoszykuColumn { get { return columnWKoszyku; } }
        public DataColumn ZweryfikowanoColumn { get { return columnZweryfikowano; } }
        public DataColumn MapaAtrybutColumn { get { return columnMapaAtrybut; } }
        public DataColumn MapaLokalizacjaIdColumn { get { return columnMapaLokalizacjaId; } }
        public DataColumn MapaLokalizacjaKodColumn { get { return columnMapaLokalizacjaKod; } }
        public DataColumn MapaStanDataWaznColumn { get { return columnMapaStanDataWazn; } }
        public DataColumn MapaStanIdColumn { get { return columnMapaStanId; } }
        public DataColumn MapaStanIloscColumn { get { return columnMapaStanIlosc; } }
        public DataColumn MapaStanIloscRazemColumn { get { return columnMapaStanIloscRazem; } }
        public DataColumn MapaStanIloscUszkColumn { get { return columnMapaStanIloscUszk; } }
        public DataColumn PobranieAtrybutColumn { get { return columnPobranieAtrybut; } }
        public DataColumn PobranieDataWaznColumn { get { return columnPobranieDataWazn; } }
        public DataColumn PobranieIdColumn { get { return columnPobranieId; } }
        public DataColumn PobranieIloscColumn { get { return columnPobranieIlosc; } }
        public DataColumn PobranieLokalizacjaKodColumn { get { return columnPobranieLokalizacjaKod; } }

        /// <summary>
        /// Raised from OnRowChanged with ItemChangeEventArgs, whose row is the typed
        /// ZdoSpakPozKompletacjaRow that changed.
        /// </summary>
        public event EventHandler<ItemChangeEventArgs> RowEvent;

        /// <summary>
        /// Row count of this table as Rows.Count reports it, so rows marked Deleted but not yet
        /// accepted are still included.
        /// </summary>
        public int avd()
        {
            return Rows.Count;
        }

        /// <summary>
        /// Makes every row of this table a ZdoSpakPozKompletacjaRow, which the cast in OnRowChanged
        /// depends on.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ZdoSpakPozKompletacjaRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(ZdoSpakPozKompletacjaRow);
        }

        /// <summary>
        /// Same pattern as the ZdoSpak table: standard notification first, then RowEvent with the
        /// typed row and action when a handler is attached.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (RowEvent != null)
                RowEvent(this, new ItemChangeEventArgs((ZdoSpakPozKompletacjaRow)e.Row, e.Action));
        }
    }

    /// <summary>
    /// A DataTable named ZdoSpakJednosztukowe with ZdoSpakJednosztukoweRow rows and seven columns;
    /// unlike most tables here it offers no row-count method, so callers use Rows.Count.
    /// </summary>
    public sealed class ResultTable : TypedTableBase<ZdoSpakJednosztukoweRow>
    {
        private DataColumn columndok_Ids;
        private DataColumn columndok_IdsCnt;
        private DataColumn columnTypWysylki;
        private DataColumn columntw_Id;
        private DataColumn columntw_Symbol;
        private DataColumn columntw_Nazwa;
        private DataColumn columnob_IloscMag;

        public ResultTable()
        {
            TableName = "ZdoSpakJednosztukowe";
            // dok_Ids is stored as text and dok_IdsCnt as a separate int; nothing in this table
            // ties the two together, so they agree only as far as the loaded data makes them.
            columndok_Ids = Columns.Add("dok_Ids", typeof(string));
            columndok_IdsCnt = Columns.Add("dok_IdsCnt", typeof(int));
            columnTypWysylki = Columns.Add("TypWysylki", typeof(int));
            columntw_Id = Columns.Add("tw_Id", typeof(int));
            columntw_Symbol = Columns.Add("tw_Symbol", typeof(string));
            columntw_Nazwa = Columns.Add("tw_Nazwa", typeof(string));
            // ob_IloscMag is decimal here, matching the column of the same name in
            // ZdoSpakPozKompletacja.
            columnob_IloscMag = Columns.Add("ob_IloscMag", typeof(decimal));
        }

        public DataColumn dok_IdsColumn { get { return columndok_Ids; } }
        public DataColumn dok_IdsCntColumn { get { return columndok_IdsCnt; } }
        public DataColumn TypWysylkiColumn { get { return columnTypWysylki; } }
        public DataColumn tw_IdColumn { get { return columntw_Id; } }
        public DataColumn tw_SymbolColumn { get { return columntw_Symbol; } }
        public DataColumn tw_NazwaColumn { get { return columntw_Nazwa; } }
        public DataColumn ob_IloscMagColumn { get { return columnob_IloscMag; } }

        /// <summary>
        /// Raised from OnRowChanged with ItemFillEventArgs for every action, not only for rows
        /// added while filling.
        /// </summary>
        public event EventHandler<ItemFillEventArgs> RowEvent;

        /// <summary>
        /// Every row this table makes is a ZdoSpakJednosztukoweRow, which keeps the cast in
        /// OnRowChanged from failing.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ZdoSpakJednosztukoweRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(ZdoSpakJednosztukoweRow);
        }

        /// <summary>
        /// Base notification first, then RowEvent when a handler is attached.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (RowEvent != null)
                RowEvent(this, new ItemFillEventArgs((ZdoSpakJednosztukoweRow)e.Row, e.Action));
        }
    }

    /// <summary>
    /// A DataTable named GarleLorGT_Doreczenie with GarleLorGT_DoreczenieRow rows and twenty-six
    /// columns, including the adrprzes_* address fields and a gross value with its currency.
    /// </summary>
    public sealed class DeliveryDataTable : TypedTableBase<GarleLorGT_DoreczenieRow>
    {
        private DataColumn columndok_Id;
        private DataColumn columndok_MagId;
        private DataColumn columndok_NrPelny;
        private DataColumn columndok_Uwagi;
        private DataColumn columnkh_Symbol;
        private DataColumn columnZewnNrZamowienia;
        private DataColumn columnStan;
        private DataColumn columnTypWysylki;
        private DataColumn columnTypWplaty;
        private DataColumn columnILPozycji;
        private DataColumn columnJestHurt;
        private DataColumn columnKomentarzKlienta;
        private DataColumn columnNrKuwety;
        private DataColumn columnNrNadawczy;
        private DataColumn columnNrNadawczy2;
        private DataColumn columnObjetosc;
        private DataColumn columnOsobaPakujaca;
        private DataColumn columnOsobyPakujace;
        private DataColumn columnadrprzes_BoxPocztowy;
        private DataColumn columnadrprzes_Kod;
        private DataColumn columnadrprzes_Miejscowosc;
        private DataColumn columnadrprzes_NazwaPelna;
        private DataColumn columnadrprzes_Panstwo;
        private DataColumn columnadrprzes_Telefon;
        private DataColumn columndokument_DokWartBrutto;
        private DataColumn columndokument_DokWartBruttoWaluta;

        /// <summary>
        /// Ordinals follow the Add order: dok_Id is 0, TypWplaty 8, adrprzes_BoxPocztowy 18 and
        /// dokument_DokWartBruttoWaluta 25.
        /// </summary>
        public DeliveryDataTable()
        {
            TableName = "GarleLorGT_Doreczenie";
            columndok_Id = Columns.Add("dok_Id", typeof(int));
            columndok_MagId = Columns.Add("dok_MagId", typeof(int));
            columndok_NrPelny = Columns.Add("dok_NrPelny", typeof(string));
            columndok_Uwagi = Columns.Add("dok_Uwagi", typeof(string));
            columnkh_Symbol = Columns.Add("kh_Symbol", typeof(string));
            columnZewnNrZamowienia = Columns.Add("ZewnNrZamowienia", typeof(int));
            columnStan = Columns.Add("Stan", typeof(int));
            columnTypWysylki = Columns.Add("TypWysylki", typeof(int));
            columnTypWplaty = Columns.Add("TypWplaty", typeof(int));
            columnILPozycji = Columns.Add("ILPozycji", typeof(int));
            columnJestHurt = Columns.Add("JestHurt", typeof(bool));
            columnKomentarzKlienta = Columns.Add("KomentarzKlienta", typeof(string));
            columnNrKuwety = Columns.Add("NrKuwety", typeof(string));
            columnNrNadawczy = Columns.Add("NrNadawczy", typeof(string));
            columnNrNadawczy2 = Columns.Add("NrNadawczy2", typeof(string));
            columnObjetosc = Columns.Add("Objetosc", typeof(decimal));
            columnOsobaPakujaca = Columns.Add("OsobaPakujaca", typeof(string));
            columnOsobyPakujace = Columns.Add("OsobyPakujace", typeof(string));
            columnadrprzes_BoxPocztowy = Columns.Add("adrprzes_BoxPocztowy", typeof(string));
            columnadrprzes_Kod = Columns.Add("adrprzes_Kod", typeof(string));
            columnadrprzes_Miejscowosc = Columns.Add("adrprzes_Miejscowosc", typeof(string));
            columnadrprzes_NazwaPelna = Columns.Add("adrprzes_NazwaPelna", typeof(string));
            columnadrprzes_Panstwo = Columns.Add("adrprzes_Panstwo", typeof(string));
            columnadrprzes_Telefon = Columns.Add("adrprzes_Telefon", typeof(string));
            // The gross value is a decimal and its currency is kept as text in the next column, so
            // the amount alone does not say which currency it is in.
            columndokument_DokWartBrutto = Columns.Add("dokument_DokWartBrutto", typeof(decimal));
            columndokument_DokWartBruttoWaluta = Columns.Add("dokument_DokWartBruttoWaluta", typeof(string));
        }

        public DataColumn dok_IdColumn { get { return columndok_Id; } }
        public DataColumn dok_MagIdColumn { get { return columndok_MagId; } }
        public DataColumn dok_NrPelnyColumn { get { return columndok_NrPelny; } }
        public DataColumn dok_UwagiColumn { get { return columndok_Uwagi; } }
        public DataColumn kh_SymbolColumn { get { return columnkh_Symbol; } }
        public DataColumn ZewnNrZamowieniaColumn { get { return columnZewnNrZamowienia; } }
        public DataColumn StanColumn { get { return columnStan; } }
        public DataColumn TypWysylkiColumn { get { return columnTypWysylki; } }
        public DataColumn TypWplatyColumn { get { return columnTypWplaty; } }
        public DataColumn ILPozycjiColumn { get { return columnILPozycji; } }
        public DataColumn JestHurtColumn { get { return columnJestHurt; } }
        public DataColumn KomentarzKlientaColumn { get { return columnKomentarzKlienta; } }
        public DataColumn NrKuwetyColumn { get { return columnNrKuwety; } }
        public DataColumn NrNadawczyColumn { get { return columnNrNadawczy; } }
        public DataColumn NrNadawczy2Column { get { return columnNrNadawczy2; } }
        public DataColumn ObjetoscColumn { get { return columnObjetosc; } }
        public DataColumn OsobaPakujacaColumn { get { return columnOsobaPakujaca; } }
        public DataColumn OsobyPakujaceColumn { get { return columnOsobyPakujace; } }
        public DataColumn adrprzes_BoxPocztowyColumn { get { return columnadrprzes_BoxPocztowy; } }
        public DataColumn adrprzes_KodColumn { get { return columnadrprzes_Kod; } }
        public DataColumn adrprzes_MiejscowoscColumn { get { return columnadrprzes_Miejscowosc; } }
        public DataColumn adrprzes_NazwaPelnaColumn { get { return columnadrprzes_NazwaPelna; } }
        public DataColumn adrprzes_PanstwoColumn { get { return columnadrprzes_Panstwo; } }
        public DataColumn adrprzes_TelefonColumn { get { return columnadrprzes_Telefon; } }
        public DataColumn dokument_DokWartBruttoColumn { get { return columndokument_DokWartBrutto; } }
        public DataColumn dokument_DokWartBruttoWalutaColumn { get { return columndokument_DokWartBruttoWaluta; } }

        /// <summary>
        /// Raised from OnRowChanged with ItemResetEventArgs; the action inside says what happened,
        /// whatever the args class is called.
        /// </summary>
        public event EventHandler<ItemResetEventArgs> RowEvent;

        /// <summary>
        /// Every row of this table is a GarleLorGT_DoreczenieRow, so the cast in OnRowChanged
        /// holds.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new GarleLorGT_DoreczenieRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(GarleLorGT_DoreczenieRow);
        }

        /// <summary>
        /// Base notification first, then RowEvent when a handler is attached.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (RowEvent != null)
                RowEvent(this, new ItemResetEventArgs((GarleLorGT_DoreczenieRow)e.Row, e.Action));
        }
    }

    /// <summary>
    /// A DataTable named GarleLorGT_Kompletacja_PobierzZdjecieAsortymentu with four columns, one of
    /// them binary.
    /// </summary>
    public sealed class AssortmentPhotoDataTable : TypedTableBase<GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow>
    {
        private DataColumn columnzd_Id;
        private DataColumn columnzd_Glowne;
        private DataColumn columnzd_Zdjecie;
        private DataColumn columnzdjecia_Ids;

        public AssortmentPhotoDataTable()
        {
            TableName = "GarleLorGT_Kompletacja_PobierzZdjecieAsortymentu";
            columnzd_Id = Columns.Add("zd_Id", typeof(int));
            columnzd_Glowne = Columns.Add("zd_Glowne", typeof(bool));
            // A byte[] column: a row holds the array or DBNull, so readers test IsNull before
            // casting the value to byte[].
            columnzd_Zdjecie = Columns.Add("zd_Zdjecie", typeof(byte[]));
            columnzdjecia_Ids = Columns.Add("zdjecia_Ids", typeof(string));
        }

        public DataColumn zd_IdColumn { get { return columnzd_Id; } }
        public DataColumn zd_GlowneColumn { get { return columnzd_Glowne; } }
        public DataColumn zd_ZdjecieColumn { get { return columnzd_Zdjecie; } }
        public DataColumn zdjecia_IdsColumn { get { return columnzdjecia_Ids; } }

        /// <summary>
        /// Raised from OnRowChanged with ItemAddEventArgs for any action, including Change and
        /// Delete, despite the args name.
        /// </summary>
        public event EventHandler<ItemAddEventArgs> RowEvent;

        /// <summary>
        /// Rows.Count of this table, for example 0 when nothing has been loaded.
        /// </summary>
        public int auk()
        {
            return Rows.Count;
        }

        /// <summary>
        /// Makes every row of this table a GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow,
        /// which the cast in OnRowChanged needs.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow);
        }

        /// <summary>
        /// Base notification first, then RowEvent when a handler is attached.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (RowEvent != null)
                RowEvent(this, new ItemAddEventArgs((GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow)e.Row, e.Action));
        }
    }

    /// <summary>
    /// A DataTable named GarleLorGT_UprawnieniaPobierzKompletacja with five columns: an int id, a
    /// bool upr_nadane and three text columns.
    /// </summary>
    public sealed class PermissionDataTable : TypedTableBase<GarleLorGT_UprawnieniaPobierzKompletacjaRow>
    {
        private DataColumn columnuprtyp_EnumId;
        private DataColumn columnupr_nadane;
        private DataColumn columnuprtyp_EnumName;
        private DataColumn columnuprtyp_nazwaUprawnienia;
        private DataColumn columnuprtyp_opis_dodatkowy;

        /// <summary>
        /// Ordinals follow the Add order: uprtyp_EnumId is 0, upr_nadane 1 and
        /// uprtyp_opis_dodatkowy 4.
        /// </summary>
        public PermissionDataTable()
        {
            TableName = "GarleLorGT_UprawnieniaPobierzKompletacja";
            columnuprtyp_EnumId = Columns.Add("uprtyp_EnumId", typeof(int));
            columnupr_nadane = Columns.Add("upr_nadane", typeof(bool));
            columnuprtyp_EnumName = Columns.Add("uprtyp_EnumName", typeof(string));
            columnuprtyp_nazwaUprawnienia = Columns.Add("uprtyp_nazwaUprawnienia", typeof(string));
            columnuprtyp_opis_dodatkowy = Columns.Add("uprtyp_opis_dodatkowy", typeof(string));
        }

        public DataColumn uprtyp_EnumIdColumn { get { return columnuprtyp_EnumId; } }
        public DataColumn upr_nadaneColumn { get { return columnupr_nadane; } }
        public DataColumn uprtyp_EnumNameColumn { get { return columnuprtyp_EnumName; } }
        public DataColumn uprtyp_nazwaUprawnieniaColumn { get { return columnuprtyp_nazwaUprawnienia; } }
        public DataColumn uprtyp_opis_dodatkowyColumn { get { return columnuprtyp_opis_dodatkowy; } }

        /// <summary>
        /// Raised from OnRowChanged with ItemRemoveEventArgs for every action, not only removals.
        /// </summary>
        public event EventHandler<ItemRemoveEventArgs> RowEvent;

        /// <summary>
        /// Rows.Count of this table, including rows marked Deleted until changes are accepted.
        /// </summary>
        public int aup()
        {
            return Rows.Count;
        }

        /// <summary>
        /// Makes every row of this table a GarleLorGT_UprawnieniaPobierzKompletacjaRow for the cast
        /// in OnRowChanged.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new GarleLorGT_UprawnieniaPobierzKompletacjaRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(GarleLorGT_UprawnieniaPobierzKompletacjaRow);
        }

        /// <summary>
        /// Base notification first, then RowEvent when a handler is attached.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (RowEvent != null)
                RowEvent(this, new ItemRemoveEventArgs((GarleLorGT_UprawnieniaPobierzKompletacjaRow)e.Row, e.Action));
        }
    }

    /// <summary>
    /// A DataTable named TowarNaMagazynie with TowarNaMagazynieRow rows and twenty-eight columns;
    /// most columns are also reachable through the internal one-letter methods further down.
    /// </summary>
    public sealed class ProductWarehouseTable : TypedTableBase<TowarNaMagazynieRow>
    {
        private DataColumn columntw_Id;
        private DataColumn columntw_Symbol;
        private DataColumn columntw_Nazwa;
        private DataColumn columntw_PodstKodKresk;
        private DataColumn columntw_LokalizacjaDomyslna;
        private DataColumn columntw_Objetosc;
        private DataColumn columntw_Masa;
        private DataColumn columntw_Wysokosc;
        private DataColumn columntw_Szerokosc;
        private DataColumn columntw_Glebokosc;
        private DataColumn columntw_DniWaznosc;
        private DataColumn columntw_KontrolaTW;
        private DataColumn columntw_Usuniety;
        private DataColumn columntw_Zablokowany;
        private DataColumn columntw_Rodzaj;
        private DataColumn columnzd_ZdjecieDostepne;
        private DataColumn columnzd_Zdjecie;
        private DataColumn columnzd_Glowne;
        private DataColumn columnkk_Kod;
        private DataColumn columnst_Stan;
        private DataColumn columnst_MagId;
        private DataColumn columnst_StanWKompletacji;
        private DataColumn columnst_StanRez;
        private DataColumn columnst_StanWRemamencie;
        private DataColumn columnMapaStanIloscRazem;
        private DataColumn columnMapaStanIlosc;
        private DataColumn columnMapaLokalizacjaKod;
        private DataColumn columnRANK;

        /// <summary>
        /// Ordinals follow the Add order: tw_Id is 0, st_MagId 20 and RANK 27. zd_Zdjecie is a
        /// byte[] column and RANK an Int64, so both need IsNull checks and matching casts when
        /// read.
        /// </summary>
        public ProductWarehouseTable()
        {
            TableName = "TowarNaMagazynie";
            columntw_Id = Columns.Add("tw_Id", typeof(int));
            columntw_Symbol = Columns.Add("tw_Symbol", typeof(string));
            columntw_Nazwa = Columns.Add("tw_Nazwa", typeof(string));
            columntw_PodstKodKresk = Columns.Add("tw_PodstKodKresk", typeof(string));
            columntw_LokalizacjaDomyslna = Columns.Add("tw_LokalizacjaDomyslna", typeof(string));
            columntw_Objetosc = Columns.Add("tw_Objetosc", typeof(decimal));
            columntw_Masa = Columns.Add("tw_Masa", typeof(decimal));
            columntw_Wysokosc = Columns.Add("tw_Wysokosc", typeof(decimal));
            columntw_Szerokosc = Columns.Add("tw_Szerokosc", typeof(decimal));
            columntw_Glebokosc = Columns.Add("tw_Glebokosc", typeof(decimal));
            columntw_DniWaznosc = Columns.Add("tw_DniWaznosc", typeof(int));
            columntw_KontrolaTW = Columns.Add("tw_KontrolaTW", typeof(bool));
            columntw_Usuniety = Columns.Add("tw_Usuniety", typeof(bool));
            columntw_Zablokowany = Columns.Add("tw_Zablokowany", typeof(bool));
            columntw_Rodzaj = Columns.Add("tw_Rodzaj", typeof(int));
            columnzd_ZdjecieDostepne = Columns.Add("zd_ZdjecieDostepne", typeof(bool));
            columnzd_Zdjecie = Columns.Add("zd_Zdjecie", typeof(byte[]));
            columnzd_Glowne = Columns.Add("zd_Glowne", typeof(bool));
            columnkk_Kod = Columns.Add("kk_Kod", typeof(string));
            columnst_Stan = Columns.Add("st_Stan", typeof(decimal));
            columnst_MagId = Columns.Add("st_MagId", typeof(int));
            columnst_StanWKompletacji = Columns.Add("st_StanWKompletacji", typeof(decimal));
            columnst_StanRez = Columns.Add("st_StanRez", typeof(decimal));
            columnst_StanWRemamencie = Columns.Add("st_StanWRemamencie", typeof(decimal));
            columnMapaStanIloscRazem = Columns.Add("MapaStanIloscRazem", typeof(decimal));
            columnMapaStanIlosc = Columns.Add("MapaStanIlosc", typeof(decimal));
            columnMapaLokalizacjaKod = Columns.Add("MapaLokalizacjaKod", typeof(string));
            columnRANK = Columns.Add("RANK", typeof(long));
        }

        /// <summary>
        /// Public column accessors returning the fields set in the constructor.
        /// </summary>
        public DataColumn tw_IdColumn { get { return columntw_Id; } }
        public DataColumn tw_SymbolColumn { get { return columntw_Symbol; } }
        public DataColumn tw_NazwaColumn { get { return columntw_Nazwa; } }
        public DataColumn tw_PodstKodKreskColumn { get { return columntw_PodstKodKresk; } }
        public DataColumn tw_LokalizacjaDomyslnaColumn { get { return columntw_LokalizacjaDomyslna; } }
        public DataColumn tw_ObjetoscColumn { get { return columntw_Objetosc; } }
        public DataColumn tw_MasaColumn { get { return columntw_Masa; } }
        public DataColumn tw_WysokoscColumn { get { return columntw_Wysokosc; } }
        public DataColumn tw_SzerokoscColumn { get { return columntw_Szerokosc; } }
        public DataColumn tw_GlebokoscColumn { get { return columntw_Glebokosc; } }
        public DataColumn tw_DniWaznoscColumn { get { return columntw_DniWaznosc; } }
        public DataColumn tw_KontrolaTWColumn { get { return columntw_KontrolaTW; } }
        public DataColumn tw_UsunietyColumn { get { return columntw_Usuniety; } }
        public DataColumn tw_ZablokowanyColumn { get { return columntw_Zablokowany; } }
        public DataColumn tw_RodzajColumn { get { return columntw_Rodzaj; } }
        public DataColumn zd_ZdjecieDostepneColumn { get { return columnzd_ZdjecieDostepne; } }
        public DataColumn zd_ZdjecieColumn { get { return columnzd_Zdjecie; } }
        public DataColumn zd_GlowneColumn { get { return columnzd_Glowne; } }
        public DataColumn kk_KodColumn { get { return columnkk_Kod; } }
        public DataColumn st_StanColumn { get { return columnst_Stan; } }
        public DataColumn st_MagIdColumn { get { return columnst_MagId; } }
        public DataColumn st_StanWKompletacjiColumn { get { return columnst_StanWKompletacji; } }
        public DataColumn st_StanRezColumn { get { return columnst_StanRez; } }
        public DataColumn st_StanWRemamencieColumn { get { return columnst_StanWRemamencie; } }
        public DataColumn MapaStanIloscRazemColumn { get { return columnMapaStanIloscRazem; } }
        public DataColumn MapaStanIloscColumn { get { return columnMapaStanIlosc; } }
        public DataColumn MapaLokalizacjaKodColumn { get { return columnMapaLokalizacjaKod; } }
        public DataColumn RANKColumn { get { return columnRANK; } }

        /// <summary>
        /// Each internal one-letter method returns the same DataColumn as the named property it
        /// calls, so either route gives the identical object. tw_Symbol, tw_Nazwa,
        /// tw_PodstKodKresk, tw_KontrolaTW and tw_Usuniety are reached only through their named
        /// properties.
        /// </summary>
        internal global::System.Data.DataColumn d() { return this.tw_LokalizacjaDomyslnaColumn; }

        internal global::System.Data.DataColumn e() { return this.tw_ObjetoscColumn; }

        internal global::System.Data.DataColumn f() { return this.tw_MasaColumn; }

        internal global::System.Data.DataColumn g() { return this.tw_WysokoscColumn; }

        internal global::System.Data.DataColumn h() { return this.tw_SzerokoscColumn; }

        internal global::System.Data.DataColumn i() { return this.tw_GlebokoscColumn; }

        internal global::System.Data.DataColumn j() { return this.tw_DniWaznoscColumn; }

        internal global::System.Data.DataColumn m() { return this.tw_ZablokowanyColumn; }

        internal global::System.Data.DataColumn n() { return this.zd_ZdjecieDostepneColumn; }

        internal global::System.Data.DataColumn o() { return this.zd_ZdjecieColumn; }

        internal global::System.Data.DataColumn p() { return this.zd_GlowneColumn; }

        internal global::System.Data.DataColumn q() { return this.kk_KodColumn; }

        internal global::System.Data.DataColumn r() { return this.st_StanColumn; }

        internal global::System.Data.DataColumn s() { return this.st_MagIdColumn; }

        /// <summary>
        /// t() returns tw_IdColumn, ordinal 0, even though it sits after s() in this list; the
        /// letters do not follow the column order.
        /// </summary>
        internal global::System.Data.DataColumn t() { return this.tw_IdColumn; }

        internal global::System.Data.DataColumn u() { return this.st_StanWKompletacjiColumn; }

        internal global::System.Data.DataColumn v() { return this.st_StanRezColumn; }

        internal global::System.Data.DataColumn w() { return this.st_StanWRemamencieColumn; }

        internal global::System.Data.DataColumn x() { return this.tw_RodzajColumn; }

        internal global::System.Data.DataColumn y() { return this.MapaStanIloscRazemColumn; }

        internal global::System.Data.DataColumn z() { return this.MapaStanIloscColumn; }

        /// <summary>
        /// A() and B() return the last two columns, MapaLokalizacjaKod and RANK.
        /// </summary>
        internal global::System.Data.DataColumn A() { return this.MapaLokalizacjaKodColumn; }

        internal global::System.Data.DataColumn B() { return this.RANKColumn; }

        /// <summary>
        /// Raised from OnRowChanged with ItemDeleteEventArgs for every action, such as Add or
        /// Change, not just deletions.
        /// </summary>
        public event EventHandler<ItemDeleteEventArgs> RowEvent;

        /// <summary>
        /// Rows.Count of this table, including rows marked Deleted until AcceptChanges.
        /// </summary>
        public int aua()
        {
            return Rows.Count;
        }

        /// <summary>
        /// Makes every row of this table a TowarNaMagazynieRow, which keeps the cast in
        /// OnRowChanged from failing.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new TowarNaMagazynieRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(TowarNaMagazynieRow);
        }

        /// <summary>
        /// Base notification first, then RowEvent when a handler is attached.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (RowEvent != null)
                RowEvent(this, new ItemDeleteEventArgs((TowarNaMagazynieRow)e.Row, e.Action));
        }
    }

    /// <summary>
    /// Immutable pair of the changed ZdoSpakPozKompletacjaRow and its action, built by
    /// ColumnMap.OnRowChanged; both fields are readonly and set only in the constructor.
    /// </summary>
    public sealed class ItemChangeEventArgs : EventArgs
    {
        private readonly ZdoSpakPozKompletacjaRow row;
        private readonly DataRowAction action;

        public ItemChangeEventArgs(ZdoSpakPozKompletacjaRow row, DataRowAction action)
        {
            this.row = row;
            this.action = action;
        }

        /// <summary>
        /// Returns the row object itself, so changes made through it go straight into the table and
        /// raise a new RowEvent.
        /// </summary>
        public ZdoSpakPozKompletacjaRow GetRow()
        {
            return row;
        }

        /// <summary>
        /// The action says what happened to the row, for example Add after Rows.Add, Change after a
        /// field edit, Delete after row.Delete(), Commit after AcceptChanges and Rollback after
        /// RejectChanges.
        /// </summary>
        public DataRowAction GetAction()
        {
            return action;
        }
    }

    /// <summary>
    /// Row and action pair built by ResultTable.OnRowChanged, holding a ZdoSpakJednosztukoweRow.
    /// </summary>
    public sealed class ItemFillEventArgs : EventArgs
    {
        private readonly ZdoSpakJednosztukoweRow row;
        private readonly DataRowAction action;

        public ItemFillEventArgs(ZdoSpakJednosztukoweRow row, DataRowAction action)
        {
            this.row = row;
            this.action = action;
        }

        /// <summary>
        /// Returns the live row, not a copy.
        /// </summary>
        public ZdoSpakJednosztukoweRow GetRow()
        {
            return row;
        }

        public DataRowAction GetAction()
        {
            return action;
        }
    }

    /// <summary>
    /// Row and action pair built by DeliveryDataTable.OnRowChanged; its name does not limit the
    /// action, which can be any DataRowAction.
    /// </summary>
    public sealed class ItemResetEventArgs : EventArgs
    {
        private readonly GarleLorGT_DoreczenieRow row;
        private readonly DataRowAction action;

        public ItemResetEventArgs(GarleLorGT_DoreczenieRow row, DataRowAction action)
        {
            this.row = row;
            this.action = action;
        }

        /// <summary>
        /// Returns the live GarleLorGT_DoreczenieRow that changed.
        /// </summary>
        public GarleLorGT_DoreczenieRow GetRow()
        {
            return row;
        }

        public DataRowAction GetAction()
        {
            return action;
        }
    }

    /// <summary>
    /// Row and action pair built by AssortmentPhotoDataTable.OnRowChanged; the action field, not
    /// the class name, tells whether the row was added, changed or deleted.
    /// </summary>
    public sealed class ItemAddEventArgs : EventArgs
    {
        private readonly GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow row;
        private readonly DataRowAction action;

        public ItemAddEventArgs(GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow row, DataRowAction action)
        {
            this.row = row;
            this.action = action;
        }

        /// <summary>
        /// Returns the live row, whose photo bytes may be DBNull.
        /// </summary>
        public GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow GetRow()
        {
            return row;
        }

        public DataRowAction GetAction()
        {
            return action;
        }
    }

    /// <summary>
    /// Row and action pair built by PermissionDataTable.OnRowChanged, for any action, not only
    /// removals.
    /// </summary>
    public sealed class ItemRemoveEventArgs : EventArgs
    {
        private readonly GarleLorGT_UprawnieniaPobierzKompletacjaRow row;
        private readonly DataRowAction action;

        public ItemRemoveEventArgs(GarleLorGT_UprawnieniaPobierzKompletacjaRow row, DataRowAction action)
        {
            this.row = row;
            this.action = action;
        }

        /// <summary>
        /// Returns the live GarleLorGT_UprawnieniaPobierzKompletacjaRow.
        /// </summary>
        public GarleLorGT_UprawnieniaPobierzKompletacjaRow GetRow()
        {
            return row;
        }

        public DataRowAction GetAction()
        {
            return action;
        }
    }

    /// <summary>
    /// Row and action pair built by ProductWarehouseTable.OnRowChanged; GetAction can return Add or
    /// Change as well as Delete.
    /// </summary>
    public sealed class ItemDeleteEventArgs : EventArgs
    {
        private readonly TowarNaMagazynieRow row;
        private readonly DataRowAction action;

        public ItemDeleteEventArgs(TowarNaMagazynieRow row, DataRowAction action)
        {
            this.row = row;
            this.action = action;
        }

        /// <summary>
        /// Returns the live TowarNaMagazynieRow that changed.
        /// </summary>
        public TowarNaMagazynieRow GetRow()
        {
            return row;
        }

        public DataRowAction GetAction()
        {
            return action;
        }
    }

    public sealed partial class PackingPositionColumns
    {
        /// <summary>
        /// Columns of the ZdoSpakPozPakowanie table kept under generic field names; the properties
        /// below give each field its column name, for example PomijajColumn reads flag1Column and
        /// ProblemTxtColumn reads text9Column. The constructor does not assign these fields itself,
        /// so a property returns null while its field is unset.
        /// </summary>
        private DataColumn flag1Column;
        private DataColumn flag2Column;
        private DataColumn flag3Column;
        private DataColumn flag4Column;
        private DataColumn flag5Column;
        private DataColumn flag6Column;
        private DataColumn flag7Column;
        private DataColumn number1Column;
        private DataColumn number2Column;
        private DataColumn number3Column;
        private DataColumn number4Column;
        private DataColumn number5Column;
        private DataColumn number6Column;
        private DataColumn number7Column;
        private DataColumn number8Column;
        private DataColumn amount1Column;
        private DataColumn amount2Column;
        private DataColumn amount3Column;
        private DataColumn amount4Column;
        private DataColumn text1Column;
        private DataColumn text2Column;
        private DataColumn text3Column;
        private DataColumn text4Column;
        private DataColumn text5Column;
        private DataColumn text6Column;
        private DataColumn text7Column;
        private DataColumn text8Column;
        private DataColumn text9Column;

        /// <summary>
        /// Unlike the single RowEvent of the other tables, this table declares four separate events
        /// of ItemUpdateHandler, one per kind of notification named.
        /// </summary>
        public event ItemUpdateHandler rowChanged;
        public event ItemUpdateHandler rowChanging;
        public event ItemUpdateHandler rowDeleted;
        public event ItemUpdateHandler rowDeleting;

        /// <summary>
        /// Sets the table name, then calls BuildColumns; no column field is assigned directly in
        /// this constructor.
        /// </summary>
        public PackingPositionColumns()
        {
            TableName = "ZdoSpakPozPakowanie";
            BuildColumns();
        }

        /// <summary>
        /// Each of these 28 property names also appears on ColumnMap, the ZdoSpakPozKompletacja
        /// table; its Mapa*, Pobranie* and tw_LokalizacjaDomyslna columns have no counterpart among
        /// these properties.
        /// </summary>
        public DataColumn PomijajColumn { get { return flag1Column; } }
        public DataColumn ProblemColumn { get { return flag2Column; } }
        public DataColumn SpakowanoColumn { get { return flag3Column; } }
        public DataColumn WKoszykuColumn { get { return flag4Column; } }
        public DataColumn ZweryfikowanoColumn { get { return flag5Column; } }
        public DataColumn zd_ZdjecieDostepneColumn { get { return flag6Column; } }
        public DataColumn atr_KodSeryjny_WymaganyColumn { get { return flag7Column; } }
        /// <summary>
        /// The number fields start here: Problem_IloscNaMagazynie reads number1Column and tw_Rodzaj
        /// the last, number8Column.
        /// </summary>
        public DataColumn Problem_IloscNaMagazynieColumn { get { return number1Column; } }
        public DataColumn ob_IdColumn { get { return number2Column; } }
        public DataColumn tw_IdColumn { get { return number3Column; } }
        public DataColumn ZewnNrZamowieniaColumn { get { return number4Column; } }
        public DataColumn dok_IdColumn { get { return number5Column; } }
        public DataColumn kpl_IdColumn { get { return number6Column; } }
        public DataColumn dok_MagIdColumn { get { return number7Column; } }
        public DataColumn tw_RodzajColumn { get { return number8Column; } }
        /// <summary>
        /// The amount fields back the four quantity and volume columns, IloscWKompletacji through
        /// tw_Objetosc.
        /// </summary>
        public DataColumn IloscWKompletacjiColumn { get { return amount1Column; } }
        public DataColumn ob_IloscColumn { get { return amount2Column; } }
        public DataColumn ob_IloscMagColumn { get { return amount3Column; } }
        public DataColumn tw_ObjetoscColumn { get { return amount4Column; } }
        /// <summary>
        /// The text fields back nine columns, from ob_Opis in text1Column to ProblemTxt in
        /// text9Column.
        /// </summary>
        public DataColumn ob_OpisColumn { get { return text1Column; } }
        public DataColumn ob_JmColumn { get { return text2Column; } }
        public DataColumn NrKuwetyColumn { get { return text3Column; } }
        public DataColumn tw_SymbolColumn { get { return text4Column; } }
        public DataColumn tw_NazwaColumn { get { return text5Column; } }
        public DataColumn tw_JednMiaryColumn { get { return text6Column; } }
        public DataColumn KodySeryjneColumn { get { return text7Column; } }
        public DataColumn IlosciNaPaletachColumn { get { return text8Column; } }
        public DataColumn ProblemTxtColumn { get { return text9Column; } }

        /// <summary>
        /// Rows.Count of this table, including rows marked Deleted until AcceptChanges.
        /// </summary>
        public int avi()
        {
            return Rows.Count;
        }
    }
}
