/*
 * Turns a ColorSet into the current colours a GlowButton paints with. Assigning Renderer stores
 * the set and copies its glow colour; assigning State then copies the matching group of state
 * colours into protected fields, which the read-only virtual properties return. The order matters:
 * every state method reads the stored set, so State must be assigned after Renderer. The painter
 * sees a snapshot that does not follow later edits to the ColorSet until State is assigned again.
 */
using System.Diagnostics;
using System.Drawing;

namespace MelroLor.SharedObjects.Controls.GlowingButton
{
    public class GlassColorTable : IGlassColor
    {
        [DebuggerNonUserCode]
        public GlassColorTable()
        {
        }

        public virtual Color BackgroundLow
        {
            get
            {
                return this._BackgroundHigh;
            }
        }

        public virtual Color BackgroundHigh
        {
            get
            {
                return this._BackgroundLow;
            }
        }

        public virtual Color ShineHigh
        {
            get
            {
                return this._ShineHigh;
            }
        }

        public virtual Color ShineLow
        {
            get
            {
                return this._ShineLow;
            }
        }

        public virtual Color BorderTop
        {
            get
            {
                return this._BorderTop;
            }
        }

        public virtual Color BorderLeft
        {
            get
            {
                return this._BorderLeft;
            }
        }

        public virtual Color BorderRight
        {
            get
            {
                return this._BorderRight;
            }
        }

        public virtual Color BorderBottom
        {
            get
            {
                return this._BorderBottom;
            }
        }

        public virtual Color TextColor
        {
            get
            {
                return this._TextColor;
            }
        }

        public virtual Color GlowCenter
        {
            get
            {
                return this._GlowCenter;
            }
        }

        /// <summary>
        /// A new set changes only the glow colour at once, and the other properties keep the
        /// previous state's colours until State is assigned again, which is why GlowButton sets
        /// State right after Renderer. Assigning null throws a NullReferenceException when
        /// GlowCenter is read.
        /// </summary>
        public ColorSet Renderer
        {
            get
            {
                return this._cSet;
            }
            set
            {
                this._cSet = value;
                this._GlowCenter = this._cSet.GlowCenter;
            }
        }

        /// <summary>
        /// The setter copies colours on every assignment, even when the value is unchanged, so
        /// re-assigning the current state is how a changed renderer takes effect. A value outside
        /// the four named members matches no case and leaves the colours as they were.
        /// </summary>
        public IGlassColor.States State
        {
            get
            {
                return this._State;
            }
            set
            {
                this._State = value;
                switch (this._State)
                {
                    case IGlassColor.States.Normal:
                        this.NormalState();
                        break;
                    case IGlassColor.States.Highlighted:
                        this.HighlightState();
                        break;
                    case IGlassColor.States.Pressed:
                        this.PressedState();
                        break;
                    case IGlassColor.States.Disabled:
                        this.DisabledState();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies nothing, so in the Disabled state the button keeps whatever colours the previous
        /// state left.
        /// </summary>
        public void DisabledState()
        {
        }

        /// <summary>
        /// Takes the Focus group, which GlowButton applies when the pointer enters and when a mouse
        /// button is released.
        /// </summary>
        public void HighlightState()
        {
            this._BackgroundHigh = this._cSet.BackgroundHighFocus;
            this._BackgroundLow = this._cSet.BackgroundLowFocus;
            this._ShineHigh = this._cSet.ShineHighFocus;
            this._ShineLow = this._cSet.ShineLowFocus;
            this._BorderLeft = this._cSet.BorderLeftFocus;
            this._BorderRight = this._cSet.BorderRightFocus;
            this._BorderTop = this._cSet.BorderTopFocus;
            this._BorderBottom = this._cSet.BorderBottomFocus;
            this._TextColor = this._cSet.TextColorFocus;
        }

        public void NormalState()
        {
            this._BackgroundHigh = this._cSet.BackgroundHigh;
            this._BackgroundLow = this._cSet.BackgroundLow;
            this._ShineHigh = this._cSet.ShineHigh;
            this._ShineLow = this._cSet.ShineLow;
            this._BorderLeft = this._cSet.BorderLeft;
            this._BorderRight = this._cSet.BorderRight;
            this._BorderTop = this._cSet.BorderTop;
            this._BorderBottom = this._cSet.BorderBottom;
            this._TextColor = this._cSet.TextColor;
        }

        /// <summary>
        /// Takes the Pressed group, which GlowButton applies on mouse down.
        /// </summary>
        public void PressedState()
        {
            this._BackgroundHigh = this._cSet.BackgroundHighPressed;
            this._BackgroundLow = this._cSet.BackgroundLowPressed;
            this._ShineHigh = this._cSet.ShineHighPressed;
            this._ShineLow = this._cSet.ShineLowPressed;
            this._BorderLeft = this._cSet.BorderLeftPressed;
            this._BorderRight = this._cSet.BorderRightPressed;
            this._BorderTop = this._cSet.BorderTopPressed;
            this._BorderBottom = this._cSet.BorderBottomPressed;
            this._TextColor = this._cSet.TextColorPressed;
        }

        /// <summary>
        /// These protected fields hold the snapshot for the current state. Because the getters are
        /// virtual, a subclass can change what is returned, and it can also write these fields
        /// directly.
        /// </summary>
        protected Color _ShineLow;

        protected Color _ShineHigh;

        protected Color _BorderTop;

        protected Color _BorderBottom;

        protected Color _BorderLeft;

        protected Color _BorderRight;

        protected Color _GlowCenter;

        protected Color _TextColor;

        /// <summary>
        /// Null until Renderer is set. HighlightState, NormalState and PressedState dereference it,
        /// so calling any of them earlier throws a NullReferenceException.
        /// </summary>
        private ColorSet _cSet;

        private IGlassColor.States _State;

        protected Color _BackgroundHigh;

        protected Color _BackgroundLow;
    }
}
