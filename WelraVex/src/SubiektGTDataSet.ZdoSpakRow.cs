/*
 * Exposes each column of one row as a typed property. Each getter reads the row's indexer with a
 * column object taken from `columns` and unboxes it to the property's type, and each setter writes
 * the value back through the same indexer. Most getters catch the InvalidCastException that
 * unboxing throws when the cell holds DBNull or a boxed value of another type. They rethrow it as
 * a StrongTypingException whose message comes from StringDecoder.GetString, with the cast failure
 * kept as the inner exception. The getters of kh_Symbol, dok_NrPelny, dok_Uwagi and
 * dok_NrPelnyOryg have no such wrapper, so callers get the raw cast exception from them. No
 * property keeps state of its own; every value lives in the underlying DataRow.
 */
using System;
using System.Data;
using System.Diagnostics;

public sealed partial class SubiektGTDataSet : DataSet
{
    public partial class ZdoSpakRow : DataRow
    {
        /// <summary>
        /// Stan must be stored as a boxed int. C# unboxing needs the exact type, so a cell holding
        /// a boxed long or short fails the cast even when the number would fit.
        /// </summary>
        [DebuggerNonUserCode]
        public int Stan
        {
            get
            {
                // Only InvalidCastException is caught, so any other exception raised by the
                // indexer lookup reaches the caller unchanged.
                try
                {
                    // Worked case: if the cell holds DBNull.Value, the (int) cast throws
                    // InvalidCastException and the catch below rewraps it. Callers that allow
                    // empty cells must test the cell before reading this property.
                    return (int)this[this.columns.StanColumn];
                }
                catch (InvalidCastException e)
                {
                    // The message text is looked up in StringDecoder by this number. Passing e as
                    // the inner exception keeps the original cast failure and its stack visible.
                    throw new StrongTypingException(StringDecoder.GetString(-1180349183), e);
                }
            }
            // The property type is a non-nullable int, so this setter cannot empty the cell.
            // Clearing it needs DBNull assigned through the row indexer directly.
            set
            {
                // Writing through the DataRow indexer applies the column's own checks. For a row
                // already attached to a table, it also moves the row state from Unchanged to
                // Modified.
                this[this.columns.StanColumn] = value;
            }
        }

        /// <summary>
        /// This follows the same int pattern as Stan, with its own message number for the
        /// StrongTypingException.
        /// </summary>
        [DebuggerNonUserCode]
        public int TypWysylki
        {
            get
            {
                try
                {
                    return (int)this[this.columns.TypWysylkiColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180349119), e);
                }
            }
            set
            {
                this[this.columns.TypWysylkiColumn] = value;
            }
        }

