/*
 * Answers barcode lookups, order and order-line queries and line updates straight from a SQL
 * Server database, turning dataset rows into web-service objects. Each public query or update
 * method logs its inputs and runs one or more adapters or a SqlCommandConfigurator over a single
 * connection, opened on first use and shared for the object's lifetime. None of these methods lets
 * an exception escape: the error is logged with stopwatch timings and returned through an out
 * ErrorMsg alongside null or false. Writes run inside a transaction that is committed only when
 * the returned error code is not positive. The two update methods then reload the current rows and
 * diff them against what the caller reports holding.
 */
namespace WelraVex
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using log4net;
    using ProviderGarleLorGTExt.GarleLorWeb;

    /// <summary>
    /// Owns one SqlConnection and one Stopwatch per instance, so an instance should be used by one
    /// caller at a time and disposed when done; every public call after construction may open the
    /// connection lazily through GetConnection.
    /// </summary>
    public class GarleLorGTProviderDb : IDisposable
    {
        /// <summary>
        /// log4net logger keyed by this type, so logging configuration for this class applies to
        /// all messages from LogDebug, LogError, GetConnection and Dispose.
        /// </summary>
        private ILog log = LogManager.GetLogger(typeof (GarleLorGTProviderDb));
        /// <summary>
        /// Started in the constructor; LogDebug and LogError read its total elapsed time to stamp
        /// each message.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// Elapsed milliseconds at the previous log call. LogDebug and LogError both update it, so
        /// each message's delta is measured from the last message of either kind.
        /// </summary>
        private long lastElapsedMs;
        /// <summary>
        /// Stays null until GetConnection succeeds, and is null again after Dispose; every adapter
        /// and transaction in this class is bound to this one instance.
        /// </summary>
        private SqlConnection connection;

        /// <summary>
        /// Does not open the database connection; it only checks that a connection string is
        /// configured, so a missing setting fails here rather than on the first query.
        /// </summary>
        public GarleLorGTProviderDb()
        {
            // An empty or missing connection string throws ArgumentException before any network
            // wait or stopwatch start, leaving the object unusable.
            if (String.IsNullOrEmpty(Settings.Default.DBDirectMethodsSQLConnectionString))
                throw new ArgumentException(StringDecoder.GetString(-1180359295));
            // Called before the stopwatch starts, so the timings in later log lines count from
            // after this call returns, not from object creation.
            new NetworkAddressProbe().WaitForNetwork();
            stopwatch = new Stopwatch();
            stopwatch.Start();
        }

        /// <summary>
        /// Prefixes the message with two timings: milliseconds since the previous log line and
        /// since construction. For example, if the previous call stamped 120 ms and the stopwatch
        /// now reads 350 ms, the delta is 230 and the total is 350.
        /// </summary>
        private void LogDebug(string message)
        {
            // The old value must be saved before lastElapsedMs is overwritten, otherwise the delta
            // would always be zero.
            long previousElapsedMs = lastElapsedMs;
            lastElapsedMs = stopwatch.ElapsedMilliseconds;
            ILog logger = log;
            string[] values = new string[5]
      {
        StringDecoder.GetString(-1180416715),
        (lastElapsedMs - previousElapsedMs).ToString(StringDecoder.GetString(-1180416707)),
        StringDecoder.GetString(-1180414985),
        lastElapsedMs.ToString(StringDecoder.GetString(-1180416707)),
        StringDecoder.GetString(-1180413467)
      };
            // The timing prefix is padded to at least 15 characters so messages start in the same
            // column when the prefix is short; a longer prefix is not cut.
            string str = string.Concat(values).PadRight(15) + message;
            logger.Debug(str);
        }

        /// <summary>
        /// Hides the password value in a connection string before it is written to a log; null or
        /// empty input is returned unchanged.
        /// </summary>
        private static string MaskPassword(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return connectionString;
            // Matches password or pwd in any letter case, optional spaces, then everything after
            // the equals sign up to the next semicolon. $1 keeps the key as written, so
            // "Server=s;Pwd = abc;Db=x" becomes "Server=s;Pwd=*****;Db=x".
            return Regex.Replace(connectionString, @"(password|pwd)\s*=[^;]*", "$1=*****", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Opens one connection on first use and keeps it for the life of this object. Every
        /// adapter and transaction here shares it until Dispose. Connection failures are logged
        /// with the password masked, then rethrown as ArgumentException carrying only the SQL error
        /// number and message. A failed open leaves the field empty, so the next call tries to
        /// open a connection again.
        /// </summary>
        private SqlConnection GetConnection()
        {
            // Only the first successful call opens a connection; later calls return the cached
            // instance.
            if (this.connection == null)
            {
                // Declared outside the try so both catch blocks can log it masked, even when
                // reading the setting itself failed and it is still empty.
                string connectionString = string.Empty;
                try
                {
                    connectionString = Settings.Default.DBDirectMethodsSQLConnectionString;
                    SqlConnection newConnection = new SqlConnection(connectionString);
                    // Open runs before the field is assigned, so a failed open never leaves a
                    // closed or half-built connection cached.
                    newConnection.Open();
                    // Assigned only after Open succeeds, which is what makes the next
                    // GetConnection call retry after a failure.
                    this.connection = newConnection;
                }
                catch (SqlException ex)
                {
                    // The log entry includes the masked connection string and the SqlException
                    // number; the exception itself is passed too, so the stack trace is kept in
                    // the log.
                    ILog logger = this.log;
                    object[] objArray = new object[6]
          {
            StringDecoder.GetString(-1180359066),
            MaskPassword(connectionString),
            StringDecoder.GetString(-1180405723),
            ex.Number,
            StringDecoder.GetString(-1180405692),
            ex.Message
          };
                    string str = string.Concat(objArray);
                    Exception exception = (Exception) ex;
                    logger.Error(str, exception);
                    // The text rethrown to the caller leaves out the connection string entirely
                    // and carries only the error number and message.
                    object[] objArray2 = new object[4]
          {
            StringDecoder.GetString(-1180359027),
            ex.Number,
            StringDecoder.GetString(-1180405692),
            ex.Message
          };
                    string str2 = string.Concat(objArray2);
                    // This ArgumentException is not caught by the following catch (Exception)
                    // block, since sibling catch clauses of one try do not handle each other's
                    // throws; it goes straight to the caller.
                    throw new ArgumentException(str2);
                }
                catch (Exception ex)
                {
                    // Handles any non-SQL failure, such as a malformed connection string rejected
                    // by the SqlConnection constructor; it is logged with the masked string and
                    // rethrown as ArgumentException with only the original message.
                    this.log.Error(StringDecoder.GetString(-1180403736) + MaskPassword(connectionString), ex);
                    throw new ArgumentException(StringDecoder.GetString(-1180358900) + ex.Message);
                }
            }
            return this.connection;
        }

        /// <summary>
        /// Closes and releases the shared connection and clears the field, so a later call on this
        /// object would open a fresh connection. Errors during close are logged and swallowed, so
        /// Dispose never throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                // A never-opened or already-disposed instance skips the close, so calling Dispose
                // twice is harmless.
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
                // Cleared even if nothing was open; if Close throws, the catch runs first and the
                // field keeps the old instance.
                connection = null;
            }
            catch (Exception ex)
            {
                // Swallowing here keeps disposal from masking an exception already in flight in a
                // using block.
                log.Error(StringDecoder.GetString(-1180358765), ex);
            }
        }

        /// <summary>
        /// Same timing prefix as LogDebug, logged at error level together with the exception; it
        /// shares lastElapsedMs with LogDebug, so deltas cover both kinds of message.
        /// </summary>
        private void LogError(string message, Exception exception)
        {
            long previousElapsedMs = lastElapsedMs;
            lastElapsedMs = stopwatch.ElapsedMilliseconds;
            ILog logger = log;
            string[] values = new string[5]
      {
        StringDecoder.GetString(-1180416715),
        (lastElapsedMs - previousElapsedMs).ToString(StringDecoder.GetString(-1180416707)),
        StringDecoder.GetString(-1180414985),
        lastElapsedMs.ToString(StringDecoder.GetString(-1180416707)),
        StringDecoder.GetString(-1180413467)
      };
            string text = string.Concat(values).PadRight(15) + message;
            logger.Error(text, exception);
        }

        /// <summary>
        /// Returns a product photo, its main-photo flag and the ids of all photos listed for the
        /// product. It returns null when tw_Id is not positive, when no row comes back, or on any
        /// exception; ErrorMsg is set in the first and last cases but stays empty when there is
        /// simply no row.
        /// </summary>
        public TowarRowWSZdjecie PobierzZdjecieAsortymentu(int tw_Id, int? zdjecieId, int magazynId, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                // Only tw_Id and magazynId go into the log; zdjecieId is not logged.
                LogDebug(string.Concat(StringDecoder.GetString(-1180358702), tw_Id, StringDecoder.GetString(-1180358684), magazynId));
                CheckMagazynId(magazynId);
                // Zero or negative ids are rejected before any database access, returning null
                // with a validation message.
                if (tw_Id <= 0)
                {
                    ErrorMsg = StringDecoder.GetString(-1180360686);
                    return null;
                }
                // A fresh dataset per call, so no rows carry over between requests; only the
                // connection is shared.
                var dataSet = new SubiektGTDataSet();
                var photoAdapter = new PalletTableAdapter();
                photoAdapter.SetConnection(GetConnection());
                // zdjecieId may be null; it is passed through unchanged, and how the adapter
                // treats null is left to the adapter.
                photoAdapter.FillPalletTable(dataSet.atu(), tw_Id, zdjecieId);
                // With more than one row, only the first is used and the count is just logged.
                if (dataSet.atu().auk() > 0)
                {
                    // The matching row was filled just above by FillPalletTable.
                    SubiektGTDataSet.GarleLorGT_Kompletacja_PobierzZdjecieAsortymentuRow zdjecieRow = dataSet.atu().First();
                    LogDebug(StringDecoder.GetString(-1180360611) + dataSet.atu().auk() +
                                 StringDecoder.GetString(-1180415534));
                    TowarRowWSZdjecie TowarWs = new TowarRowWSZdjecie();
                    TowarWs.ZdjecieId = zdjecieRow.zd_Id;
                    TowarWs.ZdjecieIdSpecified = true;
                    // A null photo column gives null bytes rather than an empty array, so callers
                    // must check for null.
                    TowarWs.ZdjecieBytes = zdjecieRow.Iszd_ZdjecieNull() ? null : zdjecieRow.zd_Zdjecie;
                    TowarWs.ZdjecieGlowne = zdjecieRow.zd_Glowne;
                    TowarWs.ZdjecieGlowneSpecified = true;
                    // The comma-separated id list becomes an int array; "12,15" gives [12, 15],
                    // and a null column gives an empty array. An empty or non-numeric entry makes
                    // Int32.Parse throw, which lands in the catch below and returns null with
                    // ErrorMsg set.
                    TowarWs.ZdjeciaIds = (zdjecieRow.Iszdjecia_IdsNull()
                                                 ? new string[0]
                                                 : (zdjecieRow.zdjecia_Ids ?? string.Empty).Split(new[] {','})).Select(s => Int32.Parse(s)).ToArray();
                    return TowarWs;
                }
                // No row is not an error: ErrorMsg stays empty and null is returned.
                LogDebug(StringDecoder.GetString(-1180360607));
                return null;
            }
            catch (Exception ex)
            {
                // Failures from the connection, the adapter or parsing all end here; the caller
                // only sees null and a prefixed message.
                LogError(StringDecoder.GetString(-1180360527), ex);
                // The caller sees only the exception message after a fixed prefix; the stack trace
                // goes to the log through LogError.
                ErrorMsg = StringDecoder.GetString(-1180360495) + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Single-result barcode lookup: even when several products match, only the first is
        /// returned.
        /// </summary>
        public ObiektZKodemKreskowym PobierzObiektKoduKreskowego(string kodKreskowy, string typKodu, int magazynId, string osobaOperatora, out string ErrorMsg)
        {
            return GetBarcodeObject(kodKreskowy, false, typKodu, magazynId, osobaOperatora, out ErrorMsg);
        }

        /// <summary>
        /// Multi variant: when several product rows match, all of them come back wrapped in one
        /// TowarRowsWS.
        /// </summary>
        public ObiektZKodemKreskowym PobierzObiektKoduKreskowegoMulti(string kodKreskowy, string typKodu, int magazynId, string osobaOperatora, out string ErrorMsg)
        {
            return GetBarcodeObject(kodKreskowy, true, typKodu, magazynId, osobaOperatora, out ErrorMsg);
        }

        /// <summary>
        /// Sends the barcode to one adapter call whose output flags say what kind of object it
        /// encodes, then builds the matching DTO. The flags are checked in a fixed order (product,
        /// tray, operator, logout, pallet, shelf) and the first true one wins. A positive error
        /// code returns null with the database's error text. No true flag returns null with an
        /// empty errorMsg.
        /// </summary>
        private ObiektZKodemKreskowym GetBarcodeObject(string kodKreskowy, bool multi, string typKodu, int magazynId, string osobaOperatora, out string errorMsg)
        {
            errorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180360512) + kodKreskowy + StringDecoder.GetString(-1180360430) + multi + StringDecoder.GetString(-1180360444) +
                             typKodu + StringDecoder.GetString(-1180360439) + magazynId + StringDecoder.GetString(-1180404056) + osobaOperatora);
                CheckMagazynId(magazynId);
                // Each output starts as null; a null flag counts as false in the checks below, so
                // a type the adapter leaves unset is skipped.
                bool? isTowar = null;
                decimal? wieloIlosc = null;
                bool? isKuweta = null;
                string kuwetaNr = null;
                string kuwetaKod = null;
                bool? isOperator = null;
                string operatorNazwa = null;
                string operatorKod = null;
                bool? isWylogowanie = null;
                string wylogowanieNazwa = null;
                string wylogowanieKod = null;
                bool? isPaleta = null;
                string paletaNrKuwety = null;
                int? paletaId = null;
                bool? isPolka = null;
                string polkaNr = null;
                string polkaKod = null;
                // serverDateTime is passed to SelectRecords without ref, so the call cannot change
                // this local. It stays null, and the ?? DateTime.Now fallbacks below always use
                // the local clock.
                DateTime? serverDateTime = new DateTime?();
                int? errorCode = null;
                string errorText = null;
                var dataSet = new SubiektGTDataSet();
                var recordAdapter = new RecordTableAdapter2();
                recordAdapter.SetConnection(GetConnection());
                // One call returns both the product rows and all the ref outputs that the
                // branching below relies on.
                recordAdapter.SelectRecords(dataSet.atq(), magazynId, kodKreskowy, typKodu, multi, osobaOperatora, ref isTowar, ref wieloIlosc, ref isKuweta, ref kuwetaNr, ref kuwetaKod, ref isOperator, ref operatorNazwa, ref operatorKod, ref isWylogowanie, ref wylogowanieNazwa, ref wylogowanieKod, ref isPaleta, ref paletaNrKuwety, ref paletaId, ref isPolka, ref polkaNr, ref polkaKod, serverDateTime, ref errorCode, ref errorText);
                LogDebug(StringDecoder.GetString(-1180360392) + dataSet.atq().aua() + StringDecoder.GetString(-1180415534));
                // Only a positive code is an error; null, zero and negative codes all fall through
                // to type detection.
                if (errorCode.GetValueOrDefault() > 0)
                {
                    errorMsg = errorText;
                    return null;
                }
                // Product hits are resolved first, so if the adapter sets several flags, the
                // product result hides the others.
                if (isTowar.HasValue && isTowar.Value)
                {
                    // With multi set and two or more rows, all rows are returned, each with
                    // WieloIlosc 0 because CreateTowarRowsWS passes null. With one row, or without
                    // multi, only the first row is used together with the adapter's wieloIlosc. An
                    // empty table makes First throw, which ends in the catch.
                    if (multi && dataSet.atq().aua() > 1)
                        return CreateTowarRowsWS(dataSet.atq(), magazynId);
                    else
                        return CreateTowarRowWS(dataSet.atq().First(), wieloIlosc, magazynId);
                }
                // Tray result carries the tray number and code from the adapter outputs, not the
                // scanned barcode text.
                if (isKuweta.HasValue && isKuweta.Value)
                {
                    KuwPoleOdstwczeWS kuwPoleOdstwczeRow = new KuwPoleOdstwczeWS();
#pragma warning disable 612,618
                    kuwPoleOdstwczeRow.KodKreskowy = kuwetaKod;
                    kuwPoleOdstwczeRow.NrKuwety = kuwetaNr;
                    kuwPoleOdstwczeRow.TypKodu = typKodu;
#pragma warning restore 612,618
                    return kuwPoleOdstwczeRow;
                }
                // An operator badge triggers a second query on the same connection that loads that
                // operator's permissions by name.
                if (isOperator.HasValue && isOperator.Value)
                {
                    PageTableAdapter permissionAdapter = new PageTableAdapter();
                    permissionAdapter.SetConnection(GetConnection());
                    // Looks up permissions by operatorNazwa as returned by the first call, not by
                    // the scanned code.
                    permissionAdapter.FillTable(dataSet.ats(), operatorNazwa);
                    LogDebug(StringDecoder.GetString(-1180360374) + dataSet.ats().aup() + StringDecoder.GetString(-1180415534));
                    OperatorRowWS w = new OperatorRowWS();
#pragma warning disable 612,618
                    // See the note on serverDateTime above: this is always the local time at the
                    // moment of the scan.
                    w.ServerDateTime = serverDateTime ?? DateTime.Now;
                    w.ServerDateTimeSpecified = true;
                    w.Imię_i_nazwisko = operatorNazwa;
                    w.KodKreskowy = operatorKod;
                    w.TypKodu = typKodu;
#pragma warning restore 612,618
                    // Each permission row becomes one entry; null columns map to -1 for the enum
                    // id, empty strings for the names, and false for the granted flag, so every
                    // Specified flag can be true.
                    w.Uprawnienia = dataSet.ats().Select(s => new UprawnienieRowWS
                                                             {
                                                                 uprtyp_EnumId = s.Isuprtyp_EnumIdNull() ? -1 : s.uprtyp_EnumId,
                                                                 uprtyp_EnumIdSpecified = true,
                                                                 uprtyp_EnumName = s.Isuprtyp_EnumNameNull() ? string.Empty : s.uprtyp_EnumName,
                                                                 uprtyp_nazwaUprawnienia = s.Isuprtyp_nazwaUprawnieniaNull() ? string.Empty : s.uprtyp_nazwaUprawnienia,
                                                                 upr_nadane = !s.Isupr_nadaneNull() && s.upr_nadane,
                                                                 upr_nadaneSpecified = true
                                                             }).ToArray();
                    return w;
                }
                // Logout code: returns the logout entry's name and code together with the current
                // time.
                if (isWylogowanie.HasValue && isWylogowanie.Value)
                {
                    WylogowanieRowWS w = new WylogowanieRowWS();
#pragma warning disable 612,618
                    w.ServerDateTime = serverDateTime ?? DateTime.Now;
                    w.ServerDateTimeSpecified = true;
                    w.Nazwa = wylogowanieNazwa;
                    w.KodKreskowy = wylogowanieKod;
                    w.TypKodu = typKodu;
#pragma warning restore 612,618
                    return w;
                }
                // Pallet result uses the scanned barcode as its code, unlike the tray and shelf
                // branches, which use codes returned by the adapter.
                if (isPaleta.HasValue && isPaleta.Value)
                {
                    PaletaRowWS w = new PaletaRowWS();
#pragma warning disable 612,618
                    // paletaId.Value throws InvalidOperationException if the adapter flagged a
                    // pallet but returned no id; that exception lands in the catch and the caller
                    // gets null with a message.
                    w.IdPalety = paletaId.Value;
                    w.IdPaletySpecified = true;
                    w.KodKreskowy = kodKreskowy;
                    w.NrKuwety = paletaNrKuwety;
                    w.TypKodu = typKodu;
#pragma warning restore 612,618
                    return w;
                }
                // Shelf result carries the shelf number and code from the adapter outputs.
                if (isPolka.HasValue && isPolka.Value)
                {
                    PolkaRowWS polkaRowWS = new PolkaRowWS();
#pragma warning disable 612,618
                    polkaRowWS.KodKreskowy = polkaKod;
                    polkaRowWS.NrPolki = polkaNr;
                    polkaRowWS.TypKodu = typKodu;
#pragma warning restore 612,618
                    return polkaRowWS;
                }
                // Reached when no flag is true: an unknown code gives null with errorMsg still
                // empty, which callers must tell apart from a failure.
                return null;
            }
            catch (Exception ex)
            {
                // Any exception, including from GetConnection or from First on an empty table, is
                // logged and turned into a prefixed message.
                LogError(StringDecoder.GetString(-1180360313), ex);
                errorMsg = StringDecoder.GetString(-1180360283) + ex.Message;
            }
            // Reached only after the catch, because every path in the try returns.
            return null;
        }

        /// <summary>
        /// Runs one update command in a transaction on the shared connection and returns true only
        /// after a commit. A positive error code returns false with the database's text, and the
        /// transaction is not committed; any exception returns false with a prefixed message.
        /// </summary>
        public bool PrzelaczKontekstOperacji(int kontekst, string osobaOperatora, int magazynId, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180360235) + kontekst + StringDecoder.GetString(-1180404056) + osobaOperatora + StringDecoder.GetString(-1180404056) + magazynId);
                CheckMagazynId(magazynId);
                int? errorCode = null;
                string errorText = null;
                var commandConfigurator = new SqlCommandConfigurator();
                commandConfigurator.SetConnection(GetConnection());
                // GetConnection returns the cached connection here, so the configurator set above
                // and this transaction use the same connection, as SqlClient requires.
                using (SqlTransaction sqlTransaction = GetConnection().BeginTransaction())
                {
                    commandConfigurator.SetTransaction(sqlTransaction);
                    commandConfigurator.ExecuteThirdCommand(magazynId, kontekst, osobaOperatora, ref errorCode, ref errorText);
                    LogDebug(StringDecoder.GetString(-1180360203) + errorCode + StringDecoder.GetString(-1180360217) + errorText);
                    // On a positive code the method returns inside the using block without
                    // committing; disposing an uncommitted SqlTransaction rolls it back.
                    if (errorCode.GetValueOrDefault() > 0)
                    {
                        ErrorMsg = errorText;
                        return false;
                    }
                    // Commit comes only after the error check; true is returned only when the
                    // commit succeeds.
                    sqlTransaction.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                // If the command or the commit throws, the using block has already disposed the
                // transaction, so nothing is committed.
                LogError(StringDecoder.GetString(-1180360173), ex);
                ErrorMsg = StringDecoder.GetString(-1180360283) + ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Maps one product row into the web DTO; nullable numeric columns become 0 and every
        /// Specified flag is set to true. The photo flag is true only when the column is non-null,
        /// the TransferZdjec setting is on and the value is true. The shelf stock field is 0 unless
        /// the TransferInfOStanieMag setting is on.
        /// </summary>
        private ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS CreateTowarRowWS(SubiektGTDataSet.TowarNaMagazynieRow row, decimal? wieloIlosc, int magazynId)
        {
            // Shelf stock is stock minus the amount in picking, for example 10 - 3 = 7. The
            // stocktake field uses the stocktake count when present (8 - 3 = 5), otherwise the
            // same stock-minus-picking value. st_StanWRemamencieObecny tells the client which of
            // the two was used.
            return new TowarRowWS
                                            {
#pragma warning disable 612,618
                                                tw_PodstKodKresk = row.tw_PodstKodKresk,
                                                tw_Id = row.ProductId,
                                                tw_IdSpecified = true,
                                                tw_Symbol = row.tw_Symbol,
                                                tw_Nazwa = row.Name,
                                                tw_Objetosc =
                                                    row.Istw_ObjetoscNull() ? 0M : row.tw_Objetosc,
                                                tw_ObjetoscSpecified = true,
                                                tw_Masa = row.Istw_MasaNull() ? 0M : row.tw_Masa,
                                                tw_MasaSpecified = true,
                                                tw_Rodzaj = row.Kind,
                                                tw_RodzajSpecified = true,
                                                zd_ZdjecieDostepne = !row.Iszd_ZdjecieDostepneNull() &&
                                                                     (Settings.Default.TransferZdjec &&
                                                                      row.zd_ZdjecieDostepne),
                                                zd_ZdjecieDostepneSpecified = true,
                                                kk_Kod = row.Iskk_KodNull() ? string.Empty : row.Code,
                                                st_StanNaPolce = Settings.Default.TransferInfOStanieMag ? row.st_Stan - (row.Isst_StanWKompletacjiNull() ? 0M : row.st_StanWKompletacji) : 0,
                                                st_StanNaPolceSpecified = true,
                                                st_StanWRememencie = row.Isst_StanWRemamencieNull()
                                                                         ? row.st_Stan - (row.Isst_StanWKompletacjiNull()
                                                                                            ? 0m
                                                                                            : row.st_StanWKompletacji)
                                                                         : row.st_StanWRemamencie -
                                                                           (row.Isst_StanWKompletacjiNull()
                                                                                ? 0m
                                                                                : row.st_StanWKompletacji),
                                                st_StanWRememencieSpecified = true,
                                                st_StanWRemamencieObecny = !row.Isst_StanWRemamencieNull(),
                                                st_StanWRemamencieObecnySpecified = true,
                                                Lokalizacja = GetLokalizacja(row, magazynId),
                                                tw_DniWaznosci = row.ValidityDays,
                                                tw_DniWaznosciSpecified = true,
                                                MapaStanIloscRazem =
                                                    row.IsMapaStanIloscRazemNull() ? 0M : row.MapaStanIloscRazem,
                                                MapaStanIloscRazemSpecified = true,
                                                MapaStanIlosc = row.IsMapaStanIloscNull() ? 0M : row.MapaStanIlosc,
                                                MapaStanIloscSpecified = true,
                                                WieloIlosc = wieloIlosc ?? 0M,
                                                WieloIloscSpecified = true,
#pragma warning restore 612,618
                                            };
        }

        /// <summary>
        /// Builds one product entry per row, with WieloIlosc 0 in each because null is passed; the
        /// caller only uses this when there are at least two rows.
        /// </summary>
        private TowarRowsWS CreateTowarRowsWS(SubiektGTDataSet.ProductWarehouseTable table, int magazynId)
        {
            return new TowarRowsWS
                                             {
#pragma warning disable 612,618
                                                 Towary =
                                                     table.Select(s => CreateTowarRowWS(s, null, magazynId)).ToArray()
#pragma warning restore 612,618
                                             };
        }
        
        /// <summary>
        /// Lists orders for the operator and warehouse, one DokumentRowWS_Kompletacja per row. A
        /// null filtr sends 0 for the two numeric filters and null for the shop and shipping-type
        /// filters. It returns null on any exception, with ErrorMsg set.
        /// </summary>
        public List<DokumentRowWS_Kompletacja> Kompletacja_PobierzZamowienia(string operatorImieNazwisko, int magazynId, ParametryFiltr filtr, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180360142) + operatorImieNazwisko + StringDecoder.GetString(-1180358684) +
                             magazynId);
                CheckMagazynId(magazynId);
                var dataSet = new SubiektGTDataSet();
                var databaseAccess = new DatabaseAccess();
                databaseAccess.SetConnection(GetConnection());
                // The constant 4 is always passed in the same position as in the other listing
                // calls below; only filtr and the operator name vary.
                databaseAccess.FillFilteredRecords(dataSet.ato(), magazynId, 4, filtr != null ? filtr.hurtDetal : 0,
                                         filtr != null ? filtr.StrefoweNazwane : 0, filtr != null ? filtr.Sklep : null,
                                         operatorImieNazwisko, filtr != null ? filtr.typWysylki : null);
                LogDebug(StringDecoder.GetString(-1180360077) +
                                dataSet.ato().auu() + StringDecoder.GetString(-1180415534));
                // Each row is mapped eagerly by ToList inside the try, so a mapping failure, such
                // as an enum or conversion error, is caught and reported like a query failure.
                return dataSet.ato().Select(s => CreateDokumentRowWS(s, magazynId)).ToList();
            }
            catch (Exception ex)
            {
                LogError(StringDecoder.GetString(-1180360061), ex);
                ErrorMsg = StringDecoder.GetString(-1180360283) + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Lists the lines of one order. The order id comes from the DokumentRowWS base part of the
        /// argument, and the remaining filters are passed as null, unlike the per-operator calls
        /// that pass 4, true and the operator.
        /// </summary>
        public DokumentPozycjaRowWS_Kompletacja[] Kompletacja_PobierzPozycjeZamowienia(DokumentRowWS_Kompletacja zamowienieRow, int magazynId, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180360017) + ((DokumentRowWS)zamowienieRow).Id + StringDecoder.GetString(-1180358684) +
                             magazynId);
                CheckMagazynId(magazynId);
                var dataSet = new SubiektGTDataSet();
                var recordAdapter = new RecordTableAdapter();
                recordAdapter.SetConnection(GetConnection());
                // TransferZdjec is sent to the query as well as checked again in the row mapping,
                // so with the setting off no line reports a photo.
                recordAdapter.FillRecords(dataSet.a(), magazynId, ((DokumentRowWS)zamowienieRow).Id, null, null, null,
                                         Settings.Default.TransferZdjec);
                LogDebug(StringDecoder.GetString(-1180359956) + dataSet.a().avd() +
                                StringDecoder.GetString(-1180415534));
                // ToArray runs the mapping inside the try, so mapping errors also go to ErrorMsg.
                return dataSet.a().Select(s => CreatePozycjaKompletacjaRowWS(s, magazynId)).ToArray();
            }
            catch (Exception ex)
            {
                LogError(StringDecoder.GetString(-1180359897), ex);
                ErrorMsg = StringDecoder.GetString(-1180359862) + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Returns grouped order entries, one per row, each with the joined order ids, their count
        /// and product data. magazynIdSpecified is accepted but not read here; magazynId is always
        /// used.
        /// </summary>
        public DokumentGroupRowWS_WysylkaTowar[] Kompletacja_PobierzZamowieniaJednosztukowe(string osobaOperatora, int magazynId, bool magazynIdSpecified, ParametryFiltr filtr, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180359813) + osobaOperatora + StringDecoder.GetString(-1180358684) +
                             magazynId);
                CheckMagazynId(magazynId);
                var dataSet = new SubiektGTDataSet();
                var productDataComponent = new ProductDataComponent();
                productDataComponent.SetConnection(GetConnection());
                // Unlike Kompletacja_PobierzZamowienia, this call sends no StrefoweNazwane filter;
                // the other filter defaults for a null filtr are the same.
                productDataComponent.FillResultTable(dataSet.att(), magazynId, 4, filtr != null ? filtr.hurtDetal : 0,
                                                  filtr != null ? filtr.Sklep : null, osobaOperatora,
                                                  filtr != null ? filtr.typWysylki : null);
                LogDebug(StringDecoder.GetString(-1180359773) +
                                dataSet.a().avd() + StringDecoder.GetString(-1180415534));
                // Each result row becomes one grouped entry through CreateDokumentGroupRowWS.
                return dataSet.att().Select(s => CreateDokumentGroupRowWS(s)).ToArray();
            }
            catch (Exception ex)
            {
                LogError(StringDecoder.GetString(-1180359708), ex);
                ErrorMsg = StringDecoder.GetString(-1180360283) + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Returns the lines the given operator has to pick in this warehouse; the same query with
        /// the same arguments is repeated by Kompletacja_AktualizujPozycjeZamowienia after a save.
        /// </summary>
        public DokumentPozycjaRowWS_Kompletacja[] Kompletacja_PobierzPozycjeDoKompletacji(string osobaOperatora, int magazynId, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180357579) + osobaOperatora + StringDecoder.GetString(-1180358684) +
                             magazynId);
                CheckMagazynId(magazynId);
                var dataSet = new SubiektGTDataSet();
                var recordAdapter = new RecordTableAdapter();
                recordAdapter.SetConnection(GetConnection());
                // No order id is passed; the 4, true and operator name arguments narrow the rows
                // to this operator's work.
                recordAdapter.FillRecords(dataSet.a(), magazynId, null, 4, true, osobaOperatora,
                                         Settings.Default.TransferZdjec);
                LogDebug(StringDecoder.GetString(-1180357506) + dataSet.a().avd() +
                                StringDecoder.GetString(-1180415534));
                return dataSet.a().Select(s => CreatePozycjaKompletacjaRowWS(s, magazynId)).ToArray();
            }
            catch (Exception ex)
            {
                LogError(StringDecoder.GetString(-1180357452), ex);
                ErrorMsg = StringDecoder.GetString(-1180360283) + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Optionally saves one picked line, then reloads the operator's current lines and compares
        /// them with synchInput, the lines the caller says it holds. The caller gets back which
        /// lines to remove, add or refresh. A null pozRowWs skips the save and only runs the
        /// comparison.
        /// </summary>
        public DokumentPozycjaRowWS_Kompletacja_SynchOutput Kompletacja_AktualizujPozycjeZamowienia(SynchInput_Kompletacja[] synchInput, string osobaOperatora, DokumentPozycjaRowWS_Kompletacja pozRowWs, int magazynId, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180357434) + osobaOperatora + StringDecoder.GetString(-1180357373) + (pozRowWs != null
                                                                                      ? pozRowWs.Id.ToString()
                                                                                      : StringDecoder.GetString(-1180357325)) +
                             StringDecoder.GetString(-1180358684) + magazynId);
                CheckMagazynId(magazynId);
                // If the save returns false, ErrorMsg already holds the database's text, because
                // it was passed by ref, and null is returned without reloading.
                if (pozRowWs != null &&
                    !SaveKompletacjaPozycja(pozRowWs, osobaOperatora, magazynId, ref ErrorMsg))
                    return null;
                var dataSet = new SubiektGTDataSet();
                var recordAdapter = new RecordTableAdapter();
                recordAdapter.SetConnection(GetConnection());
                // Same query arguments as Kompletacja_PobierzPozycjeDoKompletacji, so the diff
                // compares against exactly what that method would list now.
                recordAdapter.FillRecords(dataSet.a(), magazynId, null, 4, true, osobaOperatora,
                                         Settings.Default.TransferZdjec);
                LogDebug(StringDecoder.GetString(-1180357338) + dataSet.a().avd() +
                                StringDecoder.GetString(-1180415534));
			    // The diff runs inside the try, so a null synchInput throws and ends in the catch
			    // as an error message.
			    return CreateKompletacjaSynchOutput(dataSet.a().ToList(), synchInput, magazynId);
            }
            catch (Exception ex)
            {
                LogError(StringDecoder.GetString(-1180357252), ex);
                ErrorMsg = StringDecoder.GetString(-1180360283) + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Compares the caller's lines with fresh rows. A line's identity is its Id, TowId,
        /// MapaStanId (null counts as 0) and pallet-quantity string (null counts as empty). Each
        /// list is built by a nested scan, so cost grows with the product of the two counts.
        /// </summary>
        private DokumentPozycjaRowWS_Kompletacja_SynchOutput CreateKompletacjaSynchOutput(List<SubiektGTDataSet.ZdoSpakPozKompletacjaRow> rows, SynchInput_Kompletacja[] synchInputs, int magazynId)
        {
            // Inputs with no row of the same identity go to removal, and rows with no matching
            // input go to addition. Rows whose first three keys match an input but whose
            // quantities or pallet string differ go to update. A row whose pallet string changed
            // therefore appears in all three lists.
            return new DokumentPozycjaRowWS_Kompletacja_SynchOutput
                                                         {
                                                             PozycjeDoUsuniecia = synchInputs.Where(input => !rows.Any(row =>
                                                                 row.ob_Id == input.Id &&
                                                                 row.tw_Id == input.TowId &&
                                                                 (row.IsMapaStanIdNull() ? 0 : row.MapaStanId) == input.MapaStanId &&
                                                                 ((row.IsIlosciNaPaletachNull() ? null : row.IlosciNaPaletach) ?? string.Empty) == (input.IlosciNaPaletach ?? string.Empty))).ToArray(),
                                                             PozycjeDoDodania = rows.Where(row => !synchInputs.Any(input =>
                                                                 input.Id == row.ob_Id &&
                                                                 input.TowId == row.tw_Id &&
                                                                 input.MapaStanId == (row.IsMapaStanIdNull() ? 0 : row.MapaStanId) &&
                                                                 ((row.IsIlosciNaPaletachNull() ? null : row.IlosciNaPaletach) ?? string.Empty) == (input.IlosciNaPaletach ?? string.Empty))).Select(row => CreatePozycjaKompletacjaRowWS(row, magazynId)).ToArray(),
                                                             PozycjeDoZaktualizowania = rows.Where(row => synchInputs.Any(input =>
                                                                 input.Id == row.ob_Id &&
                                                                 input.TowId == row.tw_Id &&
                                                                 input.MapaStanId == (row.IsMapaStanIdNull() ? 0 : row.MapaStanId) &&
                                                                 (input.MapaStanIlosc != (row.IsMapaStanIloscNull() ? 0M : row.MapaStanIlosc) ||
                                                                  input.MapaStanIloscRazem != (row.IsMapaStanIloscRazemNull() ? 0M : row.MapaStanIloscRazem) ||
                                                                  input.IloscWKompletacji != (row.IsIloscWKompletacjiNull() ? 0M : row.IloscWKompletacji) ||
                                                                  (input.IlosciNaPaletach ?? string.Empty) != ((row.IsIlosciNaPaletachNull() ? null : row.IlosciNaPaletach) ?? string.Empty)))).Select(row => CreatePozycjaKompletacjaRowWS(row, magazynId)).ToArray()
                                                         };
        }

        /// <summary>
        /// Maps one order row to the listing DTO; every Specified flag is set to true, and nullable
        /// flags and counts become false or 0.
        /// </summary>
        private DokumentRowWS_Kompletacja CreateDokumentRowWS(SubiektGTDataSet.ZdoSpakRow row, int magazynId)
        {
            // Both settings are read once per row here rather than inside the initializer.
            bool transferPolaUwag = Settings.Default.TransferPolaUwag;
            bool transferPolaKomKontrahenta = Settings.Default.TransferPolaKomKontrahenta;
            // Uwagi is the remark text when TransferPolaUwag is on, followed by a fixed prefix and
            // the customer comment when that setting is on and the comment is not blank after
            // trimming. TypWysylki is the enum member name for the stored number, and a number
            // with no named member prints as digits.
            return new DokumentRowWS_Kompletacja
                                              {
#pragma warning disable 612,618
                                                  Id = row.DocumentId,
                                                  IdSpecified = true,
                                                  NumerPelny = row.dok_NrPelny,
                                                  NumerPelnyOryg = row.dok_NrPelnyOryg,
                                                  OsobaRealizujaca = row.OsobaPakujaca,
                                                  OsobyRealizujace = row.OsobyPakujace,
                                                  StrefyPozycji = row.IsLokalizacjeNull() ? string.Empty : row.Lokalizacje,
                                                  NrKuwPolaOdstawczego = row.NrKuwety,
                                                  StanRealizacji = row.Stan,
                                                  StanRealizacjiSpecified = true,
                                                  Uwagi =
                                                      (transferPolaUwag
                                                           ? row.dok_Uwagi
                                                           : string.Empty) +
                                                      (transferPolaKomKontrahenta &&
                                                       row.KomentarzKlienta.Trim().Length > 0
                                                           ? StringDecoder.GetString(-1180405026) + row.KomentarzKlienta
                                                           : string.Empty),
                                                  RozmiarText =
                                                      GetRozmiarText(row.IsObjetoscNull() ? 0M : row.Objetosc,
                                                                  magazynId),
                                                  RazemPozycji = row.ILPozycji,
                                                  RazemPozycjiSpecified = true,
                                                  KontrahentSymbol = row.kh_Symbol,
                                                  TypWysylki = ((TypWysylkiEnum) row.TypWysylki).ToString(),
                                                  IloscPaczek = row.IloscPaczek,
                                                  IloscPaczekSpecified = true,
                                                  Niesort = !row.IsNiesortNull() && row.Niesort,
                                                  NiesortSpecified = true,
                                                  NiesortDl = row.IsNiesort_DlugoscCmNull()
                                                                  ? 0
                                                                  : Convert.ToInt32(row.Niesort_DlugoscCm),
                                                  NiesortDlSpecified = true,
                                                  NiesortWs = row.IsNiesort_WysokoscCmNull()
                                                                  ? 0
                                                                  : Convert.ToInt32(row.Niesort_WysokoscCm),
                                                  NiesortWsSpecified = true,
                                                  NiesortSz = row.IsNiesort_SzerokoscCmNull()
                                                                  ? 0
                                                                  : Convert.ToInt32(row.Niesort_SzerokoscCm),
                                                  NiesortSzSpecified = true,
                                                  DluzycaIlosc = row.IsDluzyca_IloscNull() ? 0 : row.Dluzyca_Ilosc,
                                                  DluzycaIloscSpecified = true,
                                                  Waga = Convert.ToDecimal(row.Waga),
                                                  WagiString = row.IsWagiNull() ? string.Empty : row.Wagi,
                                                  WagaSpecified = true,
                                                  Ostroznie = row.Ostroznie,
                                                  OstroznieSpecified = true,
                                                  Paletowanie = row.Paletowanie,
                                                  PaletowanieSpecified = true,
                                                  Hurt = !row.IsJestHurtNull() && row.JestHurt,
                                                  HurtSpecified = true,
                                                  Sklep = row.IsSklepNull() ? string.Empty : row.Sklep,
                                                  TypWysylkiMozliwaZmiana = !row.IsTypWysylkiMozliwaZmianaNull() &&
                                                                            row.TypWysylkiMozliwaZmiana,
                                                  TypWysylkiMozliwaZmianaSpecified = true,
                                                  Priorytet = row.Isrealiz_priorytetNull() ? 0 : row.realiz_priorytet,
                                                  PriorytetSpecified = true,
#pragma warning restore 612,618
                                              };
        }

        /// <summary>
        /// Maps one picking line to its DTO; null numbers become 0, null strings become empty and
        /// null flags become false. M3 is unit volume times warehouse quantity, for example 0.02 ×
        /// 5 = 0.10, and is 0 when either column is null. Nullable dates stay null rather than
        /// defaulting.
        /// </summary>
        private DokumentPozycjaRowWS_Kompletacja CreatePozycjaKompletacjaRowWS(SubiektGTDataSet.ZdoSpakPozKompletacjaRow row, int magazynId)
        {
            // Photo availability needs a non-null column, the TransferZdjec setting and a true
            // value; the identity fields used by CreateKompletacjaSynchOutput are filled with the
            // same null defaults that the diff uses.
            return new DokumentPozycjaRowWS_Kompletacja
                                             {
                                                 Id = row.ob_Id,
                                                 IdSpecified = true,
#pragma warning disable 612,618
                                                 IloscMag = row.Isob_IloscMagNull() ? 0M : row.ob_IloscMag,
                                                 IloscMagSpecified = true,
                                                 IloscPoz = row.Isob_IloscNull() ? 0M : row.ob_Ilosc,
                                                 IloscPozSpecified = true,
                                                 M3 = row.Istw_ObjetoscNull() ? 0M : row.tw_Objetosc * (row.Isob_IloscMagNull() ? 0M : row.ob_IloscMag),
                                                 M3Specified = true,
                                                 NrKuwety = row.NrKuwety,
                                                 OpisPozycji = row.Isob_OpisNull() ? string.Empty : row.ob_Opis,
                                                 Lokalizacja = row.Istw_LokalizacjaDomyslnaNull()
                                                                   ? string.Empty
                                                                   : row.tw_LokalizacjaDomyslna,
                                                 Problem = !row.IsProblemNull() && row.Problem,
                                                 ProblemSpecified = true,
                                                 ProblemTyp = row.IsProblem_IloscNaMagazynieNull()
                                                                  ? 0
                                                                  : row.Problem_IloscNaMagazynie,
                                                 ProblemTypSpecified = true,
                                                 ProblemTxt = row.IsProblemTxtNull() ? string.Empty : row.ProblemTxt,
                                                 Spakowano = !row.IsSpakowanoNull() && row.Spakowano,
                                                 SpakowanoSpecified = true,
                                                 Zweryfikowano = !row.IsZweryfikowanoNull() && row.Zweryfikowano,
                                                 ZweryfikowanoSpecified = true,
                                                 WKoszyku = !row.IsWKoszykuNull() && row.InBasket,
                                                 WKoszykuSpecified = true,
                                                 IloscWKompletacji = row.IsIloscWKompletacjiNull()
                                                                         ? 0M
                                                                         : row.IloscWKompletacji,
                                                 IloscWKompletacjiSpecified = true,
                                                 TowarId = row.tw_Id,
                                                 TowarIdSpecified = true,
                                                 TowarNazwaPelna = row.tw_Nazwa,
                                                 TowarNazwaSymbol = row.tw_Symbol,
                                                 TowarRodzaj = row.tw_Rodzaj,
                                                 TowarRodzajSpecified = true,
                                                 TowarJm = row.tw_JednMiary,
                                                 PozycjaJm = row.Isob_JmNull() ? string.Empty : row.ob_Jm,
                                                 KplId = row.Iskpl_IdNull() ? 0 : row.kpl_Id,
                                                 KplIdSpecified = true,
                                                 MapaLokalizacjaKod = row.IsMapaLokalizacjaKodNull()
                                                                          ? string.Empty
                                                                          : row.MapaLokalizacjaKod,
                                                 MapaStanId = row.IsMapaStanIdNull() ? 0 : row.MapaStanId,
                                                 MapaStanIdSpecified = true,
                                                 MapaStanIlosc = row.IsMapaStanIloscNull() ? 0M : row.MapaStanIlosc,
                                                 MapaStanIloscSpecified = true,
                                                 MapaStanIloscRazem =
                                                     row.IsMapaStanIloscRazemNull() ? 0M : row.MapaStanIloscRazem,
                                                 MapaStanIloscRazemSpecified = true,
                                                 MapaStanDataWazn = row.IsMapaStanDataWaznNull()
                                                                        ? new DateTime?()
                                                                        : row.MapaStanDataWazn,
                                                 MapaStanDataWaznSpecified = true,
                                                 MapaAtrybut = row.IsMapaAtrybutNull() ? string.Empty : row.MapaAtrybut,
                                                 PobranieId = row.IsPobranieIdNull() ? 0 : row.PobranieId,
                                                 PobranieIdSpecified = true,
                                                 PobranieIlosc = row.IsPobranieIloscNull() ? 0M : row.PobranieIlosc,
                                                 PobranieIloscSpecified = true,
                                                 PobranieDataWazn = row.IsPobranieDataWaznNull()
                                                                        ? new DateTime?()
                                                                        : row.PobranieDataWazn,
                                                 PobranieDataWaznSpecified = true,
                                                 PobranieAtrybut =
                                                     row.IsPobranieAtrybutNull() ? string.Empty : row.PobranieAtrybut,
                                                 PobranieLokalizacjaKod =
                                                     row.IsPobranieLokalizacjaKodNull()
                                                         ? string.Empty
                                                         : row.PobranieLokalizacjaKod,
                                                 ZdjecieTowaruDostepne = !row.Iszd_ZdjecieDostepneNull() &&
                                                                         (Settings.Default.TransferZdjec &&
                                                                          row.zd_ZdjecieDostepne),
                                                 ZdjecieTowaruDostepneSpecified = true,
                                                 IlosciNaPaletach = row.IsIlosciNaPaletachNull()
                                                                        ? string.Empty
                                                                        : row.IlosciNaPaletach,
                                                 KodSerWym = !row.Isatr_KodSeryjny_WymaganyNull() &&
                                                             row.atr_KodSeryjny_Wymagany,
                                                 KodSerWymSpecified = true,
                                                 KodSerTxt = row.IsKodySeryjneNull() ? string.Empty : row.KodySeryjne
#pragma warning restore 612,618
                                             };
        }

        /// <summary>
        /// Maps one grouped row; when the id list is null, the count is set to -1 so the client can
        /// tell a missing list from a real count of zero.
        /// </summary>
        private DokumentGroupRowWS_WysylkaTowar CreateDokumentGroupRowWS(SubiektGTDataSet.ZdoSpakJednosztukoweRow row)
        {
            // TypWysylki falls back to 0 when its column is null; the other fields copy the row
            // directly.
            return new DokumentGroupRowWS_WysylkaTowar
                                                {
#pragma warning disable 612,618
                                                    IdsString = row.Isdok_IdsNull() ? string.Empty : row.dok_Ids,
                                                    IdsCnt = row.Isdok_IdsNull() ? -1 : row.dok_IdsCnt,
                                                    IdsCntSpecified = true,
                                                    TowarId = row.ProductId,
                                                    TowarIdSpecified = true,
                                                    TowarNazwaPelna = row.ProductName,
                                                    TowarNazwaSymbol = row.tw_Symbol,
                                                    TowarIloscMag = row.Isob_IloscMagNull() ? 0M : row.ob_IloscMag,
                                                    TowarIloscMagSpecified = true,
                                                    TypWysylki = row.IsTypWysylkiNull() ? 0 : row.ShipmentType,
                                                    TypWysylkiSpecified = true,
#pragma warning restore 612,618
                                                };
        }

        /// <summary>
        /// Writes one picked line through ExecuteFirstCommand inside a transaction on the shared
        /// connection. It returns false on a positive error code, with errorMsg holding whatever
        /// text the command returned. Exceptions are not caught here; they propagate to the
        /// caller's catch.
        /// </summary>
        private bool SaveKompletacjaPozycja(DokumentPozycjaRowWS_Kompletacja pozycja, string osobaOperatora, int magazynId, ref string errorMsg)
        {
            // Starts at 0, so if the command leaves it unchanged, the line counts as saved.
            int? errorCode = 0;
            var commandConfigurator = new SqlCommandConfigurator();
            commandConfigurator.SetConnection(GetConnection());
            // The configurator gets the same cached connection, which the transaction requires.
            using (SqlTransaction sqlTransaction = GetConnection().BeginTransaction())
            {
                commandConfigurator.SetTransaction(sqlTransaction);
                // Sends the line's current state with the operator and the local time as the
                // change timestamp; each value field is wrapped as nullable even though the DTO
                // always supplies a value.
                commandConfigurator.ExecuteFirstCommand(new int?(magazynId), new int?(pozycja.Id), new int?(pozycja.TowarId),
                                     new int?(pozycja.PobranieId), pozycja.MapaLokalizacjaKod, new decimal?(pozycja.IloscWKompletacji),
                                     pozycja.MapaStanDataWazn, pozycja.MapaAtrybut, new bool?(pozycja.Spakowano),
                                     new bool?(pozycja.Zweryfikowano), new bool?(pozycja.WKoszyku), new bool?(pozycja.Problem),
                                     new int?(pozycja.ProblemTyp), pozycja.ProblemTxt, pozycja.KodSerTxt, pozycja.PaletowanieIdPalety, osobaOperatora,
                                     new DateTime?(DateTime.Now), ref errorCode, ref errorMsg);
                LogDebug(StringDecoder.GetString(-1180360203) + errorCode + StringDecoder.GetString(-1180360217) + errorMsg);
                // Returning here without Commit leaves the transaction to roll back when the using
                // block disposes it.
                if (errorCode.GetValueOrDefault() > 0)
                    return false;
                // Commit is skipped for positive codes only; null, zero or negative codes all
                // commit.
                sqlTransaction.Commit();
            }
            return true;
        }

        /// <summary>
        /// Packing counterpart of the picking update: it saves the given line (pozRowWs must not be
        /// null, since its Id is logged and saved unconditionally), reloads the order's lines by
        /// zamowienieId and diffs them with synchInput. A failed save returns null with the
        /// database's text in ErrorMsg.
        /// </summary>
        public DokumentPozycjaRowWS_SynchOutput Pakowanie_AktualizujPozycjeZamowienia(SynchInput_Pakowanie[] synchInput, int zamowienieId, string osobaOperatora, DokumentPozycjaRowWS_Pakowanie pozRowWs, int magazynId, out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180357234) + osobaOperatora + StringDecoder.GetString(-1180357373) + pozRowWs.Id +
                             StringDecoder.GetString(-1180358684) + magazynId);
                CheckMagazynId(magazynId);
                // ErrorMsg is passed by ref, so the command's text reaches the caller directly
                // when the save fails.
                if (!SavePakowaniePozycja(pozRowWs, osobaOperatora, magazynId, ref ErrorMsg))
                    return null;
                var dataSet = new SubiektGTDataSet();
                var palletItemsAdapter = new PalletItemsTableAdapter();
                palletItemsAdapter.SetConnection(GetConnection());
                // Reloads every line of the order by zamowienieId; the three null arguments leave
                // the other filters unset.
                palletItemsAdapter.FillPalletItems(dataSet.atp(), magazynId, zamowienieId, null, null, null,
                                                    Settings.Default.TransferZdjec);
                LogDebug(StringDecoder.GetString(-1180357171) + dataSet.atp().avi() +
                                StringDecoder.GetString(-1180415534));
			    // The diff here uses only Id, TowId and the pallet string, so quantity changes
			    // never show up as updates.
			    return CreatePakowanieSynchOutput(dataSet.atp().ToList(), synchInput, magazynId);
            }
            catch (Exception ex)
            {
                LogError(StringDecoder.GetString(-1180357115), ex);
                ErrorMsg = StringDecoder.GetString(-1180360495) + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Packing-line mapping with the same null defaults and M3 rule as the picking mapping, but
        /// without the stock-map and picking-source fields.
        /// </summary>
        private DokumentPozycjaRowWS_Pakowanie CreatePozycjaPakowanieRowWS(SubiektGTDataSet.ZdoSpakPozPakowanieRow row, int magazynId)
        {
            // Field for field, this matches CreatePozycjaKompletacjaRowWS, so a change to shared
            // defaults must be made in both places.
            return new DokumentPozycjaRowWS_Pakowanie
                                             {
                                                 Id = row.ItemId,
                                                 IdSpecified = true,
#pragma warning disable 612,618
                                                 IloscMag = row.Isob_IloscMagNull() ? 0M : row.ob_IloscMag,
                                                 IloscMagSpecified = true,
                                                 IloscPoz = row.Isob_IloscNull() ? 0M : row.ob_Ilosc,
                                                 IloscPozSpecified = true,
                                                 M3 = row.Istw_ObjetoscNull() ? 0M : row.tw_Objetosc * (row.Isob_IloscMagNull() ? 0M : row.ob_IloscMag),
                                                 M3Specified = true,
                                                 NrKuwety = row.TrayNumber,
                                                 OpisPozycji = row.Isob_OpisNull() ? string.Empty : row.ob_Opis,
                                                 Problem = !row.IsProblemNull() && row.Problem,
                                                 ProblemSpecified = true,
                                                 ProblemTyp = row.IsProblem_IloscNaMagazynieNull()
                                                                  ? 0
                                                                  : row.Problem_IloscNaMagazynie,
                                                 ProblemTypSpecified = true,
                                                 ProblemTxt = row.IsProblemTxtNull() ? string.Empty : row.ProblemTxt,
                                                 Spakowano = !row.IsSpakowanoNull() && row.Spakowano,
                                                 SpakowanoSpecified = true,
                                                 Zweryfikowano = !row.IsZweryfikowanoNull() && row.Zweryfikowano,
                                                 ZweryfikowanoSpecified = true,
                                                 WKoszyku = !row.IsWKoszykuNull() && row.InBasket,
                                                 WKoszykuSpecified = true,
                                                 IloscWKompletacji = row.IsIloscWKompletacjiNull()
                                                                         ? 0M
                                                                         : row.IloscWKompletacji,
                                                 IloscWKompletacjiSpecified = true,
                                                 TowarId = row.ProductId,
                                                 TowarIdSpecified = true,
                                                 TowarNazwaPelna = row.ProductName,
                                                 TowarNazwaSymbol = row.tw_Symbol,
                                                 TowarRodzaj = row.ItemKind,
                                                 TowarRodzajSpecified = true,
                                                 TowarJm = row.tw_JednMiary,
                                                 PozycjaJm = row.Isob_JmNull() ? string.Empty : row.ItemUnit,
                                                 KplId = row.Iskpl_IdNull() ? 0 : row.KitId,
                                                 KplIdSpecified = true,
                                                 ZdjecieTowaruDostepne = !row.Iszd_ZdjecieDostepneNull() &&
                                                                         (Settings.Default.TransferZdjec &&
                                                                          row.zd_ZdjecieDostepne),
                                                 ZdjecieTowaruDostepneSpecified = true,
                                                 IlosciNaPaletach = row.IsIlosciNaPaletachNull()
                                                                        ? string.Empty
                                                                        : row.IlosciNaPaletach,
                                                 KodSerWym = !row.Isatr_KodSeryjny_WymaganyNull() &&
                                                             row.atr_KodSeryjny_Wymagany,
                                                 KodSerWymSpecified = true,
                                                 KodSerTxt = row.IsKodySeryjneNull() ? string.Empty : row.KodySeryjne
#pragma warning restore 612,618
                                             };
        }

        /// <summary>
        /// Diffs packing lines on Id, TowId and the pallet-quantity string, with null treated as
        /// empty. Removal returns only the input ids. The update list is always an empty array, so
        /// a line whose pallet string changed comes back as one removal plus one addition.
        /// </summary>
        private DokumentPozycjaRowWS_SynchOutput CreatePakowanieSynchOutput(List<SubiektGTDataSet.ZdoSpakPozPakowanieRow> rows, SynchInput_Pakowanie[] synchInputs, int magazynId)
        {
            // Each lookup is a nested scan, as in the picking diff.
            return new DokumentPozycjaRowWS_SynchOutput
                                             {
                                                 PozycjeDoUsuniecia = synchInputs.Where(input => !rows.Any(row =>
                                                                          row.ItemId == input.Id &&
                                                                          row.ProductId == input.TowId &&
                                                                          ((row.IsIlosciNaPaletachNull() ? null : row.IlosciNaPaletach) ?? string.Empty) ==
                                                                          (input.IlosciNaPaletach ?? string.Empty)))
                                                                          .Select(input => input.Id)
                                                                          .ToArray(),
                                                 PozycjeDoDodania =
                                                     rows.Where(row => !synchInputs.Any(input =>
                                                         input.Id == row.ItemId &&
                                                         input.TowId == row.ProductId &&
                                                         ((row.IsIlosciNaPaletachNull() ? null : row.IlosciNaPaletach) ?? string.Empty) ==
                                                         (input.IlosciNaPaletach ?? string.Empty)))
                                                         .Select(row => CreatePozycjaPakowanieRowWS(row, magazynId))
                                                         .ToArray(),
                                                 PozycjeDoZaktualizowania =
                                                     new DokumentPozycjaRowWS_Pakowanie[0]
                                             };
        }

        /// <summary>
        /// Writes one packed line through ExecuteSecondCommand in a transaction and returns true
        /// after commit. A positive error code returns false without commit, so disposal rolls
        /// back. Exceptions propagate to the caller.
        /// </summary>
        private bool SavePakowaniePozycja(DokumentPozycjaRowWS_Pakowanie pozycja, string osobaOperatora, int magazynId, ref string errorMsg)
        {
            int? errorCode = 0;
            var commandConfigurator = new SqlCommandConfigurator();
            commandConfigurator.SetConnection(GetConnection());
            using (SqlTransaction sqlTransaction = GetConnection().BeginTransaction())
            {
                commandConfigurator.SetTransaction(sqlTransaction);
                // Unlike the picking save, no stock-map location, expiry date or attribute is
                // sent.
                commandConfigurator.ExecuteSecondCommand(new int?(magazynId), new int?(pozycja.Id), new int?(pozycja.TowarId),
                                                     new decimal?(pozycja.IloscWKompletacji),
                                                     new bool?(pozycja.Spakowano),
                                                     new bool?(pozycja.Zweryfikowano), new bool?(pozycja.WKoszyku),
                                                     new bool?(pozycja.Problem),
                                                     new int?(pozycja.ProblemTyp), pozycja.ProblemTxt, pozycja.KodSerTxt,
                                                     pozycja.PaletowanieIdPalety, osobaOperatora,
                                                     new DateTime?(DateTime.Now), ref errorCode, ref errorMsg);
                LogDebug(StringDecoder.GetString(-1180360203) + errorCode + StringDecoder.GetString(-1180360217) + errorMsg);
                // errorMsg already holds the command's text, so the caller needs no extra message.
                if (errorCode.GetValueOrDefault() > 0)
                    return false;
                sqlTransaction.Commit();
                return true;
            }
        }

        /// <summary>
        /// Looks up a delivery document by barcode and returns its header with address and payment
        /// data. It returns null with the database text when the error code is positive. It returns
        /// null with an empty ErrorMsg when the code is not a document, and null with a prefixed
        /// message on any exception.
        /// </summary>
        public DokumentRowWS_Doreczenie Doreczenie_PobierzDokument(string kodKreskowy, string typKodu, int magazynId,
            out string ErrorMsg)
        {
            ErrorMsg = string.Empty;
            try
            {
                LogDebug(StringDecoder.GetString(-1180357079) + kodKreskowy + StringDecoder.GetString(-1180357022) + typKodu +
                             StringDecoder.GetString(-1180358684) + magazynId);
                CheckMagazynId(magazynId);
                // All outputs start as null, and serverDateTime is passed by value, so the call
                // cannot change it.
                bool? isDokument = new bool?();
                int? dokumentId = new int?();
                string dokumentNumer = null;
                string dokumentKod = null;
                DateTime? serverDateTime = new DateTime?();
                int? errorCode = new int?();
                string errorText = null;
                var dataSet = new SubiektGTDataSet();
                var deliveryAdapter = new RecordTableAdapter3();
                deliveryAdapter.SetConnection(GetConnection());
                // Only isDokument, errorCode and errorText are read afterwards; the id, number and
                // code outputs are not used.
                deliveryAdapter.FillTable(dataSet.atr(), magazynId, kodKreskowy,
                                            typKodu, ref isDokument, ref dokumentId, ref dokumentNumer,
                                            ref dokumentKod, serverDateTime, ref errorCode, ref errorText);
                LogDebug(StringDecoder.GetString(-1180356974) +
                                dataSet.atq().aua() + StringDecoder.GetString(-1180415534));
                // Only a positive code is an error; other codes continue to the document check.
                if (errorCode.GetValueOrDefault() > 0)
                {
                    ErrorMsg = errorText;
                    return null;
                }
                // Only the first row is mapped; if the flag is true but no row came back, First
                // throws and the catch reports it.
                if (isDokument.HasValue && isDokument.Value)
                    return CreateDoreczenieRowWS(dataSet.atr().First(), magazynId);
            }
            catch (Exception ex)
            {
                LogError(StringDecoder.GetString(-1180356953), ex);
                ErrorMsg = StringDecoder.GetString(-1180359862) + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Maps one delivery row. Unlike the order listing mapping, it guards most nullable
        /// columns, including shipping and payment type, which fall back to the Inne member of each
        /// enum. Uwagi follows the same two-setting rule as CreateDokumentRowWS.
        /// </summary>
        private DokumentRowWS_Doreczenie CreateDoreczenieRowWS(SubiektGTDataSet.GarleLorGT_DoreczenieRow row, int magazynId)
        {
            bool transferPolaUwag = Settings.Default.TransferPolaUwag;
            bool transferPolaKomKontrahenta = Settings.Default.TransferPolaKomKontrahenta;
            // Null address and shipping-number columns become empty strings and a null gross value
            // becomes 0, so the client never receives null for these.
            return new DokumentRowWS_Doreczenie()
                                              {
#pragma warning disable 612,618
                                                  Id = row.dok_Id,
                                                  IdSpecified = true,
                                                  NumerPelny = row.dok_NrPelny,
                                                  OsobaRealizujaca = row.IsOsobaPakujacaNull() ? string.Empty : row.OsobaPakujaca,
                                                  OsobyRealizujace = row.OsobyPakujace,
                                                  NrKuwPolaOdstawczego = row.IsNrKuwetyNull() ? string.Empty : row.NrKuwety,
                                                  StanRealizacji = row.IsStanNull() ? 0 : row.Stan,
                                                  StanRealizacjiSpecified = true,
                                                  Uwagi =
                                                      (transferPolaUwag
                                                           ? row.dok_Uwagi
                                                           : string.Empty) +
                                                      (transferPolaKomKontrahenta &&
                                                       row.KomentarzKlienta.Trim().Length > 0
                                                           ? StringDecoder.GetString(-1180405026) + row.KomentarzKlienta
                                                           : string.Empty),
                                                  RozmiarText = GetRozmiarText(row.IsObjetoscNull() ? 0M : row.Objetosc,
                                                                              magazynId),
                                                  RazemPozycji = row.IsILPozycjiNull() ? 0 : row.ILPozycji,
                                                  RazemPozycjiSpecified = true,
                                                  KontrahentSymbol = row.kh_Symbol,
                                                  TypWysylki = row.IsTypWysylkiNull() ? TypWysylkiEnum.Inne.ToString() : ((TypWysylkiEnum)row.TypWysylki).ToString(),
                                                  TypWplaty = row.IsTypWplatyNull() ? PaymentMethod.Inne.ToString() : ((PaymentMethod)row.TypWplaty).ToString(),
                                                  DokWartoscBrutto = row.Isdokument_DokWartBruttoNull() ? 0 : row.dokument_DokWartBrutto,
                                                  DokWartoscBruttoSpecified = true,
                                                  DokWartoscBruttoWaluta = row.Isdokument_DokWartBruttoWalutaNull() ? string.Empty : row.dokument_DokWartBruttoWaluta,
                                                  Hurt = !row.IsJestHurtNull() && row.JestHurt,
                                                  HurtSpecified = true,
                                                  Adres_NrNadawczy = row.IsNrNadawczyNull() ? string.Empty : row.NrNadawczy,
                                                  Adres_NrNadawczy2 = row.IsNrNadawczy2Null() ? string.Empty : row.NrNadawczy2,
                                                  Adres_NazwaPelna = row.Isadrprzes_NazwaPelnaNull() ? string.Empty : row.adrprzes_NazwaPelna,
                                                  Adres_Kod = row.Isadrprzes_KodNull() ? string.Empty : row.adrprzes_Kod,
                                                  Adres_Miejscowosc = row.Isadrprzes_MiejscowoscNull() ? string.Empty : row.adrprzes_Miejscowosc,
                                                  Adres_Panstwo = row.Isadrprzes_PanstwoNull() ? string.Empty : row.adrprzes_Panstwo,
                                                  Adres_BoxPocztowy = row.Isadrprzes_BoxPocztowyNull() ? string.Empty : row.adrprzes_BoxPocztowy,
                                                  Adres_Telefon = row.Isadrprzes_TelefonNull() ? string.Empty : row.adrprzes_Telefon,
#pragma warning restore 612,618
                                              };
        }

        private void CheckMagazynId(int magazynId)
        {
        }

        /// <summary>
        /// Builds the size label for an order from its volume. With PokazM3ZamiastXL on, it returns
        /// the formatted number. Otherwise it picks among three labels using the M_Max and L_Max
        /// limits. For example, with M_Max 0.5 and L_Max 2: 0.3 gets the first label, 1.0 the
        /// second and 3 the third, while 0 returns an empty string.
        /// </summary>
        private string GetRozmiarText(decimal objetosc, int magazynId)
        {            
            // This setting wins over the limits; the volume is shown even when it is 0.
            if (Settings.Default.PokazM3ZamiastXL)
                return DecimalExtensions.FormatDecimal(objetosc);
            // The lower bound is exclusive, so a volume of 0, including a null volume mapped to 0,
            // never gets the first label.
            if (objetosc > 0M && objetosc <= Settings.Default.M_Max)
                return StringDecoder.GetString(-1180390869);
            if (objetosc > Settings.Default.M_Max && objetosc <= Settings.Default.L_Max)
                return StringDecoder.GetString(-1180390829);

            // Reached only when no earlier branch matched; a zero or negative volume ends up here
            // and returns empty as long as L_Max is positive.
            if (objetosc < Settings.Default.L_Max)
                return string.Empty;
            // Anything at or above L_Max that was not caught by the second label gets the third
            // label.
            return StringDecoder.GetString(-1180390821);
        }

        /// <summary>
        /// Picks which location text a product shows, based on settings checked in order:
        /// LokalizacjaLiczbowa, then SWSPelny, then LokalizacjaMapa. The first setting that is on
        /// decides. With none on, or on any exception, the fixed default from the first line is
        /// returned.
        /// </summary>
        private string GetLokalizacja(SubiektGTDataSet.TowarNaMagazynieRow row, int magazynId)
        {
            // Default result, kept if no setting applies or if an exception happens before a later
            // assignment.
            string str = StringDecoder.GetString(-1180356924);
            try
            {
                // Numeric mode parses the default location into an int and returns its text; a
                // parse failure jumps to the empty catch and leaves the default in place.
                if (Settings.Default.LokalizacjaLiczbowa)
                {
                    string lokalizacja = row.Istw_LokalizacjaDomyslnaNull() ? StringDecoder.GetString(-1180356924) : new NumericInputParser().ParseInt(row.tw_LokalizacjaDomyslna).ToString();
                    str = lokalizacja;
                }
                else if (Settings.Default.SWSPelny)
                {
                    // Full mode prefers a non-empty map location code and falls back to the
                    // product's default location, or to the fixed default when that is null.
                    if (!row.IsMapaLokalizacjaKodNull() && row.MapaLokalizacjaKod.Length > 0)
                    {
                        string lokalizacja = row.MapaLokalizacjaKod;
                        str = lokalizacja;
                    }
                    else
                        str =
                            row.Istw_LokalizacjaDomyslnaNull()
                                ? StringDecoder.GetString(-1180356924)
                                : row.tw_LokalizacjaDomyslna;
                }
                else if (Settings.Default.LokalizacjaMapa)
                    str =
                        row.Istw_LokalizacjaDomyslnaNull() ? string.Empty : row.tw_LokalizacjaDomyslna;
            }
            catch
            {
            }
            // Returns whichever value was assigned last before any exception; the empty catch
            // means callers never see a failure from this method.
            return str;
        }
    }
}
