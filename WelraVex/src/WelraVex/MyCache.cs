/*
 * Keeps a single product looked up by barcode and code type, so that repeated queries for the same
 * code within a time window reuse it. The caller first asks SprobujPobracTowar; on a null result
 * it fetches the product itself and stores it with ZapiszWCache. Both methods share the same four
 * fields, and any miss or failed store empties them.
 */
using System;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex
{
    public class MyCache
    {
        #region Pola

        ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS _Towar;
        private DateTime _CzasZapytania = DateTime.MinValue;
        private string _ObslugiwanyKodKreskowy;
        private string _ObslugiwanyTypKodu;

        private bool _Wlaczony;

        private int _Miliseconds;

        #endregion

        #region Konstruktor

        public MyCache(Settings ustawienia)
        {
            Wlaczony = ustawienia.CacheKodowWlaczony;
            Milisekund = ustawienia.CacheKodowMiliseconds;
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Włączony cache.
        /// </summary>
        public bool Wlaczony
        {
            get
            {
                return _Wlaczony;
            }
            set
            {
                _Wlaczony = value;
            }
        }

        /// <summary>
        /// Powtarzalność zapytań.
        /// </summary>
        public int Milisekund
        {
            get
            {
                return _Miliseconds;
            }
            set
            {
                _Miliseconds = value;
            }
        }

        #endregion

        #region Metody

        public TowarRowWS SprobujPobracTowar(string kodKreskowy, string typKodu)
        {
            // czy towar w cache dotyczy aktualnie obsługiwanego kodu kreskowego
            if (_Towar != null && _ObslugiwanyKodKreskowy == kodKreskowy && _ObslugiwanyTypKodu == typKodu)
            {
                // Sliding window: each hit resets the timer, so with Milisekund 500, queries every
                // 400 ms keep returning the stored product indefinitely, while a 600 ms gap causes
                // a miss.
                if ((new TimeSpan(DateTime.Now.Ticks - _CzasZapytania.Ticks).TotalMilliseconds < Milisekund))
                {
                    _CzasZapytania = DateTime.Now;
                    return _Towar;
                }
            }

            // Any miss, including one for a different barcode, discards the stored product, so
            // only the most recent code is ever held.
            _Towar = null;
            _CzasZapytania = DateTime.Now;
            _ObslugiwanyKodKreskowy = null;
            _ObslugiwanyTypKodu = null;
            return null;
        }

        public void ZapiszWCache(ObiektZKodemKreskowym obiekt, string kodKreskowy, string typKodu)
        {
            // Only a TowarRowWS with a non-empty barcode and code type is stored; anything else,
            // null included, clears the entry.
            if (obiekt != null && obiekt is TowarRowWS && !string.IsNullOrEmpty(kodKreskowy) && !string.IsNullOrEmpty(typKodu))
            {
                _Towar = (TowarRowWS)obiekt;
                _CzasZapytania = DateTime.Now;
                _ObslugiwanyKodKreskowy = kodKreskowy;
                _ObslugiwanyTypKodu = typKodu;
            }
            else
            {
                _Towar = null;
                _CzasZapytania = DateTime.Now;
                _ObslugiwanyKodKreskowy = null;
                _ObslugiwanyTypKodu = null;
            }

        }

        #endregion

    }
}
