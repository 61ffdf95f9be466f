/*
 * Packing screen that hosts a PackingItemForm control and drives it from barcode scans and service
 * calls. Each scan is resolved into a product, a list of products or a pallet, and the result is
 * passed to the control. UpdateOrder and UpdateOrderStockOnly fetch order positions from the
 * provider and load them into the control together with the order. When the control fires its
 * all-verified callback, a ScanPackingDialog asks for confirmation. The order is then approved
 * either normally, optionally with export and print, or as problematic, and the form closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelraVex.Others;
using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex;
using log4net;

public sealed partial class PackingForm2 : BaseScanForm
{
  /// <summary>
  /// Scanner callback; service errors and exceptions are logged and shown but never rethrown, so a
  /// failed scan leaves the form open.
  /// </summary>
  private void KeyDownHandler(string barcode, string symbology)
  {
    try
    {
      string error;
      ObiektZKodemKreskowym towar = CreateScanContext().GetBarcodeItemMulti(true, barcode, symbology, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out error);
      if (error != string.Empty)
      {
        logger.Error(StringDecoder.GetString(-1180393678) + error);
        MessageBox.Show("Błąd: " + error);
        return;
      }
      // No item and no error means the scan is ignored without any message.
      if (towar == null)
        return;
      // Any other returned type matches none of the branches and is ignored.
      if (towar is TowarRowWS)
      {
        Pakowanie_PakowanieControl1.ScanProduct((TowarRowWS)towar);
      }
      else if (towar is TowarRowsWS)
      {
        TowarRowsWS towary = (TowarRowsWS)towar;
        // An empty list matches neither branch, so nothing is passed to the control.
        if (towary.Towary.Length == 1)
        {
          Pakowanie_PakowanieControl1.ScanProduct(towary.Towary[0]);
        }
        else if (towary.Towary.Length > 1)
        {
          // The selection dialog is disposed after use; unless the user confirms with OK, no
          // product is passed on.
          using (SzukanieTowaruForm szukanie = new SzukanieTowaruForm())
          {
            szukanie.ZastosujTrybWybierania();
            szukanie.WyswietlTowary(towary.Towary);
            if (szukanie.ShowDialog() == DialogResult.OK)
              Pakowanie_PakowanieControl1.ScanProduct(szukanie.WybranyTowar);
          }
        }
      }
      else if (towar is PaletaRowWS)
      {
        Pakowanie_PakowanieControl1.ShowPallet((PaletaRowWS)towar);
      }
    }
    catch (Exception ex)
    {
      logger.Error("Błąd podczas skanowania w metodzie Pakowanie_Pakowanie.KeyDownHandle: ", ex);
      MessageBox.Show("Błąd: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
    }
  }

  private void PackingForm2_Resize(object sender, EventArgs e)
  {
    LayoutHelper layoutHelper = new LayoutHelper();
    layoutHelper.ApplyFormLayout(this);
  }

  /// <summary>
  /// Returns true only when the control was reloaded; a service error or an exception is logged,
  /// shown and yields false without calling LoadDocument.
  /// </summary>
  internal bool UpdateOrder(DokumentRowWS_Kompletacja order)
  {
    try
    {
      string error;
      DokumentPozycjaRowWS_Pakowanie[] pozycje = CreateGarlelorProvider().Pakowanie_AktualizujZamowienie(order, Settings.Default.IDMagazynu, true, out error);
      if (error != string.Empty)
      {
        logger.Error(StringDecoder.GetString(-1180393631) + error);
        MessageBox.Show("Błąd: " + error);
        return false;
      }
      // The array is copied into a new list; a null array would make the List constructor throw,
      // which the catch turns into false.
      Pakowanie_PakowanieControl1.LoadDocument(order, new List<DokumentPozycjaRowWS_Pakowanie>(pozycje));
      return true;
    }
    catch (Exception ex)
    {
      logger.Error(StringDecoder.GetString(-1180393537), ex);
      MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
      return false;
    }
  }

  /// <summary>
  /// Same contract as UpdateOrder, but uses the stock-only provider call, which also receives the
  /// logged-in user's name.
  /// </summary>
  internal bool UpdateOrderStockOnly(DokumentRowWS_Kompletacja order)
  {
    try
    {
      string error;
      DokumentPozycjaRowWS_Pakowanie[] pozycje = CreateGarlelorProvider().Pakowanie_AktualizujZamowienieTylkoStan(order, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, 7, true, Settings.Default.IDMagazynu, true, out error);
      if (error != string.Empty)
      {
        logger.Error(StringDecoder.GetString(-1180393524) + error);
        MessageBox.Show("Błąd: " + error);
        return false;
      }
      Pakowanie_PakowanieControl1.LoadDocument(order, new List<DokumentPozycjaRowWS_Pakowanie>(pozycje));
      return true;
    }
    catch (Exception ex)
    {
      logger.Error(StringDecoder.GetString(-1180395492), ex);
      MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
      return false;
    }
  }

  /// <summary>
  /// Both branches show the control's note text; Cancel in either dialog does nothing and leaves
  /// the form open.
  /// </summary>
  private void OnAllVerified(bool allVerified)
  {
    try
    {
      if (allVerified)
      {
        using (ScanPackingDialog dialog = new ScanPackingDialog())
        {
          dialog.mainLabel.Text = Pakowanie_PakowanieControl1.NoteViewer.Text;
          dialog.headerLabel.Text = StringDecoder.GetString(-1180395475);
          dialog.confirmCheckBox.Visible = true;
          // Pre-checks the box from the saved setting, so the last choice becomes the default next
          // time.
          dialog.confirmCheckBox.Checked = Settings.Default.UI_Pakowanie_ExportujIDrukuj_Checked;
          dialog.confirmCheckBox.Text = StringDecoder.GetString(-1180371480);
          if (dialog.ShowDialog() == DialogResult.OK)
          {
            // The choice is saved before approval runs, so it persists even if the approval fails.
            Settings settings = Settings.Default;
            settings.UI_Pakowanie_ExportujIDrukuj_Checked = dialog.confirmCheckBox.Checked;
            settings.Save();
            ApproveAndExport(dialog.confirmCheckBox.Checked);
          }
        }
      }
      else
      {
        using (ScanPackingDialog dialog = new ScanPackingDialog())
        {
          dialog.mainLabel.Text = Pakowanie_PakowanieControl1.NoteViewer.Text;
          dialog.headerLabel.Text = StringDecoder.GetString(-1180395412);
          dialog.confirmCheckBox.Visible = false;
          if (dialog.ShowDialog() == DialogResult.OK)
            ApproveProblematic();
        }
      }
    }
    catch (Exception ex)
    {
      logger.Error(StringDecoder.GetString(-1180395307), ex);
      MessageBox.Show("Błąd: " + ex.Message);
    }
  }

  /// <summary>
  /// The outer finally sets DialogResult to OK and closes the form on every path: success, service
  /// error, exception, a null document or a refused size step. A return inside the try still runs
  /// the finally.
  /// </summary>
  private void ApproveAndExport(bool exportAndPrint)
  {
    try
    {
      try
      {
        if (Pakowanie_PakowanieControl1.document != null)
        {
          // If this step returns false, nothing is sent to the service, but the form still closes.
          if (!new MyTools().UstalRozmiaryPrzesylek(Pakowanie_PakowanieControl1.document))
            return;
          string error;
          string warning;
          bool printed;
          bool printRequired;
          // Uses a provider built with the configured timeout for this call; exportAndPrint comes
          // from the dialog's checkbox.
          CreateGarlelorProviderById(Settings.Default.ZamRealizujDrukujTimeout).Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukuj(exportAndPrint, true, Pakowanie_PakowanieControl1.document, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out printed, out printRequired, out error, out warning);
          if (error != string.Empty)
          {
            logger.Error(StringDecoder.GetString(-1180395295) + error);
            MessageBox.Show("Błąd: " + error);
            return;
          }
          // A warning is shown but does not stop the print check that follows.
          if (warning != string.Empty)
          {
            logger.Warn(StringDecoder.GetString(-1180395255) + warning);
            MessageBox.Show(StringDecoder.GetString(-1180423297) + warning);
          }
          // Shown when the service reports that printing was required but did not happen.
          if (printRequired && !printed)
            MessageBox.Show(StringDecoder.GetString(-1180371102));
        }
      }
      catch (Exception ex)
      {
        logger.Error(StringDecoder.GetString(-1180395170), ex);
        MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
      }
    }
    finally
    {
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }

  /// <summary>
  /// Unlike ApproveAndExport, sends the document without a null check or size step; it likewise
  /// closes the form with OK on every path.
  /// </summary>
  private void ApproveProblematic()
  {
    try
    {
      try
      {
        string error;
        bool printed;
        bool printRequired;
        CreateGarlelorProvider().Pakowanie_ZatwierdzProblematyczne(Pakowanie_PakowanieControl1.document, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out printed, out printRequired, out error);
        if (error != string.Empty)
        {
          logger.Error(StringDecoder.GetString(-1180395161) + error);
          MessageBox.Show("Błąd: " + error);
          return;
        }
        if (printRequired && !printed)
          MessageBox.Show(StringDecoder.GetString(-1180371102));
      }
      catch (Exception ex)
      {
        logger.Error(StringDecoder.GetString(-1180395127), ex);
        MessageBox.Show(StringDecoder.GetString(-1180414018) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
      }
    }
    finally
    {
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
  }
}
