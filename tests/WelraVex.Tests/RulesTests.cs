/*
 * Checks rules of the program's own classes directly, with no server: the product cache, sorting
 * of location codes, number entry on the terminal layout, and the limits on amount and quantity
 * controls. The control tests host each control in a shown form and set its private text box,
 * found by field name, before calling its validation method.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using Xunit;

namespace WelraVex.Tests
{
    public class RulesTests
    {
        [Fact]
        public void Cache_KeepsOneProductForItsCode_AndAnyOtherAnswerClearsIt()
        {
            // A Milisekund of 60000 keeps the entry alive for the whole test, so every miss below
            // comes from the cache's rules and not from time running out.
            MyCache cache = new MyCache(new Settings()) { Milisekund = 60000 };
            TowarRowWS product = new TowarRowWS { tw_Symbol = "KUB-01" };
            cache.ZapiszWCache(product, "5901234123457", "EAN13");
            Assert.Same(product, cache.SprobujPobracTowar("5901234123457", "EAN13"));
            // A lookup of a different code returns null and, as the next assertion shows, also
            // drops the stored product, so a cache hit lasts only until the next other answer.
            Assert.Null(cache.SprobujPobracTowar("5901234123464", "EAN13"));
            Assert.Null(cache.SprobujPobracTowar("5901234123457", "EAN13"));

            cache.ZapiszWCache(product, "5901234123457", "EAN13");
            // Storing a shelf record under another code replaces the product, so the product
            // lookup misses even with its own code.
            cache.ZapiszWCache(new PolkaRowWS(), "A-01-01", "CODE128");
            Assert.Null(cache.SprobujPobracTowar("5901234123457", "EAN13"));

            // With Milisekund at 0 a product is stored but never returned.
            MyCache off = new MyCache(new Settings()) { Milisekund = 0 };
            off.ZapiszWCache(product, "5901234123457", "EAN13");
            Assert.Null(off.SprobujPobracTowar("5901234123457", "EAN13"));
        }

        [Fact]
        public void Locations_SortByNumber_InNumericMode_AndAsText_Otherwise()
        {
            string[] locations = { "10", "9", "100" };
            Assert.Equal(new[] { "9", "10", "100" }, locations.OrderBy(l => l, new NumericStringComparer(true)).ToArray());
            Assert.Equal(new[] { "10", "100", "9" }, locations.OrderBy(l => l, new NumericStringComparer(false)).ToArray());
            // In numeric mode two non-numeric strings compare as equal (0), so their order then
            // comes from the input order.
            Assert.Equal(0, new NumericStringComparer(true).Compare("A", "B"));
        }

        [Fact]
        public void Numbers_OnTheTerminalLayout_AreReadDigitByDigit()
        {
            Assert.Equal(12, new NumericInputParser().ParseInt("12"));
            Assert.Throws<ArgumentException>(() => new NumericInputParser().ParseDecimal("abc"));
            // The scaling switch is static and seen by every new parser, so the finally block must
            // reset it or later tests would parse with scaling on.
            ScalingDefaults.SetScalingEnabled(true);
            try
            {
                // With scaling on, "1 5" is read as 1.5, while "123" below still gives 123.
                Assert.Equal(1.5m, new NumericInputParser().ParseDecimal("1 5"));
                Assert.Equal(123, new NumericInputParser().ParseInt("123"));
                Assert.Throws<ArgumentException>(() => new NumericInputParser().ParseDecimal(string.Empty));
            }
            finally
            {
                ScalingDefaults.SetScalingEnabled(false);
            }
        }

        [Fact]
        public void AnAmount_IsRefusedWhenNegativeOrOverTheMaximum()
        {
            using (DialogGuard guard = new DialogGuard())
            using (Form host = new Form())
            {
                DateAmountEntry entry = new DateAmountEntry();
                host.Controls.Add(entry);
                // The form is shown so that the panels' visibility set next takes effect, since a
                // child control reports itself hidden while its parent is not shown.
                host.Show();
                entry.SetReferencePanelVisible(false);
                entry.SetDeductionVisible(false);
                entry.SetDatePanelVisible(false);
                entry.SetAmountPanelVisible(true);
                // With a maximum of 10, -1 and 11 are refused and 10 passes, so the upper bound is
                // inclusive.
                entry.SetMaxAmount(10);
                TextBox amount = BehindTheGate.Field<TextBox>(entry, "textBoxKwota");
                amount.Text = "-1";
                Assert.False(entry.ValidateInput());
                amount.Text = "11";
                Assert.False(entry.ValidateInput());
                amount.Text = "10";
                Assert.True(entry.ValidateInput());
                Assert.Equal(10m, entry.GetAmount());
            }
        }
            [Fact]
        public void APickedQuantity_IsRefusedOverTheOrderedAmount()
        {
            using (DialogGuard guard = new DialogGuard())
            using (Form host = new Form())
            {
                PotwierdzenieKompletacjiPozycji confirmation = new PotwierdzenieKompletacjiPozycji();
                host.Controls.Add(confirmation);
                host.Show();
                // Both quantities are 2, so this test shows that 3 and -1 are refused and 2
                // passes, but not which of the two fields sets the limit.
                confirmation.Zawartosc = new ProviderGarleLorGTExt.GarleLorWeb.DokumentPozycjaRowWS_Kompletacja { IloscMag = 2, IloscPoz = 2, TowarNazwaSymbol = "KUB-01", MapaLokalizacjaKod = string.Empty, Lokalizacja = string.Empty };
                TextBox quantity = BehindTheGate.Field<TextBox>(confirmation, "txtIlosc");
                quantity.Text = "3";
                Assert.False(confirmation.Sprawdz());
                quantity.Text = "-1";
                Assert.False(confirmation.Sprawdz());
                quantity.Text = "2";
                Assert.True(confirmation.Sprawdz());
            }
        }
    }
}
