// Plain stand-in for the Honeywell (Hand Held Products) device SDK:
// HandHeldProducts.Embedded.Decoding and HandHeldProducts.Embedded.Utility. Only the members that
// the program calls. There is no decoder here: it never raises a decode event.
using System;

namespace HandHeldProducts.Embedded.Decoding
{
    public class DecodeException : Exception
    {
        public DecodeAssembly.ResultCodes ResultCode { get; set; }
    }

    public static class DecodeAssembly
    {
        public enum DecodeModes { Standard = 0 }

        public enum ScanningLightsModes { Off = 0, AimerOnly = 1, IlluminationOnly = 2, Both = 3 }

        /// <summary>
        /// ResultCodes has only Success in this stub, while the SDK's enum also lists failure
        /// codes.
        /// </summary>
        public enum ResultCodes { Success = 0 }

        public class DecodeEventArgs : EventArgs
        {
            public ResultCodes ResultCode { get; set; }
            public string AimId { get; set; }
            public string CodeId { get; set; }
            public string Message { get; set; }
            public DecodeException DecodeException { get; set; }
        }
    }

    public static class SymbologyConfigurator
    {
        public enum CodeID { None = 0 }

        public enum AimID { None = 0 }
    }

    public class DecodeComponent : IDisposable
    {
        public enum ScanKeys { None = 0 }

        public enum ScanKeyOptions { Normal = 0 }

        public delegate void DecodeEventHandler(object sender, DecodeAssembly.DecodeEventArgs e);

        public int AimerDelay { get; set; }
        public DecodeAssembly.DecodeModes DecodeMode { get; set; }
        public ScanKeys ScanKey { get; set; }
        public ScanKeyOptions ScanKeyOperation { get; set; }
        public DecodeAssembly.ScanningLightsModes ScanningLightsMode { get; set; }
        public bool LEDsOnDecode { get; set; }
        public event DecodeEventHandler DecodeEvent { add { } remove { } }
        /// <summary>
        /// Connect and Disconnect do nothing in this stub, whereas the SDK's DecodeComponent
        /// connects to and releases the imager's decoder.
        /// </summary>
        public void Connect() { }
        public void Disconnect() { }
        public void Dispose() { }
    }
}

namespace HandHeldProducts.Embedded.Utility
{
    public static class UtilMethods
    {
        /// <summary>No device here: no serial number.</summary>
        public static string GetSerialNumber()
        {
            return string.Empty;
        }
    }
}
