public sealed partial class ChoiceForm : BaseScanForm
{
    /// <summary>
    /// Set by the button handlers before Close; Cancel also sets DialogResult.Cancel.
    /// </summary>
    public ChoiceForm.ChoiceKind choice;

    public enum ChoiceKind { BrakTrybu, Detal, ColtHeavy, G1260, DowolnaSelekcja, Cancel }
}
