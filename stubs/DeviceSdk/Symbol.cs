// Plain stand-in for the Symbol (Motorola) device SDK: Symbol.Generic, Symbol.Barcode,
// Symbol.StandardForms and Symbol.ResourceCoordination. Only the members that the program calls.
// There is no scanner here: a reader never has data and never raises its events.
using System;

namespace Symbol.Generic
{
    public class Device
    {
    }
}

namespace Symbol.Barcode
{
    public enum READER_TYPE { READER_TYPE_IMAGER, READER_TYPE_LASER, READER_TYPE_OTHER }

    public enum AIM_TYPE { AIM_TYPE_TRIGGER, AIM_TYPE_TIMED_HOLD }

    public enum ReaderDataTypes { Text }

    public enum ReaderDataLengths { MaximumLabel = 7905 }

    /// <summary>The symbologies a reader can decode.</summary>
    public enum DecoderTypes { UPCA, UPCE0, EAN8, EAN13, CODE39, CODE128, EAN128, I2OF5, CODABAR, QRCODE, DATAMATRIX, PDF417 }

    public static class Device
    {
        public const string Title = "Barcode";

        /// <summary>
        /// AvailableDevices is always empty in this stub, so SelectDevice.Select below gives null;
        /// the SDK lists the terminal's barcode devices.
        /// </summary>
        public static Symbol.Generic.Device[] AvailableDevices
        {
            get { return new Symbol.Generic.Device[0]; }
        }
    }

    public class ReaderData : IDisposable
    {
        public ReaderData(ReaderDataTypes type, ReaderDataLengths length)
        {
        }

        public string Text { get; private set; }
        public DecoderTypes Type { get; private set; }
        public bool IsPending { get; private set; }
        public void Dispose() { }
    }

    public class AimSpecific
    {
        public AIM_TYPE AimType { get; set; }
    }

    public class ReaderSpecific
    {
        public AimSpecific ImagerSpecific { get; } = new AimSpecific();
        public AimSpecific LaserSpecific { get; } = new AimSpecific();
    }

    public class ReaderParameters
    {
        public READER_TYPE ReaderType { get; set; } = READER_TYPE.READER_TYPE_OTHER;
        public ReaderSpecific ReaderSpecific { get; } = new ReaderSpecific();
    }

    public class ReaderInfo
    {
        public bool SoftTrigger { get; set; }
    }

    public class ReaderActions
    {
        /// <summary>
        /// Read just returns in this stub; in the SDK it submits a read that completes later
        /// through ReadNotify.
        /// </summary>
        public void Read(ReaderData data) { }
        public void Flush() { }
        public void Enable() { }
        public void Disable() { }
        public void SetParameters() { }
    }

    public class Reader : IDisposable
    {
        public Reader(Symbol.Generic.Device device)
        {
        }

        public event EventHandler ReadNotify { add { } remove { } }
        public event EventHandler StatusNotify { add { } remove { } }
        public ReaderActions Actions { get; } = new ReaderActions();
        public ReaderInfo Info { get; } = new ReaderInfo();
        public ReaderParameters ReaderParameters { get; } = new ReaderParameters();
        public ReaderData GetNextReaderData() { return new ReaderData(ReaderDataTypes.Text, ReaderDataLengths.MaximumLabel); }
        public void Dispose() { }
    }
}

namespace Symbol.StandardForms
{
    public static class SelectDevice
    {
        /// <summary>Picks the only device offered, or none.</summary>
        public static Symbol.Generic.Device Select(string title, Symbol.Generic.Device[] devices)
        {
            return devices.Length == 1 ? devices[0] : null;
        }
    }
}

namespace Symbol.ResourceCoordination
{
    public class TerminalInfo
    {
        /// <summary>No terminal here: no unit id.</summary>
        public byte[] UniqueUnitID { get { return null; } }
    }
}
