/*
 * Fills a ColorSet with a red scheme for the normal, focus and pressed states plus a glow colour.
 * A GlowButton shows it once the instance is passed to its constructor or assigned to its Renderer
 * property, and that assignment also resets the state to Normal.
 */
using System.Drawing;

namespace MelroLor.SharedObjects.Controls.GlowingButton
{
    public class DiamondRed : ColorSet
    {
        public DiamondRed()
        {
            // Only these four normal background and shine values differ from DiamondBlack, and
            // every later assignment here carries the same value there.
            this.BackgroundHigh = Color.FromArgb(171, 115, 106);
            this.BackgroundLow = Color.FromArgb(185, 63, 42);
            this.ShineHigh = Color.FromArgb(203, 167, 163);
            this.ShineLow = Color.FromArgb(174, 115, 109);
            // FromArgb(alpha, White) gives white at alpha 125 on the left and 100 on the right, so
            // both side borders let the gradient beneath show through.
            this.BorderLeft = Color.FromArgb(125, Color.White);
            this.BorderRight = Color.FromArgb(100, Color.White);
            this.BorderTop = Color.White;
            this.BorderBottom = Color.FromArgb(217, 178, 166);
            this.TextColor = Color.White;
            this.BackgroundHighFocus = Color.FromArgb(230, 149, 48);
            this.BackgroundLowFocus = Color.FromArgb(170, 38, 19);
            this.ShineHighFocus = Color.FromArgb(230, 154, 142);
            this.ShineLowFocus = Color.FromArgb(208, 101, 84);
            this.BorderLeftFocus = Color.FromArgb(125, Color.White);
            this.BorderRightFocus = Color.FromArgb(100, Color.White);
            this.BorderTopFocus = Color.White;
            // The bottom border changes colour with each state, while the top, left and right
            // borders keep the same values in all three groups.
            this.BorderBottomFocus = Color.FromArgb(245, 232, 120);
            this.TextColorFocus = Color.White;
            this.BackgroundHighPressed = Color.FromArgb(144, 109, 33);
            this.BackgroundLowPressed = Color.FromArgb(71, 13, 2);
            this.ShineHighPressed = Color.FromArgb(205, 166, 144);
            this.ShineLowPressed = Color.FromArgb(164, 100, 75);
            this.BorderLeftPressed = Color.FromArgb(125, Color.White);
            this.BorderRightPressed = Color.FromArgb(100, Color.White);
            this.BorderTopPressed = Color.White;
            this.BorderBottomPressed = Color.FromArgb(204, 203, 30);
            this.TextColorPressed = Color.White;
            this.GlowCenter = Color.FromArgb(150, 217, 116, 90);
        }
    }
}
