// Plain stand-in for the Psion Teklogix device SDK: PsionTeklogix.Barcode(.ScannerServices) and
// PsionTeklogix.SystemPTX. Only the members that the program calls. There is no scanner here: a
// scanner never completes or fails a scan, and the machine has no unit id or type.
using System;
using System.Collections.Generic;

namespace PsionTeklogix.Barcode
{
    public enum Symbology { Unknown, Ean13, Ean8, Code128, Code39, UpcA }

    public class ScanCompleteEventArgs : EventArgs
    {
        public string CodeIdentifier { get; set; }
        public string Text { get; set; }
        public Symbology Symbology { get; set; }
    }

    public class ScanFailedEventArgs : EventArgs
    {
        public int ErrorCode { get; set; }
    }

    public delegate void ScanCompleteEventHandler(object sender, ScanCompleteEventArgs e);

    public delegate void ScanFailedEventHandler(object sender, ScanFailedEventArgs e);

    public class Scanner : IDisposable
    {
        public object Driver { get; set; }
        public bool Enabled { get; set; }
        public event ScanCompleteEventHandler ScanCompleteEvent { add { } remove { } }
        public event ScanFailedEventHandler ScanFailedEvent { add { } remove { } }
        public void Dispose() { }
    }
}

namespace PsionTeklogix.Barcode.ScannerServices
{
    /// <summary>Holds the driver properties that were set; an unset one reads as 0.</summary>
    public class ScannerServicesDriver : IDisposable
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object GetProperty(string name)
        {
            object value;
            return properties.TryGetValue(name, out value) ? value : 0;
        }

        public void SetProperty(string name, object value)
        {
            properties[name] = value;
        }

        public void Dispose() { }
    }
}

namespace PsionTeklogix.SystemPTX
{
    public static class SystemInformation
    {
        public static string MachineUID { get { return string.Empty; } }
        public static string MachineType { get { return string.Empty; } }
    }
}
