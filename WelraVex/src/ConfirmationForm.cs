/*
 * Modal choice dialog that stores one of two order types in SelectedResult and closes with a
 * matching DialogResult. The top button sets Do_Usuniecia_Palety and closes with OK. The lower
 * button sets Zwykly and closes with Cancel. The top button is visible only to users holding a
 * given permission, and a barcode scan here selects nothing but shows a one-time message.
 */
using System;
using System.Windows.Forms;
using WelraVex.Others;
using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex;
using log4net;

public sealed partial class ConfirmationForm : BaseScanForm
{
  public enum ResultMode { Zwykly = 0, Do_Usuniecia_Palety = 1 }

  /// <summary>
  /// Holds Zwykly, the enum's zero value, until a button sets it; callers read it after ShowDialog
  /// returns.
  /// </summary>
  public ResultMode SelectedResult;

  private void ConfirmationForm_Load(object sender, EventArgs e)
  {
    try
    {
      // Without the permission the top button is hidden, leaving only the Zwykly/Cancel path; if
      // this check throws, the button keeps its designer-set visibility.
      button2.Visible = FormMain.Ochrona.Uprawniony(WelraVex.Others.Ochroniarz.Permission.OpcjaDo_DwuEtapoweUsuwaniePaletZPakowania);
    }
    catch (Exception ex)
    {
      logger.Error("Błąd podczas startu w metodzie Pakowanie.Load: ", ex);
      MessageBox.Show("Błąd: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
    }
  }

  private void button2_Click(object sender, EventArgs e)
  {
    try
    {
      this.SelectedResult = ResultMode.Do_Usuniecia_Palety;
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
    catch (Exception ex)
    {
      logger.Error("Błąd podczas startu w metodzie Pakowanie.KeyDownHandler: ", ex);
      MessageBox.Show("Błąd: " + ex.Message);
    }
  }

  private void ConfirmationForm_Resize(object sender, System.EventArgs e)
  {
    LayoutHelper layoutHelper = new LayoutHelper();
    layoutHelper.ApplyFormLayout(this);
  }

  private void BarcodeScanned(string barcode, string symbology)
  {
    MessageDeduplicator.ShowMessageOnce(StringDecoder.GetString(-1180372609));
  }

  private void button3_Click(object sender, EventArgs e)
  {
    try
    {
      this.SelectedResult = ResultMode.Zwykly;
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    catch (Exception ex)
    {
      logger.Error("Błąd podczas startu w metodzie Pakowanie.Exit_Click: ", ex);
      MessageBox.Show("Błąd: " + ex.Message);
    }
  }
}
