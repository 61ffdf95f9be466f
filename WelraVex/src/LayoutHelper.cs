/*
 * Sizes WinForms forms and controls against the primary screen, or against bounds set through
 * SetScreenBounds, and scales fonts using settings read from ScalingDefaults. FitFontToControl
 * steps a control's font size up or down until its text fits the client area. GDI+ fonts, brushes
 * and string formats are created once per key and kept in static dictionaries shared by every
 * caller. The screen bounds and a hidden measuring control are also static and created lazily.
 * Most instance methods log failures through log4net and rethrow them; ConfigureFormMode only
 * logs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;

public sealed class LayoutHelper
{
    /// <summary>
    /// Instance logger for the instance methods; the static cache methods cannot reach an instance
    /// field, so they call LogManager directly.
    /// </summary>
    private readonly ILog _log = LogManager.GetLogger(typeof(LayoutHelper));

    // Physical screen size
    private static Rectangle _screenSize;

    // Helper control used to measure text.
    private static Control _defaultControl;

    /// <summary>
    /// Font cache keyed as "name_size_style", for example "Tahoma_10_Bold". Every caller asking for
    /// the same key gets the same Font object, so disposing one disposes it for all holders.
    /// Entries are never removed.
    /// </summary>
    private static Dictionary<string, Font> _fonts = new Dictionary<string, Font>();
    private static Dictionary<Color, SolidBrush> _brushes = new Dictionary<Color, SolidBrush>();
    /// <summary>
    /// Format caches. _formats is keyed by flags alone; _formatsS is keyed by a string built from
    /// alignment, line alignment and flags.
    /// </summary>
    private static Dictionary<StringFormatFlags, StringFormat> _formats = new Dictionary<StringFormatFlags, StringFormat>();
    private static Dictionary<string, StringFormat> _formatsS = new Dictionary<string, StringFormat>();

    #region Properties

    /// <summary>
    /// Physical screen size
    /// </summary>
    public static Rectangle GetScreenBounds()
    {
        // A default Rectangle is empty, so the first read takes the primary screen bounds. A zero
        // rectangle passed to SetScreenBounds is also replaced by the primary screen on the next
        // read.
        if (_screenSize.IsEmpty)
        {
            _screenSize = Screen.PrimaryScreen.Bounds;
        }

        return _screenSize;
    }

    /// <summary>
    /// Physical screen size
    /// </summary>
    public static void SetScreenBounds(Rectangle value)
    {
        // The value is cached statically, so it affects every later sizing call on any instance
        // until it is set again.
        _screenSize = value;
    }

    /// <summary>
    /// Helper control used to measure text.
    /// </summary>
    private static Control DefaultControl
    {
        get
        {
            // Created once and never shown; it only supplies the Graphics used for text
            // measurement in FitFontToControl.
            if (_defaultControl == null)
            {
                _defaultControl = new Control();
            }

            return _defaultControl;
        }
    }

    #endregion

    #region Funkcje

    #region Logowanie

    private void DebugTryb(string dane)
    {
    }

    /// <summary>
    /// Proportional width adjustment: total width equals the parent's width.
    /// </summary>
    public void DistributeChildWidth(Control parent, IEnumerable<Control> siblings)
    {
        try
        {
            DebugTryb("Zmieniam szerokość kontrolki : " + parent.Name);
            // Suspending layout lets all width changes run through one layout pass at
            // ResumeLayout; Refresh then repaints immediately.
            parent.SuspendLayout();
            foreach (Control btn in siblings)
            {
                // Integer division: a parent 301 wide with 3 siblings gives each sibling 100, and
                // 1 pixel stays unused. Count() enumerates the sequence again on each pass. Empty
                // siblings skip the loop, so no division by zero occurs. A null parent throws at
                // parent.Name, and the exception is logged and rethrown.
                btn.Width = parent.Width / siblings.Count();
            }

            parent.ResumeLayout();
            parent.Refresh();
        }
        catch (Exception ex)
        {
            _log.Error("Blad podczas zmiany szerokosci kontrolki", ex);
            throw ex;
        }
    }

    #endregion

    /// <summary>
    /// Resize a control to full screen width, keeping its height.
    /// </summary>
    public void FitWidthToScreen(Control control)
    {
        try
        {
            // A null control is skipped silently instead of throwing.
            if (control != null)
            {
                DebugTryb("Zmieniam szerokość kontrolki : " + control.Name);
                control.SuspendLayout();
                control.Size = new Size(GetScreenBounds().Width, control.Height);
                control.ResumeLayout();
                control.Refresh();
            }
        }
        catch (Exception ex)
        {
            _log.Error("Blad podczas zmiany szerokosci kontrolki", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Resize a control set to full screen width and a fraction of the screen height.
    /// </summary>
    public void ScaleChildrenHeight(Control parent, double factor, IEnumerable<Control> siblings)
    {
        try
        {
            if (parent != null)
            {
                DebugTryb("Zmieniam szerokość kontrolki : " + parent.Name);
                parent.SuspendLayout();
                foreach (Control btn in siblings)
                {
                    // Every sibling gets the same size. With a screen height of 800 and a factor
                    // of 0.25 the height is 200; the int cast truncates any fraction.
                    btn.Size = new Size(GetScreenBounds().Width, (int)(GetScreenBounds().Height * factor));
                }

                parent.ResumeLayout();
                parent.Refresh();
            }
        }
        catch (Exception ex)
        {
            _log.Error("Blad podczas zmiany szerokosci kontrolki", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Adjust the size of the provided form.
    /// </summary>
    public void ApplyFormLayout(Form form)
    {
        // Same as ConfigureFormMode with grid set to false.
        ConfigureFormMode(form, false);
    }

    /// <summary>
    /// Adjust the size of the provided form.
    /// </summary>
    /// <param name="form">Form</param>
    /// <param name="grid">Form provider with a grid</param>
    public void ConfigureFormMode(Form form, bool grid)
    {
        try
        {
            DebugTryb("Zmieniam szerokość kontrolki : " + (form != null ? form.Name : string.Empty));
            if (form != null)
            {
                form.SuspendLayout();
                // When scaling is enabled, the form stays a normal window at (10, 10) sized to the
                // screen. Otherwise it becomes a maximized window with no border, menu, control
                // box or caption.
                if (ScalingDefaults.GetScalingEnabled())
                {
                    form.Width = GetScreenBounds().Width;
                    form.Height = GetScreenBounds().Height;
                    form.WindowState = FormWindowState.Normal;
                    form.Location = new Point(10, 10);
                    if (grid)
                    {
                        // Grid forms get extra size: an 800x600 screen yields an 804x635 form.
                        form.Width += 4;
                        form.Height += 35;
                    }
                }
                else
                {
                    form.Width = GetScreenBounds().Width;
                    form.Height = GetScreenBounds().Height;
                    form.Menu = null;
                    form.ControlBox = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.WindowState = FormWindowState.Maximized;
                    form.Text = string.Empty;
                }

                form.ResumeLayout();
                form.Refresh();
            }
        }
        catch (Exception ex)
        {
            // This catch does not rethrow, so callers never see a failure from this method.
            _log.Error("Nie można przeskalować kontrolki : " + form.Name, ex);
        }
    }

    /// <summary>
    /// Resize each control to full screen width, keeping its height.
    /// </summary>
    public void StretchChildrenToScreen(Control parent, IEnumerable<Control> siblings)
    {
        try
        {
            if (parent != null)
            {
                DebugTryb("Zmieniam szerokość kontrolki : " + parent.Name);
                parent.SuspendLayout();
                foreach (Control btn in siblings)
                {
                    // Only the width changes; each control keeps its own height.
                    btn.Size = new Size(GetScreenBounds().Width, btn.Height);
                }

                parent.ResumeLayout();
                parent.Refresh();
            }
        }
        catch (Exception ex)
        {
            _log.Error("Blad podczas zmiany szerokosci kontrolki", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Center the control within the screen.
    /// </summary>
    public void CenterInScreen(Control control)
    {
        if (control != null)
        {
            // Integer centering: a screen 800 wide and a control 300 wide give Left = 250. A
            // control larger than the screen gets a negative offset.
            control.Left = (GetScreenBounds().Width - control.Width) / 2;
            control.Top = (GetScreenBounds().Height - control.Height) / 2;
        }
    }

    /// <summary>
    /// Adjust a container's metrics. Used before proportionally resizing controls based on a font size.
    /// </summary>
    public void ApplyAutoScale(ContainerControl container)
    {
        try
        {
            DebugTryb("Synchronizuję rozmiary : " + container.Name);
            // The dimensions are applied only when both width and height are non-zero.
            if (ScalingDefaults.GetAutoScaleDimensions().Height != 0)
            {
                if (ScalingDefaults.GetAutoScaleDimensions().Width != 0)
                {
                    container.AutoScaleDimensions = ScalingDefaults.GetAutoScaleDimensions();
                }
            }

            // AutoScaleMode.None from the defaults leaves the container's own mode unchanged
            // instead of clearing it.
            if (ScalingDefaults.GetAutoScaleMode() != AutoScaleMode.None)
            {
                container.AutoScaleMode = ScalingDefaults.GetAutoScaleMode();
            }
        }
        catch (Exception ex)
        {
            _log.Error("Blad podczas zmiany metryki kontrolki", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Resize fonts proportionally to their target device. Useful only when designed against a font size at hand.
    /// </summary>
    public void ScaleControl(Control control)
    {
        try
        {
            DebugTryb("Przeskalowuję czcionki : " + control.Name);
            // Adjust does nothing when the factor is exactly 1.
            Adjust(control, ScalingDefaults.GetScaleFactor());
        }
        catch (Exception ex)
        {
            _log.Error("Blad podczas przeskalowania czcionek", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Create a font definition sized for the current device.
    /// </summary>
    /// <param name="name">Font family name</param>
    /// <param name="size">Font size in points</param>
    /// <param name="style">Font style flags</param>
    /// <returns>A shared Font instance.</returns>
    public static Font CreateScaledFont(string name, float size, FontStyle style)
    {
        // The requested size is multiplied before lookup: 10pt with a factor of 1.5 is cached and
        // returned as a 15pt font.
        return GetCachedFont(name, size * ScalingDefaults.GetScaleFactor(), style);
    }

    /// <summary>
    /// Resize a control's font proportionally to a factor. All children are walked recursively.
    /// </summary>
    /// <param name="control">Control to walk</param>
    /// <param name="factor">Adjustment factor</param>
    private void Adjust(Control control, float factor)
    {
        // Only the children are changed; the font of the control passed in is never set here. The
        // DataGrid check compares exact types, so subclasses of DataGrid are still walked.
        if (factor != 1)
        {
            control.SuspendLayout();
            foreach (Control child in control.Controls)
            {
                // The grid's own font is scaled, but its children are not walked. Children are
                // scaled before their parent, so one that takes its parent's font is scaled once.
                if (child.GetType() != typeof(DataGrid))
                {
                    Adjust(child, factor);
                }

                DynamicFont(child, factor);
            }

            control.ResumeLayout();
        }
    }

    private void DynamicFont(Control control, float factor)
    {
        // Exact type comparisons: subclasses of these types are not excluded and still get scaled.
        if (control.GetType() == typeof(Panel))
        {
            return;
        }

        if (control.GetType() == typeof(StackPanel) || control.GetType() == typeof(AutoSizePanel) || control.GetType() == typeof(AutoFitLabel) || control.GetType() == typeof(MeasuredButton) || control.GetType() == typeof(Panel) || control.GetType() == typeof(VScrollBar) || control.GetType() == typeof(TabPage) || control.GetType() == typeof(PictureBox) || control.GetType() == typeof(ProgressBar))
        {
            return;
        }

        try
        {
            // Reading Font can throw on some controls; such controls are left unchanged.
            Font probe = control.Font;
        }
        catch (Exception)
        {
            return;
        }

        // The new size is based on the current size, so each call compounds: 9pt with a factor of
        // 1.2 becomes 10.8pt.
        float size = control.Font.Size * factor;
        control.Font = GetCachedFont(control.Font.Name, size, control.Font.Style);
    }

    /// <summary>
    /// Resize a font on a control when it does not fit the available client area.
    /// </summary>
    /// <param name="control">Control</param>
    public bool FitFontToControl(Control control)
    {
        try
        {
            DebugTryb("Synchronizuję onFont() dla : " + control.Name);
            bool adjusted = false;
            if (control != null)
            {
                // Unlike DynamicFont, these 'is' checks also exclude subclasses of the listed
                // types.
                if (control is Panel || control is StackPanel || control is AutoSizePanel || control is AutoFitLabel || control is MeasuredButton || control is VScrollBar || control is TabPage || control is PictureBox || control is ProgressBar)
                {
                    return adjusted;
                }

                try
                {
                    Font probe = control.Font;
                }
                catch (Exception)
                {
                    return adjusted;
                }

                // The 8pt and 64pt fonts are used only as size bounds. They are also cached, in
                // the control's family and style.
                Font minFont = GetCachedFont(control.Font.Name, 8, control.Font.Style);
                Font maxFont = GetCachedFont(control.Font.Name, 64, control.Font.Style);
                int j = 0;
                // Measurement uses the hidden helper control's Graphics, which is disposed at the
                // end of the block.
                using (Graphics graphics = DefaultControl.CreateGraphics())
                {
                    Font bestFit = control.Font;

                    // When the widget is a button, reserve a small margin so the label breathes
                    int margin = 0;
                    // Button and its subclasses lose 8 pixels from both width and height before
                    // fit checks.
                    if (control is Button)
                    {
                        margin = 8;
                    }

                    SizeF measured = graphics.MeasureString(control.Text, control.Font);
                    if (measured.Width > control.Width - margin || measured.Height > control.Height - margin)
                    {
                        // Shrinks by 1pt per pass while the text overflows and the size is above
                        // 8. A size that is not a whole number can end below 8: from 10.5 it goes
                        // 9.5, 8.5, 7.5. If the text still overflows at that point, the smallest
                        // size reached is kept anyway.
                        while ((measured.Width > control.Width - margin || measured.Height > control.Height - margin) && bestFit.Size > minFont.Size)
                        {
                            bestFit = GetCachedFont(bestFit.Name, bestFit.Size - 1f, bestFit.Style);
                            measured = graphics.MeasureString(control.Text, bestFit);
                            adjusted = true;
                            // Guards against an endless loop. The ArgumentException is caught
                            // below, logged and rethrown.
                            if (j++ > 1000)
                            {
                                throw new ArgumentException("Unable to resize the font within acceptable iterations.");
                            }
                        }
                    }
                    else if (measured.Width < control.Width - margin && measured.Height < control.Height - margin && bestFit.Size < maxFont.Size)
                    {
                        // Grows by 1pt per pass. When a larger size no longer fits, measured holds
                        // that overflowing result, so the loop ends with bestFit still at the last
                        // size that fit, up to 64.
                        while (measured.Width < control.Width - margin && measured.Height < control.Height - margin && bestFit.Size < maxFont.Size)
                        {
                            Font larger = GetCachedFont(bestFit.Name, bestFit.Size + 1f, bestFit.Style);
                            measured = graphics.MeasureString(control.Text, larger);

                            // Refine size only when the new font still fits the allowed region
                            if (measured.Width < control.Width - margin && measured.Height < control.Height - margin && bestFit.Size < maxFont.Size)
                            {
                                bestFit = larger;
                                adjusted = true;
                            }

                            if (j++ > 1000)
                            {
                                throw new ArgumentException("Unable to resize the font within acceptable iterations.");
                            }
                        }
                    }
                    // The font is assigned only when a different size was accepted. The return
                    // value tells the caller whether that happened.
                    if (adjusted)
                    {
                        control.Font = bestFit;
                    }
                }
            }

            return adjusted;
        }
        catch (Exception ex)
        {
            _log.Error("Blad podczas przeskalowania czcionek", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Get a shared Font instance.
    /// </summary>
    public static Font GetCachedFont(string name, float size, FontStyle style)
    {
        try
        {
            // The size is formatted with float.ToString, so the key uses the current culture's
            // number format, for example "Arial_10,5_Regular" under a comma-decimal culture.
            string key = name + "_" + size + "_" + style.ToString();
            Font cached;
            if (_fonts.TryGetValue(key, out cached))
            {
                return cached;
            }

            // A Font is created only on a cache miss and kept for the process lifetime.
            Font created = new Font(name, size, style);
            _fonts.Add(key, created);
            return created;
        }
        catch (Exception ex)
        {
            LogManager.GetLogger(typeof(LayoutHelper)).Error("Nie można pobrać czcionki", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Get a shared SolidBrush instance.
    /// </summary>
    public static SolidBrush GetCachedBrush(Color color)
    {
        try
        {
            SolidBrush cached;
            // Brushes are keyed by Color; each color gets one brush that all callers share.
            if (_brushes.TryGetValue(color, out cached))
            {
                return cached;
            }

            SolidBrush created = new SolidBrush(color);
            _brushes.Add(color, created);
            return created;
        }
        catch (Exception ex)
        {
            LogManager.GetLogger(typeof(LayoutHelper)).Error("Nie można pobrać pędzla", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Get a shared StringFormat instance.
    /// </summary>
    public static StringFormat GetCachedFormat(StringFormatFlags flags)
    {
        try
        {
            StringFormat cached;
            if (_formats.TryGetValue(flags, out cached))
            {
                return cached;
            }

            // The flags-only cache holds formats built with the StringFormat(flags) constructor;
            // other settings keep their defaults.
            StringFormat created = new StringFormat(flags);
            _formats.Add(flags, created);
            return created;
        }
        catch (Exception ex)
        {
            LogManager.GetLogger(typeof(LayoutHelper)).Error("Nie można pobrać formatu", ex);
            throw ex;
        }
    }

    /// <summary>
    /// Get a shared StringFormat instance with alignment and flags.
    /// </summary>
    public static StringFormat GetCachedAlignedFormat(StringAlignment alignment, StringAlignment lineAlignment, StringFormatFlags flags)
    {
        try
        {
            // The key joins the enum names, for example "Center_Near_NoWrap". Combined flags give
            // their comma-separated names.
            string key = alignment + "_" + lineAlignment + "_" + flags;
            StringFormat cached;
            if (_formatsS.TryGetValue(key, out cached))
            {
                return cached;
            }

            StringFormat created = new StringFormat();
            created.Alignment = alignment;
            created.LineAlignment = lineAlignment;
            created.FormatFlags = flags;
            // Formats from this cache are shared as well, so changing one changes it for every
            // caller holding the same key.
            _formatsS.Add(key, created);
            return created;
        }
        catch (Exception ex)
        {
            LogManager.GetLogger(typeof(LayoutHelper)).Error("Nie można pobrać formatu", ex);
            throw ex;
        }
    }

    #endregion
}
