/*
 * Reads and writes one configuration entry through SettingsBase, both methods using the same
 * StringDecoder key.
 */
using System;
using System.Text;

internal sealed class StoredValue : SettingsBase
{
    public String GetValue()
    {
        return base.WezWartoscKonfigu(StringDecoder.GetString(-1180310253));
    }

    public void SetValue(String nazwa)
    {
        base.SetValue(StringDecoder.GetString(-1180310253), nazwa);
    }
}
