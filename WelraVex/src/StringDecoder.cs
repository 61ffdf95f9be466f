/*
 * Resolves an integer id to a string that is stored encoded in a resource embedded in the
 * assembly. Each lookup is served from StringCache when it can. The first miss opens the resource
 * through ResourceReader and derives a key that later lookups reuse. An entry either redirects to
 * another id or holds a payload, which is unmasked with a keystream and with the assembly's public
 * key token, decompressed if flagged, and decoded to text. Results are interned and cached, and
 * the resource is closed once the cache holds a set number of entries.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.Reflection;

internal static class StringDecoder
{
  #region Private Fields

  /// <summary>
  /// Set once when the resource is opened; it positions entries and unmasks per-entry key bytes on
  /// every later lookup.
  /// </summary>
  private static int _key;
  private static byte[] _sharedKeyBytes;
  private static int _keyAdjust;
  private static StringCache _cache;
  /// <summary>
  /// Per-entry key length, used only when the header has no shared key; -1 means each entry stores
  /// its own length before its key.
  /// </summary>
  private static short _keyLength;
  private static ResourceFlags _flags;
  private static byte[] _publicKeyToken;
  private static int _mode;
  /// <summary>
  /// Null until the first cache miss, and null again after the reader is closed.
  /// </summary>
  private static ResourceReader _reader;

  #endregion Private Fields

  #region Constructors

  /// <summary>
  /// Builds the cache with a computed capacity, sets the Initialized flag and seeds _keyAdjust,
  /// which GetString uses once and then zeroes. In two's complement -~x equals x+1 and ~-x equals
  /// x-1, so each prefix chain only shifts the value by a small amount.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static StringDecoder()
  {
    int baseValue = 449076185;
    int offset = -1565716265 - baseValue;
    _cache = new StringCache((-1658002291 ^ baseValue) - offset);
    _flags |= ResourceFlags.Initialized;
    _keyAdjust += -~-~~-~-~-~(-1191765719 - baseValue + offset);
  }

  #endregion Constructors

  #region Private Methods

  /// <summary>
  /// An LZ-style decoder that fills output until it is full. Each control byte supplies eight
  /// flags, read from the lowest bit up. A clear bit copies one literal byte; a set bit reads two
  /// bytes and copies from earlier output. A back-reference that points before the start of output
  /// stops decoding and leaves the rest of output as zeros.
  /// </summary>
  private static void Decompress(byte[] input, int index, byte[] output)
  {
    int written = 0;
    int control = 0;
    int mask = 128;
    int length = output.Length;
    while (written < length)
    {
      // mask begins at 128, so the first shift reaches 256 and loads the first control byte before
      // any flag is tested.
      if ((mask <<= 1) == 256)
      {
        mask = 1;
        control = input[index++];
      }
      if ((control & mask) != 0)
      {
        // Example: the bytes 0x09 0x02 give count (9 >> 2) + 3 = 5 and distance 0x0902 & 1023 =
        // 258, so five bytes are copied starting 258 bytes back. The count always lies between 3
        // and 66.
        int count = (input[index] >> 2) + 3;
        int distance = (input[index] << 8 | input[index + 1]) & 1023;
        index += 2;
        int source = written - distance;
        if (source < 0)
        {
          return;
        }
        while (--count >= 0 && written < length)
        {
          // Bytes are copied one at a time, so when distance is smaller than count the copy
          // repeats bytes it has just written; distance 1 repeats the last byte.
          output[written++] = output[source++];
        }
      }
      else
      {
        output[written++] = input[index++];
      }
    }
  }

  #endregion Private Methods

  #region Internal Methods

  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static string GetString(int id)
  {
    int seed = -1396339063;
    int salt = seed + -1047545323;
    int key;
    int offset;
    int flags;
    byte[] keyBytes;
    string text;

    // The lock covers the whole lookup, because the reader's stream position and the shared key
    // fields are changed during it.
    lock (_cache)
    {
      while (true)
      {
        // On each pass of the loop the current id is looked up again, including an id reached
        // through a redirect.
        text = _cache.Get(id);
        if (text != null)
        {
          return text;
        }

        if (_reader == null)
        {
          Assembly assembly = Assembly.GetExecutingAssembly();
          _mode = _mode | 1049155693 - seed + salt;
          StringBuilder resourceName = new StringBuilder();
          int part = (seed ^ 580707873) - salt;
          resourceName.Append((char)part).Append((char)(part >> 16));
          part = 82725081 + seed + salt;
          resourceName.Append((char)(part >> 16)).Append((char)part);
          part = -493099502 ^ seed ^ salt;
          resourceName.Append((char)part).Append((char)(part >> 16));
          part = 991622955 - seed - salt;
          resourceName.Append((char)(part >> 16)).Append((char)part);
          part = 82266335 + seed + salt;
          resourceName.Append((char)(part >> 16)).Append((char)part);
          part = 454752048 - seed - salt;
          resourceName.Append((char)part);
          // The resource name is assembled from characters computed out of the constants above.
          Stream resourceStream = assembly.GetManifestResourceStream(resourceName.ToString());
          if (resourceStream == null)
          {
            // A missing resource gives an empty string and caches nothing, so every later call
            // tries to open it again.
            return string.Empty;
          }
          _reader = new ResourceReader(resourceStream);
          // A nonzero header length means one key shared by all entries; zero means a second value
          // follows that gives the per-entry key length.
          short sharedKeyLength = (short)(_reader.ReadInt16() ^ (short)(-~~-(-~~-~-~(-1047547547 + seed ^ salt))));
          if (sharedKeyLength != 0)
          {
            _sharedKeyBytes = _reader.ReadBytes((int)sharedKeyLength);
          }
          else
          {
            _keyLength = (short)(_reader.ReadInt16() ^ (short)(-~~-(-~-~~-~((seed ^ 1030713506) + salt))));
          }

          AssemblyName assemblyName = assembly.GetName();
          _publicKeyToken = assemblyName.GetPublicKeyToken();
          // An assembly without a strong name has an empty token, which is stored as null so that
          // the token mask later depends only on a null test.
          if (_publicKeyToken != null && _publicKeyToken.Length == 0)
          {
            _publicKeyToken = null;
          }

          // _keyAdjust is used once and then zeroed.
          key = _keyAdjust;
          _keyAdjust = 0;
          key ^= 1008659722 - seed - salt;
          key ^= -2078914509 + seed ^ salt;
          key ^= -1499326932 - seed + salt;
          key ^= -1046830265 + seed - salt + -~~-(-~-~-~~(1047545019 - seed + salt));
          key ^= -~~-~-(-~-~~((1055821286 ^ seed) - salt));
          _mode = _mode & (-1260050077 + seed ^ salt) ^ (1030709103 ^ seed) + salt;
          _key = key;
          // _mode is overwritten when the Initialized bit set by the static constructor is missing
          // from _flags.
          if (((int)_flags & -~~-(-~-~~(seed + -1047545338 - salt))) == 0)
          {
            _mode = 1047589285 - seed + salt;
          }
        }
        else
        {
          key = _key;
        }

        // In this mode a fixed three-character string is returned and nothing is cached.
        if (_mode == (seed ^ -1030718767) - salt)
        {
          char[] fallback = new char[3];
          fallback[0] = (char)(seed + -454743759 + salt);
          fallback[1] = '0';
          fallback[2] = (char)(454743887 - seed ^ salt);
          return new string(fallback);
        }

        // The entry's stream position is the id mixed with the key, so the same id lands at a
        // different place if the key changes.
        offset = id ^ seed + -1151944555 - salt ^ key;
        offset ^= -384939524 - seed ^ salt;
        _reader.GetStream().Position = (long)offset;

        if (_sharedKeyBytes != null)
        {
          keyBytes = _sharedKeyBytes;
        }
        else
        {
          short entryKeyLength;
          if (_keyLength == -1)
          {
            entryKeyLength = (short)(_reader.ReadInt16() ^ seed + -454775453 + salt ^ offset);
          }
          else
          {
            entryKeyLength = _keyLength;
          }

          if (entryKeyLength == 0)
          {
            keyBytes = null;
          }
          else
          {
            keyBytes = _reader.ReadBytes((int)entryKeyLength);
            for (int i = 0; i != keyBytes.Length; i++)
            {
              // Each key byte is XORed with one byte of _key, picked by (i & 3) << 3; for example
              // i = 5 gives a shift of 8 and so the second-lowest byte.
              keyBytes[i] ^= (byte)(_key >> ((i & 3) << 3));
            }
          }
        }

        flags = _reader.ReadInt32() ^ offset ^ ~-(-~~-~-(-~~((seed ^ -2027619761) - salt))) ^ key;
        // Any value other than the redirect marker is a payload header, which ends the loop.
        if (flags != (-454743849 + seed | salt))
        {
          break;
        }

        byte[] redirect = _reader.ReadBytes(4);
        id = -2132601407 ^ seed ^ salt ^ key;
        // The four redirect bytes are put back together in the order 2, 0, 3, 1 from the low byte
        // up. The result replaces id, so the final string is cached under the target id and not
        // the one the caller passed.
        id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
      }

      // Three bits of the header decide caching, single-byte characters and compression; the mask
      // on the next line leaves the payload byte count in flags.
      bool keepUncached = (flags & -510674411 + seed - salt) != 0;
      bool isSingleByte = (flags & 26196501 + seed - salt) != 0;
      bool isCompressed = (flags & (1116784151 ^ seed ^ salt)) != 0;
      flags &= 242238954 - seed ^ salt;
      // ReadBytes can return fewer bytes than requested at the end of the stream, so data may be
      // shorter than flags.
      byte[] data = ByteStreamCipher.ApplyKeystream(keyBytes, _reader.ReadBytes(flags));

      if ((_publicKeyToken != null) != (_mode != seed + -453136033 + salt))
      {
        for (int i = 0; i < flags; i++)
        {
          // The token is read as eight bytes, and each byte is rotated left by 3 bits; for example
          // 0x81 becomes 0x0C.
          byte tokenByte = _publicKeyToken[i & 7];
          tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
          data[i] = (byte)(data[i] ^ tokenByte);
        }
      }

      int format = _mode - 12;
      int plainLength;
      byte[] plain;
      if (!isCompressed)
      {
        plainLength = flags;
        plain = data;
      }
      else
      {
        // A compressed payload starts with its plain length, stored in the byte order 2, 3, 0, 1
        // from the low byte up, and decompression starts at index 4.
        plainLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
        plain = new byte[plainLength];
        Decompress(data, 4, plain);
      }

      if (isSingleByte && format == (454250349 - seed ^ salt))
      {
        char[] chars = new char[plainLength];
        for (int i = 0; i < plainLength; i++)
        {
          // Single-byte text widens each byte to a char, so only code points up to 255 can be
          // represented.
          chars[i] = (char)plain[i];
        }
        text = new string(chars);
      }
      else
      {
        // Encoding.Unicode reads the bytes as little-endian UTF-16.
        text = Encoding.Unicode.GetString(plain, 0, plain.Length);
      }

      format += (seed ^ -1030699116) - salt + (3 & format) << 5;
      // When this format test fails, the decoded text is thrown away and replaced by a number
      // formed from the length, id and format, which is formatted with a one-character format
      // string.
      if (format != 1049157253 - seed + salt)
      {
        int number = flags + id ^ (seed ^ -1029300833) - salt ^ format & 1047546616 - seed + salt;
        StringBuilder numberFormat = new StringBuilder();
        int formatChar = seed ^ -1030699441 ^ salt;
        numberFormat.Append((char)(byte)formatChar);
        text = number.ToString(numberFormat.ToString());
      }

      if (!keepUncached)
      {
        // Interning lets every caller share one instance of each string.
        text = string.Intern(text);
        _cache.Put(id, text);
        // Once the cache holds the computed number of entries, the stream is closed and the key
        // material is cleared.
        if (_cache.Count() == seed + -1047542677 - salt)
        {
          _reader.Close();
          _reader = null;
          _publicKeyToken = null;
          _sharedKeyBytes = null;
        }
      }
    }

    return text;
  }

  #endregion Internal Methods

  #region Private Types

  [Flags]
  private enum ResourceFlags
  {
    None = 0,
    Initialized = 16
  }

  [DefaultMember("Item")]
  internal sealed class StringCache
  {
    #region Fields

    private Entry[] _entries;
    private int _count;

    #endregion Fields

    #region Constructors

    public StringCache()
    {
      _entries = new Entry[16];
    }

    public StringCache(int capacity)
    {
      // Starts at 16 and doubles until it reaches twice the requested capacity; for example a
      // capacity of 20 gives 64. If doubling overflows, the size goes back to 16.
      int size = 16;
      capacity <<= 1;
      while (size < capacity && size > 0)
      {
        size <<= 1;
      }
      if (size < 0)
      {
        size = 16;
      }
      _entries = new Entry[size];
    }

    #endregion Constructors

    #region Methods

    public int Count()
    {
      return _count;
    }

    private void Grow()
    {
      Entry[] oldEntries = _entries;
      int oldLength = oldEntries.Length;
      int newLength = oldLength * 2;
      // If doubling would overflow, the table is left as it is and keeps filling.
      if (newLength <= 0)
      {
        return;
      }
      Entry[] newEntries = new Entry[newLength];
      int count = 0;
      for (int i = 0; i < oldLength; i++)
      {
        string value = oldEntries[i].Value;
        if (value != null)
        {
          int key = oldEntries[i].Key;
          int slot = key & newLength - 1;
          while (true)
          {
            if (newEntries[slot].Value == null)
            {
              newEntries[slot].Value = value;
              newEntries[slot].Key = key;
              count++;
              break;
            }
            slot++;
            if (slot >= newLength)
            {
              slot = 0;
            }
          }
        }
      }
      _entries = newEntries;
      _count = count;
    }

    public string Get(int key)
    {
      Entry[] entries = _entries;
      int length = entries.Length;
      // Probing stops at the matching key or at the first empty slot, and the table always keeps
      // empty slots because it grows at half full.
      int slot = key & length - 1;
      string result = null;
      while (true)
      {
        if (entries[slot].Key == key)
        {
          result = entries[slot].Value;
          break;
        }
        if (entries[slot].Value == null)
        {
          break;
        }
        slot++;
        if (slot >= length)
        {
          slot = 0;
        }
      }
      return result;
    }

    public void Put(int key, string value)
    {
      Entry[] entries = _entries;
      int length = entries.Length;
      // The table grows once more than half of its slots are in use.
      int threshold = length >> 1;
      int slot = key & length - 1;
      while (true)
      {
        int existingKey = entries[slot].Key;
        bool isEmpty = entries[slot].Value == null;
        if (existingKey == key || isEmpty)
        {
          // An existing key has its value replaced without changing the count.
          entries[slot].Value = value;
          if (isEmpty)
          {
            entries[slot].Key = key;
            _count++;
            if (_count > threshold)
            {
              Grow();
            }
          }
          return;
        }
        slot++;
        if (slot >= length)
        {
          slot = 0;
        }
      }
    }

    #endregion Methods

    #region Types

    private struct Entry
    {
      public int Key;

      public string Value;
    }

    #endregion Types
  }

  /// <summary>
  /// Reads little-endian values from the resource stream, reusing one four-byte buffer.
  /// </summary>
  private sealed class ResourceReader
  {
    private Stream _stream;
    private byte[] _buffer;

    public ResourceReader(Stream source)
    {
      _stream = source;
      _buffer = new byte[4];
    }

    public Stream GetStream()
    {
      return _stream;
    }

    public short ReadInt16()
    {
      Fill(2);
      return (short)(_buffer[0] | _buffer[1] << 8);
    }

    public int ReadInt32()
    {
      Fill(4);
      return _buffer[0] | _buffer[1] << 8 | _buffer[2] << 16 | _buffer[3] << 24;
    }

    private void ThrowEndOfStream()
    {
      throw new EndOfStreamException();
    }

    /// <summary>
    /// Loops until exactly size bytes have been read, because Stream.Read may return fewer bytes;
    /// the end of the stream raises EndOfStreamException.
    /// </summary>
    private void Fill(int size)
    {
      int read = 0;
      int result = 0;
      if (size == 1)
      {
        result = _stream.ReadByte();
        if (result == -1)
        {
          ThrowEndOfStream();
        }
        _buffer[0] = (byte)result;
        return;
      }
      do
      {
        result = _stream.Read(_buffer, read, size - read);
        if (result == 0)
        {
          ThrowEndOfStream();
        }
        read += result;
      }
      while (read < size);
    }

    public void Close()
    {
      Stream stream = _stream;
      // The field is cleared before the stream is closed, so calling Close again does nothing.
      _stream = null;
      if (stream != null)
      {
        stream.Close();
      }
      _buffer = null;
    }

    public byte[] ReadBytes(int size)
    {
      if (size < 0)
      {
        throw new ArgumentOutOfRangeException();
      }
      byte[] array = new byte[size];
      int read = 0;
      do
      {
        int count = _stream.Read(array, read, size);
        if (count == 0)
        {
          break;
        }
        read += count;
        size -= count;
      }
      while (size > 0);
      // Unlike Fill, this does not throw at the end of the stream; it returns a shorter array
      // holding only the bytes that were read.
      if (read != array.Length)
      {
        byte[] trimmed = new byte[read];
        Buffer.BlockCopy(array, 0, trimmed, 0, read);
        array = trimmed;
      }
      return array;
    }
  }

  #endregion Private Types
}
