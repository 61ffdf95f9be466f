/*
 * Reports whether the device returns a non-blank serial number; a null or whitespace value, or any
 * exception while reading it, yields false.
 */
using System;

using Symbol.Barcode;


internal sealed class SerialNumberValidator
{
    public static bool HasSerialNumber()
    {
        try
        {
            string serialNumber = HandHeldProducts.Embedded.Utility.UtilMethods.GetSerialNumber();
            bool czySerialNrNonEmpty = !string.IsNullOrEmpty((serialNumber != null ? serialNumber : string.Empty).Trim());
            return czySerialNrNonEmpty;
        }
        catch (Exception)
        {
        }
        return false;
    }
}
