/*
 * Tests ColorRGB. The tests check its HSL-to-RGB conversion, that H, S and L read back to two
 * decimal places, and that a new colour is opaque white.
 */
using ObbeTec.Utilities.ColorUtilities;
using Xunit;

namespace Program.Tests
{
    public class ColorRGBTests
    {
        /// <summary>
        /// Example for (0, 0.5, 0.25): chroma is (1 − |2·0.25 − 1|)·0.5 = 0.25 and the offset is
        /// 0.25 − 0.125 = 0.125. That gives red 0.375·255 = 95.6 → 96 and green = blue = 31.9 → 32,
        /// so channels round to the nearest byte.
        /// </summary>
        [Theory]
        [InlineData(0.0, 1.0, 0.5, 255, 0, 0)]
        [InlineData(1.0 / 3, 1.0, 0.5, 0, 255, 0)]
        [InlineData(0.5, 1.0, 0.5, 0, 255, 255)]
        [InlineData(2.0 / 3, 1.0, 0.5, 0, 0, 255)]
        [InlineData(0.0, 0.5, 0.25, 96, 32, 32)]
        [InlineData(0.75, 0.5, 0.75, 191, 159, 223)]
        public void FromHSLGivesTheColourAndReadsBackThroughHSAndL(double h, double s, double l, byte r, byte g, byte b)
        {
            ColorRGB color = ColorRGB.FromHSL(h, s, l);

            Assert.Equal(new[] { r, g, b, (byte)255 }, new[] { color.R, color.G, color.B, color.A });
            Assert.Equal(h, color.H, 2);
            Assert.Equal(s, color.S, 2);
            Assert.Equal(l, color.L, 2);
        }

        [Fact]
        public void ANewColourIsOpaqueWhite()
        {
            var color = new ColorRGB();

            Assert.Equal(new byte[] { 255, 255, 255, 255 }, new[] { color.R, color.G, color.B, color.A });
        }
    }
}
