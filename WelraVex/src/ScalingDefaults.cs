/*
 * Holds process-wide scaling settings in static fields with get and set pairs; nothing here reads
 * or applies them.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed class ScalingDefaults
{
    private static bool scalingEnabled;

    private static bool designerMode;

    /// <summary>
    /// Starts at 1 with zero-size dimensions and no auto-scale mode; scalingEnabled and
    /// designerMode start false, the default for bool fields.
    /// </summary>
    private static float scaleFactor = 1f;

    private static SizeF autoScaleDimensions = new SizeF(0f, 0f);

    private static AutoScaleMode autoScaleMode = AutoScaleMode.None;

    public static bool GetScalingEnabled() => scalingEnabled;

    public static void SetScalingEnabled(bool value)
    {
        scalingEnabled = value;
    }

    public static bool GetDesignerMode() => designerMode;

    public static void SetDesignerMode(bool value)
    {
        designerMode = value;
    }

    public static float GetScaleFactor() => scaleFactor;

    public static void SetScaleFactor(float value)
    {
        scaleFactor = value;
    }

    public static SizeF GetAutoScaleDimensions() => autoScaleDimensions;

    public static void SetAutoScaleDimensions(SizeF value)
    {
        autoScaleDimensions = value;
    }

    public static AutoScaleMode GetAutoScaleMode() => autoScaleMode;

    public static void SetAutoScaleMode(AutoScaleMode value)
    {
        autoScaleMode = value;
    }
}
