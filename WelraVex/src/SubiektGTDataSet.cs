/*
 * Gives typed access to the fields of one TowarNaMagazynieRow by casting the boxed values of the
 * underlying DataRow to bool, decimal, int, long, string or byte[]. Each property reads and writes
 * the row's indexer with the key from one call on this.table, so a property's getter and setter
 * always hit the same slot. Some getters catch the InvalidCastException that unboxing a DBNull
 * value raises and rethrow it as a StrongTypingException whose message comes from StringDecoder.
 * The others let that exception escape unchanged. The Is...Null and Set...Null pairs test or clear
 * a slot, so callers can test before reading a property that may hold DBNull.
 */
using System;
using System.Data;
using System.Diagnostics;

public sealed partial class SubiektGTDataSet : DataSet
{
    public partial class TowarNaMagazynieRow : DataRow
    {
        [DebuggerNonUserCode]
        public bool tw_Zablokowany
        {
            // There is no try block here, so a DBNull in this slot makes the unboxing cast throw a
            // plain InvalidCastException rather than a StrongTypingException.
            get { return (bool)this[this.table.m()]; }
            set { this[this.table.m()] = value; }
        }

        [DebuggerNonUserCode]
        public bool zd_ZdjecieDostepne
        {
            get
            {
                try
                {
                    // Unboxing DBNull as bool fails here; Iszd_ZdjecieDostepneNull checks the same
                    // key n() and can be called first to avoid the exception.
                    return (bool)this[this.table.n()];
                }
                catch (InvalidCastException e)
                {
                    // The caught InvalidCastException is passed on as the inner exception, so the
                    // cast failure is still visible wherever the StrongTypingException is handled.
                    throw new StrongTypingException(StringDecoder.GetString(-1180343271), e);
                }
            }
            set { this[this.table.n()] = value; }
        }

        [DebuggerNonUserCode]
        public byte[] Photo
        {
            get
            {
                try
                {
                    // Iszd_ZdjecieNull and Setzd_ZdjecieNull use the same key o() as this
                    // property, so they test or clear this slot despite their different name.
                    return (byte[])this[this.table.o()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180343184), e);
                }
            }
            // To store no value, call Setzd_ZdjecieNull, which writes DBNull to this same slot.
            set { this[this.table.o()] = value; }
        }

