/*
 * Holds the raw colours of one button scheme as public fields: an unsuffixed group for the normal
 * look, a Focus group for the highlighted look, a Pressed group, and one GlowCenter.
 * GlassColorTable reads one group at a time whenever its State is assigned.
 */
using System.Diagnostics;
using System.Drawing;

namespace MelroLor.SharedObjects.Controls.GlowingButton
{
    public class ColorSet
    {
        /// <summary>
        /// In GlowButton the Background pair colours the lower half and the Shine pair the upper
        /// half, each as a vertical gradient.
        /// </summary>
        public Color BackgroundHigh;

        public Color BackgroundLow;

        public Color ShineHigh;

        public Color ShineLow;

        public Color BorderLeft;

        public Color BorderRight;

        public Color BorderTop;

        public Color BorderBottom;

        public Color TextColor;

        public Color BackgroundHighFocus;

        public Color BackgroundLowFocus;

        public Color ShineHighFocus;

        public Color ShineLowFocus;

        public Color BorderLeftFocus;

        public Color BorderRightFocus;

        public Color BorderTopFocus;

        public Color BorderBottomFocus;

        public Color TextColorFocus;

        public Color BackgroundHighPressed;

        public Color BackgroundLowPressed;

        public Color ShineHighPressed;

        public Color ShineLowPressed;

        public Color BorderLeftPressed;

        public Color BorderRightPressed;

        public Color BorderTopPressed;

        public Color BorderBottomPressed;

        public Color TextColorPressed;

        /// <summary>
        /// Has no per-state variants, and GlassColorTable copies it only when the set is assigned
        /// as its Renderer.
        /// </summary>
        public Color GlowCenter;

        [DebuggerNonUserCode]
        public ColorSet()
        {
        }
    }
}
