/*
 * Formats a decimal with two fraction digits, or more when its value needs them, up to ten: 1.5
 * gives "1.50" and 1.234 gives "1.234".
 */
using System;

internal static class DecimalExtensions
{
    /// <summary>
    /// Zaokrąglanie liczb dziesiętnych do odpowiedniej liczby miejsc po przecinku
    /// </summary>
    /// <param name="liczba">liczba</param>
    /// <returns></returns>
    public static string FormatDecimal(this decimal liczba)
    {
        int miejscPoPrzecinku = CountDecimalPlaces(liczba);
        if (miejscPoPrzecinku > 2)
            return liczba.ToString("F" + miejscPoPrzecinku);
        return liczba.ToString("F2");
    }

    public static int CountDecimalPlaces(decimal liczba)
    {
        try
        {
            // This is 10.0 (100 at scale 1); each pass multiplies it by ten until liczba times it
            // is whole. Example 1.234: 12.34, 123.4, then 1234 stops at 3. Zero gives 1, and an
            // overflow gives 0, so F2.
            decimal mnoznik = new decimal(100, 0, 0, false, 1);
            int miejscPoPrzecinku = 1;
            while (liczba != 0 && liczba * mnoznik % 1 != 0 && miejscPoPrzecinku<10)
            {
                mnoznik *= new decimal(100, 0, 0, false, 1);
                miejscPoPrzecinku++;
            }
            return miejscPoPrzecinku;
        }
        catch (Exception)
        {
            return 0;
        }
    }
}
