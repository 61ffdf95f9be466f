public sealed partial class ChoiceForm : BaseScanForm
{
    /// <summary>
    /// Set by the button handlers before Close; Cancel also sets DialogResult.Cancel.
    /// </summary>
    public ChoiceForm.ChoiceKind choice;

    /// <summary>The first button (G1260) picks single-item orders, the second (ColtHeavy) a free selection.</summary>
    public enum ChoiceKind { BrakTrybu, Detal, DowolnaSelekcja, Cancel, G1260 = Detal, ColtHeavy = DowolnaSelekcja }
}
