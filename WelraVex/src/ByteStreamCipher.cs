#region Utilities
/// <summary>
/// Encrypts or decrypts an array of bytes in place with a pseudo-random keystream.
/// </summary>
internal static class ByteStreamCipher
{
    /// <summary>
    /// Encrypts or decrypts array of bytes
    /// </summary>
    /// <param name="pwd">Password for encrypt/decrypt</param>
    /// <param name="toObf">Data to encrypt/decrypt</param>
    /// <returns></returns>
    public static byte[] ApplyKeystream(byte[] pwd, byte[] toObf)
    {
        // Addition binds before XOR, so k1 is (length + 11) ^ (pwd[1] + 7); pwd needs three bytes
        // or more.
        byte k0 = pwd[1], k1 = (byte)(toObf.Length + 11 ^ k0 + 7);
        uint state = (uint)(pwd[0] | (pwd[2] << 8)) + ((uint)k1 << 3);
        ushort sample = 0;
        for (int i = 0; i < toObf.Length; ++i)
        {
            if ((i & 1) == 0)
            {
                // Each step yields two keystream bytes: the low byte at even i, the high byte at
                // odd i.
                state = state * 214013 + 2531011;
                sample = (ushort)(state >> 16);
            }
            byte t = (byte)sample;
            sample >>= 8;
            byte b = toObf[i];
            toObf[i] = (byte)(b ^ k0 ^ (k1 + 3) ^ t);
            k1 = b;
        }
        return toObf;
    }
}
#endregion
