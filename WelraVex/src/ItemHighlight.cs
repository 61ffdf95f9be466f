/*
 * Derives a display caption and background colour from the leading text of a string. The
 * constructor tests the text against a chain of prefixes in a fixed order, and the first match
 * wins, so an earlier prefix takes precedence over any later one that also matches. Some branches
 * reuse the matched prefix as the caption, while others assign a different string. Null, empty or
 * unmatched text keeps the defaults: an empty caption on LightGray.
 */
using System.Drawing;

public sealed class ItemHighlight
{
  /// <summary>
  /// Defaults that remain when no prefix matches.
  /// </summary>
  public Color BackColor = Color.LightGray;
  public string Caption = string.Empty;

  public ItemHighlight(string text)
  {
    // Returning early also avoids a NullReferenceException from StartsWith on null input.
    if (string.IsNullOrEmpty(text))
      return;
    // StartsWith(string) compares using the current culture, so a match can depend on the device's
    // culture settings.
    if (text.StartsWith(StringDecoder.GetString(-1180381455)))
    {
      // Caption is the matched prefix itself.
      this.Caption = StringDecoder.GetString(-1180381455);
      this.BackColor = Color.LightYellow;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180381465)))
    {
      // Caption comes from a different string than the prefix that was tested.
      this.Caption = StringDecoder.GetString(-1180359484);
      this.BackColor = Color.Beige;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180383065)))
    {
      this.Caption = StringDecoder.GetString(-1180383065);
      // LightGray equals the default, so this branch changes only the caption.
      this.BackColor = Color.LightGray;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180359475)))
    {
      // Shares LightCyan with the next branch, but its caption is not the tested prefix.
      this.Caption = StringDecoder.GetString(-1180381233);
      this.BackColor = Color.LightCyan;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180383055)))
    {
      this.Caption = StringDecoder.GetString(-1180383055);
      this.BackColor = Color.LightCyan;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180359429)))
    {
      this.Caption = StringDecoder.GetString(-1180381197);
      this.BackColor = Color.LightPink;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180383093)))
    {
      this.Caption = StringDecoder.GetString(-1180383093);
      this.BackColor = Color.LightPink;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180383225)))
    {
      this.Caption = StringDecoder.GetString(-1180383225);
      this.BackColor = Color.Chartreuse;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180383127)))
    {
      this.Caption = StringDecoder.GetString(-1180359447);
      this.BackColor = Color.PapayaWhip;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180359394)))
    {
      // PeachPuff is shared by three consecutive prefixes, each with its own caption.
      this.Caption = StringDecoder.GetString(-1180359415);
      this.BackColor = Color.PeachPuff;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180359361)))
    {
      this.Caption = StringDecoder.GetString(-1180359379);
      this.BackColor = Color.PeachPuff;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180359341)))
    {
      this.Caption = StringDecoder.GetString(-1180359345);
      this.BackColor = Color.PeachPuff;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180383149)))
    {
      this.Caption = StringDecoder.GetString(-1180359307);
      this.BackColor = Color.WhiteSmoke;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180381256)))
    {
      this.Caption = StringDecoder.GetString(-1180359302);
      this.BackColor = Color.PapayaWhip;
    }
    else if (text.StartsWith(StringDecoder.GetString(-1180359327)))
    {
      this.Caption = StringDecoder.GetString(-1180359327);
      this.BackColor = Color.LightPink;
    }
    else
    {
      // The final test is inverted: no match leaves the defaults in place.
      if (!text.StartsWith(StringDecoder.GetString(-1180359273)))
        return;
      this.Caption = StringDecoder.GetString(-1180383219);
      this.BackColor = Color.Orange;
    }
  }
}
