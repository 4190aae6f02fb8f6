/*
 * Paints a square button as two stacked gradients (a body on the lower half and a shine band on
 * the upper), four one-pixel border lines and centred text. It adds an outline while the pointer
 * is over it, and optionally a soft glow square shifted by one button width in a chosen direction.
 * Colours come from a GlassColorTable whose State is set by the mouse enter, down, up and leave
 * handlers, and each of those calls Refresh so the new colours paint immediately. Both
 * constructors install the renderer before setting State, because the state methods read the
 * renderer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Controls.GlowingButton
{
    /// <summary>
    /// Derives from Control rather than Button, so all drawing, including the hover and pressed
    /// feedback, comes from OnPaint.
    /// </summary>
    [Description("Represent a Glowing Button")]
    public class GlowButton : Control
    {
        /// <summary>
        /// Without an argument the button starts with a CalmCyan scheme in the Normal state and no
        /// glow layer.
        /// </summary>
        public GlowButton()
        {
            this._Layer = LayerStatus.None;
            this._LayerColor = Color.Transparent;
            this._Highlighted = false;
            this._GlowLength = 8;
            this._ColorTable = new GlassColorTable();
            this.Initialize();
            this._ColorTable.Renderer = new CalmCyan();
            this._ColorTable.State = IGlassColor.States.Normal;
        }

        /// <summary>
        /// Uses the given set as is, and passing null throws a NullReferenceException inside the
        /// colour table's Renderer setter.
        /// </summary>
        public GlowButton(ColorSet Renderer)
        {
            this._Layer = LayerStatus.None;
            this._LayerColor = Color.Transparent;
            this._Highlighted = false;
            this._GlowLength = 8;
            this._ColorTable = new GlassColorTable();
            this.Initialize();
            this._ColorTable.Renderer = Renderer;
            this._ColorTable.State = IGlassColor.States.Normal;
        }

        /// <summary>
        /// Chooses where OnPaint draws the glow. Invalidate only queues a repaint, unlike the
        /// Refresh calls elsewhere, which paint at once.
        /// </summary>
        [Browsable(false)]
        public LayerStatus Layer
        {
            get
            {
                return this._Layer;
            }
            set
            {
                this._Layer = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The getter reports the renderer's GlowCenter, while the setter stores the colour OnPaint
        /// uses as the centre of the glow layer. The setter does not repaint, so a new value
        /// appears at the next paint.
        /// </summary>
        [Browsable(false)]
        public Color LayerColor
        {
            get
            {
                return this._ColorTable.GlowCenter;
            }
            set
            {
                this._LayerColor = value;
            }
        }

        /// <summary>
        /// Switching scheme resets the state to Normal even while the pointer is over the button.
        /// _Highlighted is left as it was, so the outline keeps drawing until the pointer leaves.
        /// </summary>
        [Browsable(false)]
        public ColorSet Renderer
        {
            get
            {
                return this._ColorTable.Renderer;
            }
            set
            {
                this._ColorTable.Renderer = value;
                this._ColorTable.State = IGlassColor.States.Normal;
                this.Refresh();
            }
        }

        /// <summary>
        /// UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer make OnPaint draw everything
        /// into a back buffer, and ResizeRedraw repaints the whole control on resize.
        /// SupportsTransparentBackColor is what allows the transparent BackColor set below. The
        /// 34x34 size matches the 34-pixel offsets used for the glow layer.
        /// </summary>
        private void Initialize()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.Size = new Size(34, 34);
            this.BackColor = Color.Transparent;
            this.Text = "";
            this.Font = new Font("Segoe UI", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        /// <summary>
        /// Clicking also moves keyboard focus to the button.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.Select();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Repaints without changing the state, so key presses leave the colours as they are.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            this.Refresh();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Any mouse button switches to the Pressed colours.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this._ColorTable.State = IGlassColor.States.Pressed;
            this.Refresh();
        }

        /// <summary>
        /// BringToFront raises the button above overlapping sibling controls so its outline is not
        /// covered.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this._ColorTable.State = IGlassColor.States.Highlighted;
            this._Highlighted = true;
            this.BringToFront();
            this.Refresh();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this._ColorTable.State = IGlassColor.States.Normal;
            this._Highlighted = false;
            this.Refresh();
        }

        /// <summary>
        /// Returns to Highlighted rather than Normal, because among the mouse handlers only
        /// OnMouseLeave restores Normal.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this._ColorTable.State = IGlassColor.States.Highlighted;
            this.Refresh();
        }

        /// <summary>
        /// The checked block makes any integer overflow in the size arithmetic throw
        /// OverflowException instead of wrapping.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            checked
            {
                // For a 34x34 button the lower body is (1,17,32,16) and the shine is (1,1,32,16),
                // so the halves meet at row 17 inside the one-pixel inset left for the borders.
                Rectangle rectangle = new Rectangle(1, this.Height / 2, this.Width - 2, this.Height / 2 - 1);
                Rectangle rect = new Rectangle(1, 1, this.Width - 2, this.Height / 2 - 1);
                // In Vertical mode the first colour sits at the rectangle's top edge and the
                // second at its bottom.
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rectangle, this._ColorTable.BackgroundHigh, this._ColorTable.BackgroundLow, LinearGradientMode.Vertical);
                try
                {
                    e.Graphics.FillRectangle(linearGradientBrush, rectangle);
                }
                finally
                {
                    if (linearGradientBrush != null)
                    {
                        ((IDisposable)linearGradientBrush).Dispose();
                    }
                }

                LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(rect, this._ColorTable.ShineHigh, this._ColorTable.ShineLow, LinearGradientMode.Vertical);
                try
                {
                    e.Graphics.FillRectangle(linearGradientBrush2, rect);
                }
                finally
                {
                    if (linearGradientBrush2 != null)
                    {
                        ((IDisposable)linearGradientBrush2).Dispose();
                    }
                }

                // Each border sits one pixel inside the edges: the top at y 1, the bottom at
                // Height-2, the left at x 1 and the right at Width-2. The right line stops at
                // Height-3, one pixel short of the others.
                e.Graphics.DrawLine(new Pen(this._ColorTable.BorderTop), 1, 1, this.Width - 2, 1);
                e.Graphics.DrawLine(new Pen(this._ColorTable.BorderBottom), 1, this.Height - 2, this.Width - 2, this.Height - 2);
                e.Graphics.DrawLine(new Pen(this._ColorTable.BorderLeft), 1, 1, 1, this.Height - 2);
                e.Graphics.DrawLine(new Pen(this._ColorTable.BorderRight), this.Width - 2, 1, this.Width - 2, this.Height - 3);
                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                // Centres the text from its measured size on this Graphics, then moves it down one
                // pixel.
                e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this._ColorTable.TextColor), (this.Width - e.Graphics.MeasureString(this.Text, this.Font).Width) / 2f, (this.Height - e.Graphics.MeasureString(this.Text, this.Font).Height) / 2f + 1f);
                // The outermost ring of pixels, untouched by the body and borders, carries the
                // hover outline in the renderer's glow colour.
                if (this._Highlighted)
                {
                    e.Graphics.DrawRectangle(new Pen(this._ColorTable.GlowCenter), 0, 0, this.Width - 1, this.Height - 1);
                }

                // Self is not None, so it reaches the glow code below with no offset.
                if (this._Layer == LayerStatus.None)
                {
                    return;
                }

                // Each direction shifts the glow by one 34-pixel button width. For example,
                // TopLeft with glow length 8 gives a 50x50 square from (-42,-42) to (8,8), so only
                // its 0 to 8 corner falls inside this control. Since painting is clipped to the
                // control, the button shows just the edge of a glow centred on its neighbour.
                int offsetX = 0;
                int offsetY = 0;
                switch (this._Layer)
                {
                    case LayerStatus.TopLeft:
                        offsetX -= 34;
                        offsetY -= 34;
                        break;
                    case LayerStatus.Top:
                        offsetY -= 34;
                        break;
                    case LayerStatus.TopRight:
                        offsetX += 34;
                        offsetY -= 34;
                        break;
                    case LayerStatus.Left:
                        offsetX -= 34;
                        break;
                    case LayerStatus.Right:
                        offsetX += 34;
                        break;
                    case LayerStatus.BottomLeft:
                        offsetX -= 34;
                        offsetY += 34;
                        break;
                    case LayerStatus.Bottom:
                        offsetY += 34;
                        break;
                    case LayerStatus.BottomRight:
                        offsetX += 34;
                        offsetY += 34;
                        break;
                }

                Point location = new Point(offsetX - this._GlowLength, offsetY - this._GlowLength);
                GraphicsPath graphicsPath = new GraphicsPath();
                try
                {
                    GraphicsPath path = graphicsPath;
                    Point location2 = location;
                    // The square is the 34-pixel button plus the glow length on every side, 34 +
                    // 2*8 = 50 by default.
                    Size size = new Size(34 + this._GlowLength * 2, 34 + this._GlowLength * 2);
                    Rectangle rect2 = new Rectangle(location2, size);
                    path.AddRectangle(rect2);
                    PathGradientBrush pathGradientBrush = new PathGradientBrush(graphicsPath);
                    try
                    {
                        // _LayerColor starts as Transparent, so no glow is visible until
                        // LayerColor is set, and the glow fades to transparent at the square's
                        // edge.
                        pathGradientBrush.CenterColor = this._LayerColor;
                        pathGradientBrush.SurroundColors = new Color[]
                        {
                            Color.Transparent
                        };
                        PathGradientBrush pathGradientBrush2 = pathGradientBrush;
                        // FocusScales of 0.7 keeps the full centre colour over a copy of the
                        // square scaled to 70% and fades only across the outer band.
                        PointF focusScales = new PointF(0.7f, 0.7f);
                        pathGradientBrush2.FocusScales = focusScales;
                        e.Graphics.FillPath(pathGradientBrush, graphicsPath);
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
                    if (graphicsPath != null)
                    {
                        ((IDisposable)graphicsPath).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Set on mouse enter and cleared on mouse leave, and its only use is deciding whether the
        /// outline is drawn.
        /// </summary>
        private bool _Highlighted;

        private int _GlowLength;

        private GlassColorTable _ColorTable;

        private LayerStatus _Layer;

        private Color _LayerColor;

        /// <summary>
        /// Self has no case in OnPaint's switch, so it draws the glow centred on the button itself.
        /// </summary>
        public enum LayerStatus
        {
            None,
            Self,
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
