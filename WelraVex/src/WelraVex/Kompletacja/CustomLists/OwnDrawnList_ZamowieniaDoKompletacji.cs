/*
 * Owner-draws each row of a list whose items are DokumentRowWS_Kompletacja records, in two text
 * lines per item. The first line shows number, size, item count and either zones or contractor
 * symbol, with a TypWysylki tag at the right edge. The second line shows NrKuwPolaOdstawczego and
 * the executing person, with a PRIORYTET badge on the left and Uwagi, Hurt and Sklep tags on the
 * right. Brushes, format and pen are built once in the constructor and reused on every paint,
 * while the second-line font is created on the first paint. Any exception while drawing an item is
 * logged and swallowed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex.Kompletacja.CustomLists
{
    /// <summary>
    /// Items are typed as object by the base, so each paint casts the item back to the document
    /// type.
    /// </summary>
    public class OwnDrawnList_ZamowieniaDoKompletacji : DrawnListBase<object>
    {
        private readonly ILog _log = LogManager.GetLogger(typeof(OwnDrawnList_ZamowieniaDoKompletacji));

        /// <summary>
        /// The drawing code treats each item as two stacked lines, placing the second at half of
        /// GetItemHeight().
        /// </summary>
        public OwnDrawnList_ZamowieniaDoKompletacji()
            : base(2)
        {
            _brushSelectedText = new SolidBrush(SystemColors.HighlightText);
            _brushReadyForExecuting = new SolidBrush(Color.DarkBlue);
            _brushExecuting = new SolidBrush(Color.DarkBlue);
            // These brushes copy ForeColor at construction, so a later ForeColor change does not
            // reach them.
            _brushOther = new SolidBrush(ForeColor);
            _brushText = new SolidBrush(ForeColor);
            _brushPriority = new SolidBrush(Color.Red);
            _brushOtherTags = new SolidBrush(Color.Brown);
            _brushTagText = new SolidBrush(Color.White);
            _format = new StringFormat(StringFormatFlags.NoWrap);
            _pen = new Pen(Color.Navy);
        }

        protected override void OnDrawItem(object sender, ItemPaintEventArgs e)
        {
            try
            {
                // A non-document item throws InvalidCastException here, which the catch below
                // logs.
                var doc = (DokumentRowWS_Kompletacja) Items[e.GetIndex()];

                var bounds = e.GetBounds();
                bounds.X += 2;

                Brush brush;
                // Only an exact Selected state takes this branch, and it is tested first so
                // selection overrides the assignment colouring.
                if (e.GetState() == DrawItemState.Selected)
                {
                    e.DrawBackground();
                    brush = _brushSelectedText;
                }
                else if (doc.OsobaRealizujaca.Length > 0 &&
                         !doc.OsobaRealizujaca.Contains(FormMain.ZalogowanyUzytkownik_ImieiNazwisko))
                {
                    // The executor field is non-empty but does not contain the logged-in user's
                    // name, as a substring match.
                    e.DrawBackground(Color.WhiteSmoke);
                    brush = _brushReadyForExecuting;
                }
                else if (doc.OsobaRealizujaca.Contains(FormMain.ZalogowanyUzytkownik_ImieiNazwisko))
                {
                    // Also taken when the user's name is one of several in the executor text. A
                    // null executor throws in the conditions above and is caught.
                    e.DrawBackground(Color.PaleGreen);
                    brush = _brushExecuting;
                }
                else
                {
                    // Reached only when the executor text is empty.
                    e.DrawBackground(BackColor);
                    brush = _brushOther;
                }
                // Zones, when present, replace the contractor symbol at the end of the first line.
                if (string.IsNullOrEmpty(doc.StrefyPozycji))
                {
                    e.GetGraphics().DrawString(((DokumentRowWS) doc).NumerPelny + @" | " + doc.RozmiarText + @" (" +
                                          doc.RazemPozycji + @") : " +
                                          doc.KontrahentSymbol, e.GetFont(), brush, bounds,
                        _format);
                }
                else
                {
                    e.GetGraphics().DrawString(((DokumentRowWS) doc).NumerPelny + @" | " + doc.RozmiarText + @" (" +
                                          doc.RazemPozycji + @") : " +
                                          doc.StrefyPozycji, e.GetFont(), brush, bounds,
                        _format);
                }
                var tag = new ItemHighlight(doc.TypWysylki);
                var size = e.GetGraphics().MeasureString(tag.Caption, e.GetFont());
                using (var brushTag = new SolidBrush(tag.BackColor))
                {
                    // Right-aligned: x = Left + Width - textWidth - 4, so with Left 2, Width 300
                    // and a 40px caption the tag starts at 258.
                    e.GetGraphics().FillRectangle(brushTag,
                        new Rectangle((int)(bounds.Left + (bounds.Width - size.Width))-4, bounds.Top + 2, 
                            (int) size.Width, (int) size.Height-2));
                    // The text rectangle is 20px wider than measured so the NoWrap format does not
                    // clip the caption.
                    e.GetGraphics().DrawString(tag.Caption, e.GetFont(), _brushText,
                                          new Rectangle((int)(bounds.Left + (bounds.Width - size.Width))-4, bounds.Top + 1, 
                                            (int)size.Width + 20, (int) size.Height),
                                          _format);
                }
                if (_fontBold == null)
                {
                    // Built from the first painted item's font in regular style and reused for all
                    // later items.
                    _fontBold = new Font(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
                }
                // Moves to the second line: an item height of 40 gives Y + 21.
                bounds.Y += (GetItemHeight() / 2) + 1;
                var textOffset = 0.0f;
                if (doc.Priorytet > 0)
                {
                    size = e.GetGraphics().MeasureString(@"PRIORYTET", e.GetFont());
                    e.GetGraphics().FillRectangle(_brushPriority,
                        new Rectangle(bounds.Left + 1, bounds.Top + 2,
                            (int) size.Width, (int) size.Height-2));
                    e.GetGraphics().DrawString(@"PRIORYTET", e.GetFont(), _brushTagText,
                        new Rectangle(bounds.Left + 1, bounds.Top + 1, (int) size.Width + 20, (int) size.Height),
                        _format);
                    // Pushes the second-line text right past the badge plus a 4px gap.
                    textOffset += size.Width + 4;

                }
                var text = doc.NrKuwPolaOdstawczego + @" wyk: " + doc.OsobaRealizujaca;
                // Measured with the item font but drawn with _fontBold; both share name, size and
                // regular style, so the width fits.
                size = e.GetGraphics().MeasureString(text, e.GetFont());
                e.GetGraphics().DrawString(doc.NrKuwPolaOdstawczego + @" wyk: " + doc.OsobaRealizujaca, _fontBold, brush,
                                      new Rectangle((int) (bounds.Left + textOffset), bounds.Top, (int) size.Width,
                                                    (int) size.Height), _format);

                // The offset is reset and now accumulates leftward from the right edge for the
                // tags.
                textOffset = 0.0f;
                if (!string.IsNullOrEmpty(doc.Uwagi))
                {
                    size = e.GetGraphics().MeasureString(@"Uwagi", e.GetFont());
                    e.GetGraphics().FillRectangle(_brushPriority,
                        new Rectangle((int)(bounds.Left + (bounds.Width - size.Width)) - 4, bounds.Top + 2, 
                            (int)size.Width, (int)size.Height - 2));
                    e.GetGraphics().DrawString(@"Uwagi", e.GetFont(), _brushTagText,
                                          new Rectangle((int)(bounds.Left + (bounds.Width - size.Width)) - 4, bounds.Top + 1, 
                                            (int)size.Width + 20, (int)size.Height),
                                          _format);
                    // The Uwagi badge takes the rightmost slot, so later tags start its width plus
                    // 4px further left.
                    textOffset += size.Width + 4;
                }
                if (doc.Hurt)
                {
                    size = e.GetGraphics().MeasureString(@"Hurt", e.GetFont());
                    e.GetGraphics().FillRectangle(_brushOtherTags, 
                        new Rectangle((int)(bounds.Left + (bounds.Width - size.Width) - 4 - textOffset), 
                            bounds.Top + 2, (int)size.Width, (int)size.Height - 2));
                    e.GetGraphics().DrawString(@"Hurt", e.GetFont(), _brushTagText, 
                        new Rectangle((int) (bounds.Left + (bounds.Width - size.Width) - 4 - textOffset), 
                            bounds.Top + 1, (int) size.Width + 20,
                                          (int) size.Height),
                                          _format);
                }
                // Drawn at bounds.Y, without the 2px inset used by the other tags.
                if (!string.IsNullOrEmpty(doc.Sklep))
                {   
                    size = e.GetGraphics().MeasureString(doc.Sklep, e.GetFont());
                    e.GetGraphics().FillRectangle(_brushOtherTags, 
                        new Rectangle((int)(bounds.Left + (bounds.Width - size.Width) - 4 - textOffset), 
                            bounds.Y,
                            (int) size.Width, (int) size.Height - 2));
                    e.GetGraphics().DrawString(doc.Sklep, e.GetFont(), _brushTagText,
                        new Rectangle((int) (bounds.Left + (bounds.Width - size.Width) - 4 - textOffset), bounds.Y,
                            (int) size.Width + 20,
                                          (int)size.Height),
                                          _format);
                }
                // The separator uses the unshifted item bounds, so it spans the full width at the
                // item's bottom.
                e.GetGraphics().DrawLine(_pen, 0, e.GetBounds().Bottom, e.GetBounds().Width, e.GetBounds().Bottom);
                // Reached only when every drawing step above succeeded.
                base.OnDrawItem(sender, e);
            }
            catch (Exception ex)
            {
                // Swallowing the exception keeps one bad item from breaking the painting of the
                // rest of the list.
                _log.Error(@"OnDrawItem", ex);
            }
        }

        #region private field

        private readonly SolidBrush _brushSelectedText;
        private readonly SolidBrush _brushReadyForExecuting;
        private readonly SolidBrush _brushExecuting;
        private readonly SolidBrush _brushOther;
        private readonly SolidBrush _brushText;
        private readonly SolidBrush _brushPriority;
        private readonly SolidBrush _brushOtherTags;
        private readonly SolidBrush _brushTagText;
        private readonly StringFormat _format;
        private readonly Pen _pen;
        /// <summary>
        /// The only mutable field: null until the first item is painted, then kept for the
        /// control's lifetime.
        /// </summary>
        private Font _fontBold;

        #endregion
    }
}
