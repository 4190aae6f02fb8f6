using System.Drawing;

namespace MelroLor.SharedObjects.Controls.GlowingButton
{
    /// <summary>
    /// The colours of a glowing button in its current state, as GlassColorTable gives them.
    /// </summary>
    public interface IGlassColor
    {
        Color BackgroundLow { get; }
        Color BackgroundHigh { get; }
        Color ShineHigh { get; }
        Color ShineLow { get; }
        Color BorderTop { get; }
        Color BorderLeft { get; }
        Color BorderRight { get; }
        Color BorderBottom { get; }
        Color TextColor { get; }
        Color GlowCenter { get; }
        ColorSet Renderer { get; set; }
        States State { get; set; }
        void NormalState();
        void HighlightState();
        void PressedState();
        void DisabledState();

        public enum States
        {
            Normal,
            Highlighted,
            Pressed,
            Disabled
        }
    }
}
