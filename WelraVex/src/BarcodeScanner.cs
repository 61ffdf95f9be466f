/*
 * Drives a Symbol barcode reader in a self-rearming read loop and reports each decoded label to
 * subscribers. Initialization selects a device, allocates one text read buffer, sets trigger
 * aiming and subscribes to read notifications. Start submits the first read, and every completed
 * read raises the event and then submits the next read through the same buffer. Stop detaches the
 * handler and disposes the reader and the buffer, after which Start does nothing until
 * initialization runs again. The interface members only forward to the Polish-named methods.
 */
using log4net;
using Symbol.ResourceCoordination;
using Symbol.StandardForms;
using System;
using System.Text;

using Symbol.Barcode;

internal sealed class BarcodeScanner : IBarcodeScannerService
{
    #region Pola prywatne
    /// <summary>
    /// Zdarzenie obsługujące odczyt kodu kreskowego
    /// </summary>
    private BarcodeScannedHandler zdarzenieOdczytuKodu;

    /// <summary>
    /// Czytnik kodów kreskowych
    /// </summary>
    private Symbol.Barcode.Reader czytnikKreskow;

    /// <summary>
    /// Obiekt danych onformacyjnych dotyczących odczytanego kodu kreskowego
    /// </summary>
    private Symbol.Barcode.ReaderData danekodu;

    /// <summary>
    /// Ilość powtórzeń odczytu przypadająca na jeden odczyt. Używane do ominięcia bugów w bibliotece Symbol'a
    /// </summary>
    private int readsPerSingleRead;
    #endregion

    private log4net.ILog log = log4net.LogManager.GetLogger(typeof(BarcodeScanner));

    #region Zdarzenia publiczne
    /// <summary>
    /// Zdarzenie obsługujące odczyt kodu kreskowego
    /// </summary>
    public event BarcodeScannedHandler zdarzenieOdczytuKreskow
    {
        add
        {
            this.zdarzenieOdczytuKodu += value;
        }
        remove
        {
            this.zdarzenieOdczytuKodu -= value;
        }
    }
    #endregion

    #region Metody prywatne

    /// <summary>
    /// Zdarzenie odczytu kodu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OdczytDanychzSkanera(object sender, EventArgs e)
    {
        try
        {
            // Takes the completed result from the reader; its Text is the decoded label and can be
            // empty, which the counter below handles.
            ReaderData readerData = czytnikKreskow.GetNextReaderData();
            log.Debug(readerData.Text+"/"+readerData.Type.ToString());
            // A non-empty label resets the run of empty results, and each empty one raises it,
            // capped at 6. Example: five empty reads in a row leave it at 5 and are still
            // forwarded with empty text; the sixth makes it 6 and is swallowed, as are any further
            // empties, until a label arrives and resets it to 0.
            if (!string.IsNullOrEmpty(readerData.Text))
            {
                readsPerSingleRead = 0;
            }
            else
            {
                if (readsPerSingleRead < 6)
                {
                    readsPerSingleRead++;
                }
            }

            // The null check keeps a read with no subscribers from throwing.
            if (readsPerSingleRead < 6 && zdarzenieOdczytuKodu != null)
            {
                zdarzenieOdczytuKodu(readerData.Text, readerData.Type.ToString());
            }

            // Re-arming here keeps scanning continuous, so Start is needed only once after
            // initialization; an exception thrown above skips this call and ends the loop until
            // Start is called again.
            OdczytKoduKreskowego(true);
        }
        catch (Exception ex)
        {
            log.Error("Odczyt danych ze skanera", ex);
        }
    }

    private void ZdarzenieStatusu(object sender, EventArgs e)
    {
    }
    #endregion

    #region Metody publiczne
    /// <summary>
    /// Odczyt kodu kreskowego
    /// </summary>
    /// <param name="asynchronicznie">Czy odczyt ma mieć charakter asynchroniczny</param>
    public void OdczytKoduKreskowego(bool asynchronicznie)
    {
        try
        {
            log.Debug("Możliwy odczyt");
            // Both objects are null before initialization and after Stop, making the call a no-op
            // then; the IsPending check keeps a second read from being queued on the single buffer
            // while one is still outstanding.
            if (czytnikKreskow != null && danekodu != null && !danekodu.IsPending)
            {
                czytnikKreskow.Actions.Read(danekodu);
            }
        }
        catch (Exception ex)
        {
            log.Error("Odczyt kodu kreskowego", ex);
        }
    }

