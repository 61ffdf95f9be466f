namespace WelraVex
{
    /// <summary>
    /// Prefixes of container numbers that name what the container holds.
    /// </summary>
    internal static class KtoKtory
    {
        /// <summary>A pallet holding one order: the prefix before the order's full number.</summary>
        public const string Zawieranie = "Z:";
    }
}
