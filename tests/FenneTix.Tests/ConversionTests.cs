/*
 * Tests the Conversion binding handlers for masked edit boxes. The parse handlers turn masked text
 * into decimal, int or time values, and the format handlers turn values back into text. Each test
 * runs under the fr-BE culture, where the comma is the decimal separator. xUnit creates a new
 * instance for every test, so the constructor sets the culture and Dispose restores the saved one.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using FenneTix.Fenetres;
using Xunit;

namespace FenneTix.Tests
{
    public class ConversionTests : IDisposable
    {
        /// <summary>
        /// Captured as the object is built, before the constructor body changes the culture, so
        /// Dispose can put it back.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

        public ConversionTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-BE");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
        }

        /// <summary>
        /// Calls a handler the way a Binding would, with no sender, and returns e.Value. The
        /// handler overwrites that value when conversion succeeds and leaves the input in place
        /// otherwise.
        /// </summary>
        private static object Convertir(ConvertEventHandler conversion, object valeur, Type type)
        {
            ConvertEventArgs e = new ConvertEventArgs(valeur, type);
            conversion(null, e);
            return e.Value;
        }

        [Fact]
        public void DecimalParseAndFormat()
        {
            Assert.Equal(1234.5m, Convertir(Conversion.RadMaskedEditBoxDecimalBindingParse, "1 234,50", typeof(decimal)));
            // Mask placeholders and surrounding spaces count as empty, which gives zero for a
            // non-nullable decimal.
            Assert.Equal(0m, Convertir(Conversion.RadMaskedEditBoxDecimalBindingParse, " __,_ ", typeof(decimal)));
            Assert.Null(Convertir(Conversion.RadMaskedEditBoxNullableDecimalBindingParse, "", typeof(decimal?)));
            Assert.Equal(2.5m, Convertir(Conversion.RadMaskedEditBoxNullableDecimalBindingParse, "2,5", typeof(decimal?)));
            // Text that cannot be parsed comes back as the original string.
            Assert.Equal("abc", Convertir(Conversion.RadMaskedEditBoxDecimalBindingParse, "abc", typeof(decimal)));
            Assert.Equal("1234,5", Convertir(Conversion.RadMaskedEditBoxDecimalBindingFormat, 1234.5m, typeof(string)));
            Assert.Equal("", Convertir(Conversion.RadMaskedEditBoxDecimalBindingFormat, null, typeof(string)));
        }

        [Fact]
        public void Int32ParseAndFormat()
        {
            Assert.Equal(1234, Convertir(Conversion.RadMaskedEditBoxInt32BindingParse, "1 234", typeof(int)));
            Assert.Equal(0, Convertir(Conversion.RadMaskedEditBoxInt32BindingParse, "", typeof(int)));
            // The target type decides how empty input is handled: int? gets null, while int gets
            // zero.
            Assert.Null(Convertir(Conversion.RadMaskedEditBoxInt32BindingParse, "___", typeof(int?)));
            // Under fr-BE, "12,5" is twelve and a half, not a whole number, so it is returned
            // unchanged.
            Assert.Equal("12,5", Convertir(Conversion.RadMaskedEditBoxInt32BindingParse, "12,5", typeof(int)));
            Assert.Equal("42", Convertir(Conversion.RadMaskedEditBoxInt32BindingFormat, 42, typeof(string)));
        }

        [Fact]
        public void TimeParseAndFormat()
        {
            Assert.Equal(new TimeSpan(8, 30, 0), Convertir(Conversion.RadMaskedEditBoxTimeBindingParse, "08:30", typeof(TimeSpan)));
            // For a DateTime? target, the time is placed on today's date: 17.25 hours is 17:15.
            Assert.Equal(DateTime.Today.AddHours(17.25), Convertir(Conversion.RadMaskedEditBoxTimeBindingParse, "17:15", typeof(DateTime?)));
            Assert.Equal(TimeSpan.Zero, Convertir(Conversion.RadMaskedEditBoxTimeBindingParse, "__:__", typeof(TimeSpan)));
            Assert.Null(Convertir(Conversion.RadMaskedEditBoxTimeBindingParse, "  :  ", typeof(DateTime?)));
            // Out-of-range hours and minutes leave the text unchanged.
            Assert.Equal("25:99", Convertir(Conversion.RadMaskedEditBoxTimeBindingParse, "25:99", typeof(TimeSpan)));
            Assert.Equal("08:05", Convertir(Conversion.RadMaskedEditBoxTimeBindingFormat, new TimeSpan(8, 5, 0), typeof(string)));
            Assert.Equal("17:15", Convertir(Conversion.RadMaskedEditBoxTimeBindingFormat, DateTime.Today.AddHours(17.25), typeof(string)));
        }
    }
}
