/*
 * Adds to the typed ZdoSpak row a long-valued realiz_priorytet accessor and a pair of helpers for
 * each nullable column. The Is...Null half asks DataRow.IsNull about that column, and the
 * Set...Null half stores DBNull into it. Every row member reaches its column through the row's
 * columns field. Before reading a typed property, callers should call the matching Is...Null
 * method, because a stored DBNull cannot be cast to the property type. The file ends with eight
 * void handler delegates that share one sender-plus-typed-arguments shape.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;

public sealed partial class SubiektGTDataSet : DataSet
{
    public partial class ZdoSpakRow : System.Data.DataRow
    {
        /// <summary>
        /// Typed view over realiz_priorytetColumn. The getter only unboxes, so a read succeeds only
        /// when the cell holds a boxed Int64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long realiz_priorytet
        {
            get
            {
                // The try covers only the cast, so any InvalidCastException caught here means the
                // cell held something other than a boxed long.
                try
                {
                    // Unboxing needs the exact type. A DBNull cell or a boxed int 5 both throw
                    // InvalidCastException, while a boxed 5L returns 5.
                    return ((long)(this[this.columns.realiz_priorytetColumn]));
                }
                catch (InvalidCastException e)
                {
                    // Rethrows as StrongTypingException with the cast error kept as the inner
                    // exception. The message text comes from StringDecoder using the fixed key
                    // shown.
                    throw new StrongTypingException(StringDecoder.GetString(-1180349699), e);
                }
            }
            set
            {
                // Storing through the indexer boxes the long. This setter cannot write a null, so
                // Setrealiz_priorytetNull is the way to clear the cell.
                this[this.columns.realiz_priorytetColumn] = value;
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOsobyPakujaceNull()
        {
            // Returns true only for DBNull. Call this before reading the column's typed property
            // rather than catching the failure afterwards.
            return this.IsNull(this.columns.OsobyPakujaceColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOsobyPakujaceNull()
        {
            // Convert.DBNull is the same object as DBNull.Value, so after this call
            // IsOsobyPakujaceNull returns true.
            this[this.columns.OsobyPakujaceColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOsobaPakujacaNull()
        {
            // OsobaPakujaca is a different column from OsobyPakujace, and each helper pair touches
            // only its own column.
            return this.IsNull(this.columns.OsobaPakujacaColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOsobaPakujacaNull()
        {
            this[this.columns.OsobaPakujacaColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNrKuwetyNull()
        {
            return this.IsNull(this.columns.NrKuwetyColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNrKuwetyNull()
        {
            this[this.columns.NrKuwetyColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStanNull()
        {
            // Like every Is...Null helper here, this checks the row's default version: the
            // proposed value while an edit is open, and the current value otherwise.
            return this.IsNull(this.columns.StanColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStanNull()
        {
            // Writing DBNull counts as a value change, so an unchanged row that belongs to a table
            // moves to the Modified state.
            this[this.columns.StanColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypWysylkiNull()
        {
            return this.IsNull(this.columns.TypWysylkiColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypWysylkiNull()
        {
            this[this.columns.TypWysylkiColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsKomentarzKlientaNull()
        {
            return this.IsNull(this.columns.KomentarzKlientaColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetKomentarzKlientaNull()
        {
            this[this.columns.KomentarzKlientaColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsZewnNrZamowieniaNull()
        {
            return this.IsNull(this.columns.ZewnNrZamowieniaColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetZewnNrZamowieniaNull()
        {
            this[this.columns.ZewnNrZamowieniaColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isdok_MagIdNull()
        {
            return this.IsNull(this.columns.dok_MagIdColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setdok_MagIdNull()
        {
            // DataRow, not this method, checks the assignment against the column's AllowDBNull
            // flag, so clearing a column that disallows nulls raises an exception there.
            this[this.columns.dok_MagIdColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsObjetoscNull()
        {
            return this.IsNull(this.columns.ObjetoscColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetObjetoscNull()
        {
            this[this.columns.ObjetoscColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsILPozycjiNull()
        {
            return this.IsNull(this.columns.ILPozycjiColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetILPozycjiNull()
        {
            this[this.columns.ILPozycjiColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsIloscPaczekNull()
        {
            return this.IsNull(this.columns.IloscPaczekColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetIloscPaczekNull()
        {
            this[this.columns.IloscPaczekColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNiesortNull()
        {
            // Niesort and the three dimension columns below are separate cells, so clearing one
            // leaves the others as they were.
            return this.IsNull(this.columns.NiesortColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNiesortNull()
        {
            this[this.columns.NiesortColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNiesort_DlugoscCmNull()
        {
            // Only DBNull counts as null here. An empty string or a zero stored in the cell makes
            // this return false.
            return this.IsNull(this.columns.Niesort_DlugoscCmColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNiesort_DlugoscCmNull()
        {
            this[this.columns.Niesort_DlugoscCmColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNiesort_SzerokoscCmNull()
        {
            return this.IsNull(this.columns.Niesort_SzerokoscCmColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNiesort_SzerokoscCmNull()
        {
            this[this.columns.Niesort_SzerokoscCmColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNiesort_WysokoscCmNull()
        {
            return this.IsNull(this.columns.Niesort_WysokoscCmColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNiesort_WysokoscCmNull()
        {
            this[this.columns.Niesort_WysokoscCmColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDluzyca_IloscNull()
        {
            return this.IsNull(this.columns.Dluzyca_IloscColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDluzyca_IloscNull()
        {
            this[this.columns.Dluzyca_IloscColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWagaNull()
        {
            // Waga and Wagi are distinct columns, each with its own pair of helpers.
            return this.IsNull(this.columns.WagaColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWagaNull()
        {
            this[this.columns.WagaColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOstroznieNull()
        {
            return this.IsNull(this.columns.OstroznieColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOstroznieNull()
        {
            this[this.columns.OstroznieColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsJestHurtNull()
        {
            return this.IsNull(this.columns.JestHurtColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetJestHurtNull()
        {
            // No prior check is needed before clearing, since storing DBNull into a cell that
            // already holds DBNull is simply accepted.
            this[this.columns.JestHurtColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPaletowanieNull()
        {
            return this.IsNull(this.columns.PaletowanieColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetPaletowanieNull()
        {
            this[this.columns.PaletowanieColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLokalizacjeNull()
        {
            return this.IsNull(this.columns.LokalizacjeColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLokalizacjeNull()
        {
            this[this.columns.LokalizacjeColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSklepNull()
        {
            return this.IsNull(this.columns.SklepColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSklepNull()
        {
            this[this.columns.SklepColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypWysylkiMozliwaZmianaNull()
        {
            return this.IsNull(this.columns.TypWysylkiMozliwaZmianaColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypWysylkiMozliwaZmianaNull()
        {
            this[this.columns.TypWysylkiMozliwaZmianaColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWagiNull()
        {
            return this.IsNull(this.columns.WagiColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWagiNull()
        {
            this[this.columns.WagiColumn] = global::System.Convert.DBNull;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Isrealiz_priorytetNull()
        {
            // Pairs with the realiz_priorytet property above. While this returns true, reading
            // that property throws StrongTypingException instead of returning a number.
            return this.IsNull(this.columns.realiz_priorytetColumn);
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Setrealiz_priorytetNull()
        {
            // After this call the property getter keeps failing until a long is stored again
            // through its setter.
            this[this.columns.realiz_priorytetColumn] = global::System.Convert.DBNull;
        }
    }

    /// <summary>
    /// Each of the eight delegates takes the sender and a typed argument object and returns void,
    /// so a multicast invocation runs every subscribed handler without collecting results.
    /// </summary>
    public delegate void ItemChangeHandler(object sender, SubiektGTDataSet.ItemChangeEventArgs e);
    public delegate void ItemDeleteHandler(object sender, SubiektGTDataSet.ItemDeleteEventArgs e);
    public delegate void ItemFillHandler(object sender, SubiektGTDataSet.ItemFillEventArgs e);
    public delegate void ItemResetHandler(object sender, SubiektGTDataSet.ItemResetEventArgs e);
    public delegate void ItemAddHandler(object sender, SubiektGTDataSet.ItemAddEventArgs e);
    public delegate void ItemRemoveHandler(object sender, SubiektGTDataSet.ItemRemoveEventArgs e);
    public delegate void ItemUpdateHandler(object sender, SubiektGTDataSet.ItemUpdateEventArgs e);
    public delegate void ItemCreateHandler(object sender, SubiektGTDataSet.ItemCreateEventArgs e);
}
