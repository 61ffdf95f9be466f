/*
 * Orders strings either by integer value or by culture-aware string comparison; the mode is fixed
 * at construction. The parameterless constructor takes the mode from
 * Settings.Default.LokalizacjaLiczbowa.
 */
using System.Collections.Generic;

namespace WelraVex
{
    public sealed class NumericStringComparer : IComparer<string>
    {
        private bool _lokalizacjaLiczbowa = true;

        public NumericStringComparer(bool lokalizacjaLiczbowa)
        {
            _lokalizacjaLiczbowa = lokalizacjaLiczbowa;
        }

        public NumericStringComparer()
        {
            _lokalizacjaLiczbowa = WelraVex.Settings.Default.LokalizacjaLiczbowa;
        }

        public int Compare(string x, string y)
        {
            if (_lokalizacjaLiczbowa)
            {
                int xl = 0;
                int yl = 0;
                try
                {
                    xl = new NumericInputParser().ParseInt(x);
                }
                catch { }
                try
                {
                    yl = new NumericInputParser().ParseInt(y);
                }
                catch { }
                // A value NumericInputParser rejects stays 0, so unparsable strings sort equal to
                // "0" and to each other. Example: "9" sorts before "10" because 9 < 10, whereas
                // string.Compare puts "10" first.
                if (xl == yl)
                    return 0;
                else
                    if (xl < yl)
                    return -1;
                else
                    return 1;
            }
            else
            {
                return string.Compare(x, y);
            }
        }
    }
}
