/*
 * Supplies one complete colour scheme by filling every field the base ColorSet declares, covering
 * the normal, focus and pressed looks plus the glow. GlowButton's parameterless constructor
 * installs it as the default renderer, and GlassColorTable copies one group of these values at a
 * time as the button's state changes.
 */
using System.Drawing;

namespace MelroLor.SharedObjects.Controls.GlowingButton
{
    /// <summary>
    /// Sets values only in its constructor, so each new instance is an independent, mutable copy of
    /// the scheme.
    /// </summary>
    public class CalmCyan : ColorSet
    {
        public CalmCyan()
        {
            this.BackgroundHigh = Color.FromArgb(115, 163, 183);
            this.BackgroundLow = Color.FromArgb(94, 146, 159);
            this.ShineHigh = Color.FromArgb(184, 212, 220);
            this.ShineLow = Color.FromArgb(143, 181, 192);
            // The two-argument FromArgb keeps White's RGB and replaces its alpha, so the left edge
            // is partly transparent white (alpha 125 of 255) and the right edge is fainter (100).
            this.BorderLeft = Color.FromArgb(125, Color.White);
            this.BorderRight = Color.FromArgb(100, Color.White);
            this.BorderTop = Color.White;
            this.BorderBottom = Color.FromArgb(180, 209, 219);
            this.TextColor = Color.White;
            this.BackgroundHighFocus = Color.FromArgb(47, 216, 229);
            this.BackgroundLowFocus = Color.FromArgb(14, 102, 159);
            this.ShineHighFocus = Color.FromArgb(166, 204, 229);
            this.ShineLowFocus = Color.FromArgb(116, 170, 206);
            this.BorderLeftFocus = Color.FromArgb(125, Color.White);
            this.BorderRightFocus = Color.FromArgb(100, Color.White);
            this.BorderTopFocus = Color.White;
            this.BorderBottomFocus = Color.FromArgb(180, 209, 219);
            this.TextColorFocus = Color.White;
            this.BackgroundHighPressed = Color.FromArgb(23, 214, 198);
            this.BackgroundLowPressed = Color.FromArgb(7, 36, 67);
            this.ShineHighPressed = Color.FromArgb(145, 174, 194);
            this.ShineLowPressed = Color.FromArgb(80, 115, 145);
            this.BorderLeftPressed = Color.FromArgb(125, Color.White);
            this.BorderRightPressed = Color.FromArgb(100, Color.White);
            this.BorderTopPressed = Color.White;
            this.BorderBottomPressed = Color.FromArgb(180, 209, 219);
            this.TextColorPressed = Color.White;
            // Unlike the state groups, the glow has a single value, and its first argument is the
            // alpha, 150.
            this.GlowCenter = Color.FromArgb(150, 93, 198, 241);
        }
    }
}
