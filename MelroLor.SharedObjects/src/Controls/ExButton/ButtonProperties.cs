using System.ComponentModel;
using System.Drawing;

namespace MelroLor.SharedObjects.Controls.ExButton
{
    /// <summary>
    /// Corner radii of an EasyPosButton. All sets the four corners at once.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CornersProperty
    {
        private int _all;

        public int All
        {
            get { return _all; }
            set { _all = UpperLeft = UpperRight = LowerLeft = LowerRight = value; }
        }

        public int UpperLeft { get; set; }
        public int UpperRight { get; set; }
        public int LowerLeft { get; set; }
        public int LowerRight { get; set; }
    }

    /// <summary>
    /// The colours of an EasyPosButton's fill, from top to bottom, and where each one stands (0 to 1).
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class cBlendItems
    {
        public cBlendItems()
        {
            iColor = new[] { Color.White, Color.Silver, Color.Gray };
            iPoint = new[] { 0F, 0.5F, 1F };
        }

        public Color[] iColor { get; set; }
        public float[] iPoint { get; set; }
    }

    /// <summary>
    /// Where the fill's light centre sits, as fractions of the button's width and height.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class cFocalPoints
    {
        public float CenterPtX { get; set; } = 0.5F;
        public float CenterPtY { get; set; } = 0.5F;
    }

    /// <summary>
    /// A designer handle of an EasyPosButton: its rectangle and whether it is shown.
    /// </summary>
    public class DesignerRectTracker
    {
        public bool IsActive { get; set; }
        public RectangleF TrackerRectangle { get; set; }
    }
}
