/*
 * Paints a square board of n by n cells, each 32 pixels wide and separated by one-pixel black
 * lines, inside a margin equal to the glow length (8) on every side, and can draw a soft rounded
 * glow square behind the lines. The constructor fixes the panel size from n. Grid_Paint, attached
 * as the Paint handler, draws the glow first when GlowStyle is not None and then the lines on top.
 * GlowStyle repaints when set, while GlowStartPoint and GlowColor take effect only at the next
 * paint, such as the one that setting GlowStyle causes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Controls.GlowingButton
{
    public class Grid : Panel
    {
        public Grid()
        {
            this.Paint += this.Grid_Paint;
            checked
            {
                this._GlowLength = 8;
                this._GlowStartPoint = new Point(0, 0);
                this._size = 3;
                // Each cell takes 32 pixels plus one line, with one closing line and the margin on
                // both sides. For the default 3 cells that gives 32*3 + 3 + 1 + 2*8 = 116 pixels
                // square.
                Size size = new Size(32 * this._size + this._size + 1 + 2 * this._GlowLength, 32 * this._size + this._size + 1 + 2 * this._GlowLength);
                this.Size = size;
            }
        }

        /// <summary>
        /// GridSize 0 gives a 17x17 panel with only the outer rectangle. Because of the checked
        /// block, a size too large for an int throws OverflowException.
        /// </summary>
        public Grid(int GridSize)
        {
            this.Paint += this.Grid_Paint;
            checked
            {
                this._GlowLength = 8;
                this._GlowStartPoint = new Point(0, 0);
                this._size = GridSize;
                Size size = new Size(32 * this._size + this._size + 1 + 2 * this._GlowLength, 32 * this._size + this._size + 1 + 2 * this._GlowLength);
                this.Size = size;
            }
        }

        /// <summary>
        /// Painting depends only on whether the value is None, so every other style draws the same
        /// glow at GlowStartPoint.
        /// </summary>
        public GlowStyles GlowStyle
        {
            get
            {
                return this._GlowStyle;
            }
            set
            {
                this._GlowStyle = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Given in the panel's client coordinates as the top-left corner of the glow square, and
        /// not snapped to a cell.
        /// </summary>
        public Point GlowStartPoint
        {
            get
            {
                return this._GlowStartPoint;
            }
            set
            {
                this._GlowStartPoint = value;
            }
        }

        /// <summary>
        /// Left unset, it is default(Color), which is Color.Empty with alpha zero, so the glow
        /// paints fully transparent.
        /// </summary>
        public Color GlowColor
        {
            get
            {
                return this._GlowColor;
            }
            set
            {
                this._GlowColor = value;
            }
        }

        private void Grid_Paint(object sender, PaintEventArgs e)
        {
            if (this._GlowStyle != GlowStyles.None)
            {
                checked
                {
                    // With the default glow length the region starts as a 48x48 square: one
                    // 32-pixel cell plus 8 on each side.
                    Rectangle rectangle = new Rectangle(this._GlowStartPoint, new Size(32 + this._GlowLength * 2, 32 + this._GlowLength * 2));
                    Region region = new Region(rectangle);
                    try
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        try
                        {
                            // Each pie is a quarter of a 14x14 ellipse of radius 7. The angle
                            // pairs pick the top-left, top-right, bottom-left and bottom-right
                            // quarters, and the offsets 0 and 34 place each in the matching corner
                            // of the 48-pixel square (the top-right quarter covers x 41 to 48).
                            graphicsPath.AddPie(new Rectangle(this._GlowStartPoint, new Size((this._GlowLength - 1) * 2, (this._GlowLength - 1) * 2)), 180f, 90f);
                            graphicsPath.CloseFigure();
                            graphicsPath.AddPie(new Rectangle(this._GlowStartPoint.X + 34, this._GlowStartPoint.Y, (this._GlowLength - 1) * 2, (this._GlowLength - 1) * 2), 0f, -90f);
                            graphicsPath.CloseFigure();
                            graphicsPath.AddPie(new Rectangle(this._GlowStartPoint.X, this._GlowStartPoint.Y + 34, (this._GlowLength - 1) * 2, (this._GlowLength - 1) * 2), 180f, -90f);
                            graphicsPath.CloseFigure();
                            graphicsPath.AddPie(new Rectangle(this._GlowStartPoint.X + 34, this._GlowStartPoint.Y + 34, (this._GlowLength - 1) * 2, (this._GlowLength - 1) * 2), 0f, 90f);
                            graphicsPath.CloseFigure();
                            // Xor cuts a 7x7 square out of each corner, at offsets 0 and 32+8+1 =
                            // 41, and the union then adds the quarter disks back, leaving a square
                            // whose corners are rounded to radius 7.
                            region.Xor(new Rectangle(this._GlowStartPoint, new Size(this._GlowLength - 1, this._GlowLength - 1)));
                            region.Xor(new Rectangle(this._GlowStartPoint.X + 32 + this._GlowLength + 1, this._GlowStartPoint.Y, this._GlowLength - 1, this._GlowLength - 1));
                            region.Xor(new Rectangle(this._GlowStartPoint.X, this._GlowStartPoint.Y + 32 + this._GlowLength + 1, this._GlowLength - 1, this._GlowLength - 1));
                            region.Xor(new Rectangle(this._GlowStartPoint.X + 32 + this._GlowLength + 1, this._GlowStartPoint.Y + 32 + this._GlowLength + 1, this._GlowLength - 1, this._GlowLength - 1));
                            region.Union(graphicsPath);
                        }
                        finally
                        {
                            if (graphicsPath != null)
                            {
                                ((IDisposable)graphicsPath).Dispose();
                            }
                        }

                        // The gradient is built on the full square rather than the region, so it
                        // fades from GlowColor at the centre to transparent at the square's edges,
                        // and FillRegion clips it to the rounded shape.
                        GraphicsPath graphicsPath2 = new GraphicsPath();
                        try
                        {
                            graphicsPath2.AddRectangle(new Rectangle(this._GlowStartPoint, new Size(32 + this._GlowLength * 2, 32 + this._GlowLength * 2)));
                            PathGradientBrush pathGradientBrush = new PathGradientBrush(graphicsPath2);
                            try
                            {
                                pathGradientBrush.CenterColor = this._GlowColor;
                                pathGradientBrush.SurroundColors = new Color[]
                                {
                                    Color.Transparent
                                };
                                PathGradientBrush pathGradientBrush2 = pathGradientBrush;
                                PointF focusScales = new PointF(0.7f, 0.7f);
                                pathGradientBrush2.FocusScales = focusScales;
                                e.Graphics.FillRegion(pathGradientBrush, region);
                            }
                            finally
                            {
                                if (pathGradientBrush != null)
                                {
                                    ((IDisposable)pathGradientBrush).Dispose();
                                }
                            }
                        }
                        finally
                        {
                            if (graphicsPath2 != null)
                            {
                                ((IDisposable)graphicsPath2).Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (region != null)
                        {
                            ((IDisposable)region).Dispose();
                        }
                    }
                }
            }

            // Drawn after the glow so the lines sit on top. For a 116-pixel panel the border runs
            // from 8 to 107 in both directions.
            e.Graphics.DrawRectangle(Pens.Black, this._GlowLength, this._GlowLength, checked(this.Width - 1 - 2 * this._GlowLength), checked(this.Height - 1 - 2 * this._GlowLength));
            // Draws the n-1 inner lines at 33*index plus the glow length, for example 41 and 74
            // for three cells. Each runs from 9 to Height-2-8, just inside the border. With one or
            // zero cells the loop draws nothing.
            int firstLine = 1;
            int lastLine = checked(this._size - 1);
            int index = firstLine;
            while (true)
            {
                if (index > lastLine)
                {
                    break;
                }

                e.Graphics.DrawLine(Pens.Black, checked(32 * index + index + this._GlowLength), checked(1 + this._GlowLength), checked(32 * index + index + this._GlowLength), checked(this.Height - 2 - this._GlowLength));
                e.Graphics.DrawLine(Pens.Black, checked(1 + this._GlowLength), checked(32 * index + index + this._GlowLength), checked(this.Width - 2 - this._GlowLength), checked(32 * index + index + this._GlowLength));
                checked
                {
                    index++;
                }
            }
        }

        /// <summary>
        /// Holds the cells per side, fixed by the constructor because there is no setter.
        /// </summary>
        private int _size;

        private int _GlowLength;

        private GlowStyles _GlowStyle;

        private Point _GlowStartPoint;

        private Color _GlowColor;

        /// <summary>
        /// Grid_Paint compares this value only against None.
        /// </summary>
        public enum GlowStyles
        {
            None,
            TopLeft,
            Top,
            TopRight,
            Left,
            Right,
            BottomLeft,
            Bottom,
            BottomRight
        }
    }
}