        /// <summary>
        /// This string getter wraps its cast, unlike kh_Symbol or dok_Uwagi. An empty cell
        /// therefore gives a StrongTypingException here rather than a null.
        /// </summary>
        [DebuggerNonUserCode]
        public string KomentarzKlienta
        {
            get
            {
                try
                {
                    return (string)this[this.columns.KomentarzKlientaColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180349045), e);
                }
            }
            set
            {
                this[this.columns.KomentarzKlientaColumn] = value;
            }
        }

        /// <summary>
        /// This is another int column read with the wrapped cast; a DBNull cell throws rather than
        /// returning zero.
        /// </summary>
        [DebuggerNonUserCode]
        public int ZewnNrZamowienia
        {
            get
            {
                try
                {
                    return (int)this[this.columns.ZewnNrZamowieniaColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348929), e);
                }
            }
            set
            {
                this[this.columns.ZewnNrZamowieniaColumn] = value;
            }
        }

        /// <summary>
        /// There is no try/catch here, so a DBNull cell surfaces as a plain InvalidCastException.
        /// Code that catches StrongTypingException for the other properties will miss this one.
        /// </summary>
        [DebuggerNonUserCode]
        public string kh_Symbol
        {
            get
            {
                return (string)this[this.columns.kh_SymbolColumn];
            }
            set
            {
                this[this.columns.kh_SymbolColumn] = value;
            }
        }

        /// <summary>
        /// This is unwrapped like kh_Symbol: reading an empty cell throws InvalidCastException
        /// directly.
        /// </summary>
        [DebuggerNonUserCode]
        public string dok_NrPelny
        {
            get
            {
                return (string)this[this.columns.dok_NrPelnyColumn];
            }
            set
            {
                this[this.columns.dok_NrPelnyColumn] = value;
            }
        }

        /// <summary>
        /// This is also unwrapped, so an empty cell throws InvalidCastException directly.
        /// </summary>
        [DebuggerNonUserCode]
        public string dok_Uwagi
        {
            get
            {
                return (string)this[this.columns.dok_UwagiColumn];
            }
            set
            {
                this[this.columns.dok_UwagiColumn] = value;
            }
        }

        /// <summary>
        /// This is an int column with the wrapped cast, same as Stan.
        /// </summary>
        [DebuggerNonUserCode]
        public int dok_MagId
        {
            get
            {
                try
                {
                    return (int)this[this.columns.dok_MagIdColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348893), e);
                }
            }
            set
            {
                this[this.columns.dok_MagIdColumn] = value;
            }
        }

        /// <summary>
        /// The getter unboxes to decimal, so the column must keep storing decimal. A boxed double,
        /// the type Waga uses, would fail this cast and raise StrongTypingException.
        /// </summary>
        [DebuggerNonUserCode]
        public decimal Objetosc
        {
            get
            {
                try
                {
                    return (decimal)this[this.columns.ObjetoscColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348820), e);
                }
            }
            set
            {
                this[this.columns.ObjetoscColumn] = value;
            }
        }

        /// <summary>
        /// This int getter follows the same wrapped pattern; only its column and message number
        /// differ.
        /// </summary>
        [DebuggerNonUserCode]
        public int ILPozycji
        {
            get
            {
                try
                {
                    return (int)this[this.columns.ILPozycjiColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348760), e);
                }
            }
            set
            {
                this[this.columns.ILPozycjiColumn] = value;
            }
        }

        /// <summary>
        /// This int getter works the same way, and zero is returned only when zero is actually
        /// stored.
        /// </summary>
        [DebuggerNonUserCode]
        public int IloscPaczek
        {
            get
            {
                try
                {
                    return (int)this[this.columns.IloscPaczekColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348651), e);
                }
            }
            set
            {
                this[this.columns.IloscPaczekColumn] = value;
            }
        }

        /// <summary>
        /// The first of several bool columns; a DBNull cell here does not read as false, it throws
        /// StrongTypingException.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Niesort
        {
            get
            {
                try
                {
                    return (bool)this[this.columns.NiesortColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348580), e);
                }
            }
            set
            {
                this[this.columns.NiesortColumn] = value;
            }
        }

        /// <summary>
        /// This decimal getter has the same exact-type requirement as Objetosc.
        /// </summary>
        [DebuggerNonUserCode]
        public decimal Niesort_DlugoscCm
        {
            get
            {
                try
                {
                    return (decimal)this[this.columns.Niesort_DlugoscCmColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348517), e);
                }
            }
            set
            {
                this[this.columns.Niesort_DlugoscCmColumn] = value;
            }
        }

        /// <summary>
        /// This is the same decimal pattern as Niesort_DlugoscCm, for its own column.
        /// </summary>
        [DebuggerNonUserCode]
        public decimal Niesort_SzerokoscCm
        {
            get
            {
                try
                {
                    return (decimal)this[this.columns.Niesort_SzerokoscCmColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180348468), e);
                }
            }
            set
            {
                this[this.columns.Niesort_SzerokoscCmColumn] = value;
            }
        }

        /// <summary>
        /// This decimal getter follows the same pattern with its own message number.
        /// </summary>
        [DebuggerNonUserCode]
        public decimal Niesort_WysokoscCm
        {
            get
            {
                try
                {
                    return (decimal)this[this.columns.Niesort_WysokoscCmColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180350401), e);
                }
            }
            set
            {
                this[this.columns.Niesort_WysokoscCmColumn] = value;
            }
        }

        /// <summary>
        /// This is an int column using the wrapped cast, same as Stan.
        /// </summary>
        [DebuggerNonUserCode]
        public int Dluzyca_Ilosc
        {
            get
            {
                try
                {
                    return (int)this[this.columns.Dluzyca_IloscColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180350367), e);
                }
            }
            set
            {
                this[this.columns.Dluzyca_IloscColumn] = value;
            }
        }

        /// <summary>
        /// This getter unboxes to double, while the size properties above use decimal. Combining
        /// them needs an explicit conversion by the caller, for example (decimal)row.Waga.
        /// </summary>
        [DebuggerNonUserCode]
        public double Waga
        {
            get
            {
                try
                {
                    return (double)this[this.columns.WagaColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180350250), e);
                }
            }
            set
            {
                this[this.columns.WagaColumn] = value;
            }
        }

        /// <summary>
        /// This is a bool column; like Niesort, an empty cell throws instead of giving false.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Ostroznie
        {
            get
            {
                try
                {
                    return (bool)this[this.columns.OstroznieColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180350186), e);
                }
            }
            set
            {
                this[this.columns.OstroznieColumn] = value;
            }
        }

        /// <summary>
        /// This bool getter follows the same pattern as Niesort and Ostroznie.
        /// </summary>
        [DebuggerNonUserCode]
        public bool JestHurt
        {
            get
            {
                try
                {
                    return (bool)this[this.columns.JestHurtColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180350125), e);
                }
            }
            set
            {
                this[this.columns.JestHurtColumn] = value;
            }
        }

        /// <summary>
        /// This bool getter follows the same pattern, with its own message number.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Paletowanie
        {
            get
            {
                try
                {
                    return (bool)this[this.columns.PaletowanieColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180350049), e);
                }
            }
            set
            {
                this[this.columns.PaletowanieColumn] = value;
            }
        }

        /// <summary>
        /// This string getter wraps its cast, so an empty cell raises StrongTypingException.
        /// </summary>
        [DebuggerNonUserCode]
        public string Lokalizacje
        {
            get
            {
                try
                {
                    return (string)this[this.columns.LokalizacjeColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180350010), e);
                }
            }
            set
            {
                this[this.columns.LokalizacjeColumn] = value;
            }
        }

        /// <summary>
        /// This has no wrapper, like dok_NrPelny: an empty cell throws InvalidCastException
        /// directly.
        /// </summary>
        [DebuggerNonUserCode]
        public string dok_NrPelnyOryg
        {
            get
            {
                return (string)this[this.columns.dok_NrPelnyOrygColumn];
            }
            set
            {
                this[this.columns.dok_NrPelnyOrygColumn] = value;
            }
        }

        /// <summary>
        /// This string getter uses the wrapped cast, same as Lokalizacje.
        /// </summary>
        [DebuggerNonUserCode]
        public string Sklep
        {
            get
            {
                try
                {
                    return (string)this[this.columns.SklepColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180349951), e);
                }
            }
            set
            {
                this[this.columns.SklepColumn] = value;
            }
        }

        /// <summary>
        /// This is a bool column read with the wrapped cast, and it is separate from the int
        /// TypWysylki column above. Nothing in this row ties the two values together.
        /// </summary>
        [DebuggerNonUserCode]
        public bool TypWysylkiMozliwaZmiana
        {
            get
            {
                try
                {
                    return (bool)this[this.columns.TypWysylkiMozliwaZmianaColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180349874), e);
                }
            }
            set
            {
                this[this.columns.TypWysylkiMozliwaZmianaColumn] = value;
            }
        }

        /// <summary>
        /// This is a string column distinct from the double Waga. The two are read and written
        /// independently, and neither property updates the other.
        /// </summary>
        [DebuggerNonUserCode]
        public string Wagi
        {
            get
            {
                try
                {
                    return (string)this[this.columns.WagiColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180349763), e);
                }
            }
            set
            {
                // The value is stored as given, and nothing here parses or checks its contents.
                this[this.columns.WagiColumn] = value;
            }
        }
    }
}
