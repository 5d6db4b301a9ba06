/*
 * Mutable RGBA colour with byte channels that converts to and from System.Drawing.Color and can be
 * built from HSL values on a 0 to 1 scale. The H, S and L properties convert back through Color,
 * with hue scaled to match FromHSLA's input.
 */
using System;

namespace ObbeTec.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// Default colour is opaque white: every channel is 255.
        /// </summary>
        public ColorRGB()
        {
            this.R = 0xFF;
            this.G = 0xFF;
            this.B = 0xFF;
            this.A = 0xFF;
        }

        public ColorRGB(System.Drawing.Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator System.Drawing.Color(ColorRGB rgb)
        {
            return System.Drawing.Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(System.Drawing.Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// Expects each input in 0 to 1. Only A is clamped, and only from above. Convert.ToByte
        /// rounds to nearest and throws OverflowException for any scaled channel outside 0 to 255,
        /// such as a negative input.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0)
            {
                A = 1.0;
            }

            double h = H;
            double v = L;
            double R = L;
            double G = L;
            double B = L;
            double m;
            double sv;
            int sextant;
            double fract, vsf, mid1, mid2;

            if (L <= 0.5)
            {
                v = L * (1 + S);
            }
            else
            {
                v = (L + S) - L * S;
            }
            // v is the largest channel and m the smallest. With H=0, S=1 and L=0.5: v=1, m=0,
            // sextant 0 and fract 0, which gives R=1, G=0 and B=0, pure red. When v is 0, as for
            // L=0, all three channels stay at L.
            if (v > 0)
            {
                m = L + L - v;
                sv = (v - m) / v;
                h *= 6.0;
                // H=1.0 gives sextant 6, which no case matches, so the colour stays grey at L.
                sextant = (int)h;
                fract = h - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;
                switch (sextant)
                {
                    case 0:
                        R = v;
                        G = mid1;
                        B = m;
                        break;
                    case 1:
                        R = mid2;
                        G = v;
                        B = m;
                        break;
                    case 2:
                        R = m;
                        G = v;
                        B = mid1;
                        break;
                    case 3:
                        R = m;
                        G = mid2;
                        B = v;
                        break;
                    case 4:
                        R = mid1;
                        G = m;
                        B = v;
                        break;
                    case 5:
                        R = v;
                        G = m;
                        B = mid2;
                        break;
                }
            }

            ColorRGB rgb = new ColorRGB()
            {
                R = Convert.ToByte(R * 255.0f),
                G = Convert.ToByte(G * 255.0f),
                B = Convert.ToByte(B * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };

            return rgb;
        }

        public float H
        {
            // GetHue returns degrees from 0 to 360, so dividing gives the 0 to 1 scale that
            // FromHSLA takes.
            get { return ((System.Drawing.Color)this).GetHue() / 360.0f; }
        }

        public float S
        {
            get { return ((System.Drawing.Color)this).GetSaturation(); }
        }

        public float L
        {
            get { return ((System.Drawing.Color)this).GetBrightness(); }
        }
    }
}