    /// <summary>
    /// Anulowanie odczytu kodu kreskowego
    /// </summary>
    public void AnulujOdczytKoduKreskowego()
    {
        try
        {
            log.Debug("Zwalniam");
            if (czytnikKreskow != null)
            {
                // Releases a software-held trigger so the reader is not left scanning while it is
                // torn down.
                if (czytnikKreskow.Info.SoftTrigger)
                {
                    czytnikKreskow.Info.SoftTrigger = false;
                }

                // The handler is detached before Flush so that notifications for flushed reads
                // cannot reach OdczytDanychzSkanera, which would try to queue a new read.
                czytnikKreskow.ReadNotify -= new EventHandler(OdczytDanychzSkanera);                    
                czytnikKreskow.Actions.Flush();
                czytnikKreskow.Actions.Disable();
                // Disposing and nulling both objects is what turns later Start calls into no-ops.
                czytnikKreskow.Dispose();
                czytnikKreskow = null;
            }

            if (danekodu != null)
            {
                danekodu.Dispose();
                danekodu = null;
            }
        }
        catch (Exception ex)
        {
            log.Error("Anulowanie odczytu kodu kreskowego", ex);
        }
    }

    /// <summary>
    /// Inicjalizacja uchwytu do czytnika
    /// </summary>
    /// <param name="parametr"></param>
    public void WczytanieUchwytuDoCzytnika(string parametr)
    {
        try
        {
            log.Debug("Testuj");
            Symbol.Generic.Device ds = SelectDevice.Select(Symbol.Barcode.Device.Title, Symbol.Barcode.Device.AvailableDevices);

            // Stworzenie obiektu czytnika
            czytnikKreskow = new Symbol.Barcode.Reader(ds);
            // This one buffer, sized for the longest label, is reused for every read, and its
            // IsPending flag gates new reads.
            danekodu = new ReaderData(ReaderDataTypes.Text, ReaderDataLengths.MaximumLabel);

            log.Debug("Włączam obsługę czytnika");
            // Włączenie obiektu sterującego kontrolkami czytnika kodów kreskowych
            czytnikKreskow.Actions.Enable();
            // Only imager and laser readers get trigger aiming; other types keep their defaults.
            // The change takes effect only through SetParameters below, so that call must follow
            // this switch.
            switch (czytnikKreskow.ReaderParameters.ReaderType)
            {
                case Symbol.Barcode.READER_TYPE.READER_TYPE_IMAGER: //kamera
                    czytnikKreskow.ReaderParameters.ReaderSpecific.ImagerSpecific.AimType = AIM_TYPE.AIM_TYPE_TRIGGER;
                    break;
                case Symbol.Barcode.READER_TYPE.READER_TYPE_LASER: //laser
                    czytnikKreskow.ReaderParameters.ReaderSpecific.LaserSpecific.AimType = AIM_TYPE.AIM_TYPE_TRIGGER;
                    break;
            }

            log.Debug("Ustawiam parametry");
            czytnikKreskow.Actions.SetParameters();

            // Włączenie obsługi zdarzenia odczytu kodu kreskowego
            czytnikKreskow.ReadNotify += new EventHandler(OdczytDanychzSkanera);

            // Włączenie obsługi aktywowania czytnika
            czytnikKreskow.StatusNotify += new EventHandler(ZdarzenieStatusu);
        }
        catch (Exception ex)
        {
            log.Error("Ustawiam parametry", ex);
            // Unlike the read and stop methods, which only log, initialization failures are logged
            // and then passed on to the caller.
            throw ex;
        }

    }

    /// <summary>
    /// Pobiera identyfikator terminala mobilnego
    /// </summary>
    /// <returns></returns>
    public string PobierzIDterminala()
    {
        // Each byte of the unit ID is written in uppercase hex without padding, so bytes 0x01 and
        // 0xAB give "1AB"; a null ID yields an empty string.
        TerminalInfo p = new TerminalInfo();
        StringBuilder b = new StringBuilder("");
        if (p.UniqueUnitID != null)
        {
            foreach (byte element in p.UniqueUnitID)
            {
                b.Append(element.ToString("X"));
            }
        }
        return b.ToString();
    }
    #endregion

    #region IBarcodeScannerService
    /// <summary>
    /// Both this event and the public one store handlers in the same private delegate, so
    /// subscribing through either reaches the same list.
    /// </summary>
    event BarcodeScannedHandler IBarcodeScannerService.BarcodeScanned
    {
        add { zdarzenieOdczytuKreskow += value; }
        remove { zdarzenieOdczytuKreskow -= value; }
    }

    void IBarcodeScannerService.Initialize(string settings) { WczytanieUchwytuDoCzytnika(settings); }

    /// <summary>
    /// Start maps to a single read request; later reads are queued by the read handler itself.
    /// </summary>
    void IBarcodeScannerService.Start(bool option) { OdczytKoduKreskowego(option); }

    void IBarcodeScannerService.Stop() { AnulujOdczytKoduKreskowego(); }

    string IBarcodeScannerService.GetDeviceId() { return PobierzIDterminala(); }
    #endregion
}