        [DebuggerNonUserCode]
        public bool zd_Glowne
        {
            get
            {
                try
                {
                    // For example, with DBNull in this slot, reading zd_Glowne throws
                    // StrongTypingException; when Iszd_GlowneNull() returns true, the caller can
                    // skip the read instead.
                    return (bool)this[this.table.p()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180343133), e);
                }
            }
            set { this[this.table.p()] = value; }
        }

        [DebuggerNonUserCode]
        public string Code
        {
            get
            {
                try
                {
                    // Code shares the key q() with Iskk_KodNull and Setkk_KodNull, which are its
                    // null helpers.
                    return (string)this[this.table.q()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180343019), e);
                }
            }
            set { this[this.table.q()] = value; }
        }

        [DebuggerNonUserCode]
        public decimal st_Stan
        {
            // An unboxing cast must match the stored type exactly. A slot holding a boxed double
            // or int throws InvalidCastException here, as does DBNull, with no wrapping.
            get { return (decimal)this[this.table.r()]; }
            set { this[this.table.r()] = value; }
        }

        [DebuggerNonUserCode]
        public int WarehouseId
        {
            // WarehouseId and ProductId cast without a guard, so reading either on a row whose
            // value is DBNull throws InvalidCastException directly.
            get { return (int)this[this.table.s()]; }
            set { this[this.table.s()] = value; }
        }

        [DebuggerNonUserCode]
        public int ProductId
        {
            get { return (int)this[this.table.t()]; }
            set { this[this.table.t()] = value; }
        }

        [DebuggerNonUserCode]
        public decimal st_StanWKompletacji
        {
            get
            {
                try
                {
                    // Isst_StanWKompletacjiNull uses the same key u(), so checking it first avoids
                    // the StrongTypingException below.
                    return (decimal)this[this.table.u()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180342952), e);
                }
            }
            set { this[this.table.u()] = value; }
        }

        [DebuggerNonUserCode]
        public decimal st_StanRez
        {
            // Like st_Stan, this getter has no guard, so DBNull surfaces as a raw
            // InvalidCastException.
            get { return (decimal)this[this.table.v()]; }
            set { this[this.table.v()] = value; }
        }

        [DebuggerNonUserCode]
        public decimal st_StanWRemamencie
        {
            get
            {
                try
                {
                    // This getter is paired with Isst_StanWRemamencieNull and
                    // Setst_StanWRemamencieNull, which use the same key w().
                    return (decimal)this[this.table.w()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180342864), e);
                }
            }
            set { this[this.table.w()] = value; }
        }

        [DebuggerNonUserCode]
        public int Kind
        {
            // This is an unguarded int unbox, so any stored type other than a boxed int, including
            // DBNull, throws InvalidCastException.
            get { return (int)this[this.table.x()]; }
            set { this[this.table.x()] = value; }
        }

        [DebuggerNonUserCode]
        public decimal MapaStanIloscRazem
        {
            get
            {
                try
                {
                    // IsMapaStanIloscRazemNull tests this slot through the same key y().
                    return (decimal)this[this.table.y()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180342805), e);
                }
            }
            set { this[this.table.y()] = value; }
        }

        [DebuggerNonUserCode]
        public decimal MapaStanIlosc
        {
            get
            {
                try
                {
                    // IsMapaStanIloscNull and SetMapaStanIloscNull share the key z() with this
                    // property.
                    return (decimal)this[this.table.z()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180342718), e);
                }
            }
            set { this[this.table.z()] = value; }
        }

        [DebuggerNonUserCode]
        public string MapaLokalizacjaKod
        {
            get
            {
                try
                {
                    // None of the Is...Null methods listed below use the key A(), so a DBNull here
                    // is only detected through the StrongTypingException.
                    return (string)this[this.table.A()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180342608), e);
                }
            }
            set { this[this.table.A()] = value; }
        }

        [DebuggerNonUserCode]
        public long RANK
        {
            get
            {
                try
                {
                    // The cast is an unbox to long, so a slot holding a boxed int instead of a
                    // long also throws and is reported as StrongTypingException, just like DBNull.
                    return (long)this[this.table.B()];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.GetString(-1180342549), e);
                }
            }
            set { this[this.table.B()] = value; }
        }

        /// <summary>
        /// Istw_LokalizacjaDomyslnaNull through Settw_DniWaznoscNull work on the keys d() to j(),
        /// which none of the properties above read or write.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Istw_LokalizacjaDomyslnaNull() { return this.IsNull(this.table.d()); }

        /// <summary>
        /// Writing Convert.DBNull, which is the DBNull.Value instance, marks the slot as null, and
        /// IsNull on the same key then returns true.
        /// </summary>
        [DebuggerNonUserCode]
        public void Settw_LokalizacjaDomyslnaNull() { this[this.table.d()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Istw_ObjetoscNull() { return this.IsNull(this.table.e()); }

        [DebuggerNonUserCode]
        public void Settw_ObjetoscNull() { this[this.table.e()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Istw_MasaNull() { return this.IsNull(this.table.f()); }

        [DebuggerNonUserCode]
        public void Settw_MasaNull() { this[this.table.f()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Istw_WysokoscNull() { return this.IsNull(this.table.g()); }

        [DebuggerNonUserCode]
        public void Settw_WysokoscNull() { this[this.table.g()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Istw_SzerokoscNull() { return this.IsNull(this.table.h()); }

        [DebuggerNonUserCode]
        public void Settw_SzerokoscNull() { this[this.table.h()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Istw_GlebokoscNull() { return this.IsNull(this.table.i()); }

        [DebuggerNonUserCode]
        public void Settw_GlebokoscNull() { this[this.table.i()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Istw_DniWaznoscNull() { return this.IsNull(this.table.j()); }

        [DebuggerNonUserCode]
        public void Settw_DniWaznoscNull() { this[this.table.j()] = Convert.DBNull; }

        /// <summary>
        /// The Iszd_, Iskk_, Isst_ and IsMapa pairs from here down match the guarded properties
        /// above by key, not by name.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Iszd_ZdjecieDostepneNull() { return this.IsNull(this.table.n()); }

        [DebuggerNonUserCode]
        public void Setzd_ZdjecieDostepneNull() { this[this.table.n()] = Convert.DBNull; }

        /// <summary>
        /// The zd_Zdjecie helpers act on the slot that the Photo property reads.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Iszd_ZdjecieNull() { return this.IsNull(this.table.o()); }

        [DebuggerNonUserCode]
        public void Setzd_ZdjecieNull() { this[this.table.o()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Iszd_GlowneNull() { return this.IsNull(this.table.p()); }

        [DebuggerNonUserCode]
        public void Setzd_GlowneNull() { this[this.table.p()] = Convert.DBNull; }

        /// <summary>
        /// The kk_Kod helpers act on the slot that the Code property reads.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Iskk_KodNull() { return this.IsNull(this.table.q()); }

        [DebuggerNonUserCode]
        public void Setkk_KodNull() { this[this.table.q()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Isst_StanWKompletacjiNull() { return this.IsNull(this.table.u()); }

        [DebuggerNonUserCode]
        public void Setst_StanWKompletacjiNull() { this[this.table.u()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool Isst_StanWRemamencieNull() { return this.IsNull(this.table.w()); }

        [DebuggerNonUserCode]
        public void Setst_StanWRemamencieNull() { this[this.table.w()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool IsMapaStanIloscRazemNull() { return this.IsNull(this.table.y()); }

        [DebuggerNonUserCode]
        public void SetMapaStanIloscRazemNull() { this[this.table.y()] = Convert.DBNull; }

        [DebuggerNonUserCode]
        public bool IsMapaStanIloscNull() { return this.IsNull(this.table.z()); }

        /// <summary>
        /// After this call, reading MapaStanIlosc throws StrongTypingException until a decimal
        /// value is written back through its setter.
        /// </summary>
        [DebuggerNonUserCode]
        public void SetMapaStanIloscNull() { this[this.table.z()] = Convert.DBNull; }
    }
}
