/*
 * Draws a vertical level bar between a top and a bottom margin. Value clamps input into m_NewValue
 * and repaints at once through ForceRedraw. The Paint handler then fills the level part with the
 * fore colour brush and the rest with the back colour brush, and only then copies m_NewValue into
 * m_Value. So Value reads back the last painted level, not the last one set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FL593
{
    /// <summary>
    /// The superclass that provides rendering and control functionality for the Status Bar class for the FL593
    /// </summary>
    public partial class SimpleStatus : UserControl
    {
        /// <summary>
        /// The current value, between 0 and 1
        /// </summary>
        protected float m_Value;

        /// <summary>
        /// The value to be shown after the next refresh
        /// </summary>
        protected float m_NewValue;

        /// <summary>
        /// The fill brush for the bar
        /// </summary>
        protected Brush m_FillBrush;

        /// <summary>
        /// The fill brush for clearing the unused parts of the bar
        /// </summary>
        protected Brush m_ClearBrush;

        /// <summary>
        /// The width of the line used to draw the bar
        /// </summary>
        protected int m_LineWidth;

        /// <summary>
        /// The alignment of the control's contents
        /// </summary>
        protected HorizontalAlignment m_Align;

        /// <summary>
        /// The offset for tick display
        /// </summary>
        protected int m_TickOffset;

        /// <summary>
        /// Initializes a new SimpleStatus with default values
        /// </summary>
        public SimpleStatus() {
            // The fill brush below is built from this colour, so it must be set first. Both
            // brushes are made only once here, so later changes to ForeColor or BackColor do not
            // recolour the bar.
            this.ForeColor = Color.Red;
            m_Value = 0;
            m_NewValue = 0;
            m_Align = HorizontalAlignment.Left;
            m_LineWidth = 2;
            m_TickOffset = 13;
            m_ClearBrush = new SolidBrush(this.BackColor);
            m_FillBrush = new SolidBrush(this.ForeColor);
            InitializeComponent();
            // With AllPaintingInWmPaint, the background is not erased separately. The handler must
            // cover the bar area itself, which the clear brush does.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Draws the control
        /// </summary>
        [Description("Forces a redraw of the control.")]
        protected void ForceRedraw() {
            // This paints synchronously with a new Graphics rather than queuing an Invalidate.
            using (Graphics g = this.CreateGraphics()) {
                this.OnPaint(new PaintEventArgs(g, this.ClientRectangle));
            }
        }

        /// <summary>
        /// Sets or retrieves the current value
        /// </summary>
        [Description("Sets or retrieves the current value, from 0 to 1 inclusive, of the deflection magnitude")]
        public float Value {
            get { return m_Value; }
            set {
                // A call is skipped when the clamped level equals the last painted one. For
                // example, 1.7 becomes 1, and setting 1 again after it is drawn does nothing.
                m_NewValue = Math.Max(0, Math.Min(1, value));
                if (m_NewValue != m_Value) {
                    ForceRedraw();
                }
            }
        }

        /// <summary>
        /// Sets or retrieves the current tick offset
        /// </summary>
        [Description("Sets or retrieves the offset from the client edge to the first tick mark.")]
        public int TickOffset {
            get { return m_TickOffset; }
            set { m_TickOffset = value; ForceRedraw(); }
        }

        /// <summary>
        /// Sets or retrieves the LineWidth
        /// </summary>
        [Description("Determines the width of the line drawn for the scale")]
        public int LineWidth {
            get { return m_LineWidth; }
            // The width is kept between 1 and the control's current Width.
            set { m_LineWidth = Math.Max(1, Math.Min(value, Width)); this.Invalidate(); }
        }

        /// <summary>
        /// Sets or retrieves the alignment
        /// </summary>
        [Description("Sets or retrieves the horizontal alignment of the bar within the control.")]
        public HorizontalAlignment Align {
            get { return m_Align; }
            set { m_Align =value; this.Invalidate(); }
        }

        /// <summary>
        /// Paints the control
        /// </summary>
        private void SimpleStatus_Paint(object sender, PaintEventArgs e) {
            RectangleF r;
            float x=0;
            switch (Align) {
                case HorizontalAlignment.Left:
                    x = 0;
                    break;
                case HorizontalAlignment.Center:
                    // Integer division is used. With Width 82 and LineWidth 2, x = 41 - 1 = 40.
                    x = Width / 2 - LineWidth/2 ;
                    break;
                case HorizontalAlignment.Right:
                    x = Width - LineWidth;
                    break;
            }

            // This is the usable bar height between the two tick margins. With Height 71 and
            // TickOffset 13, it is 45.
            float height = Height - TickOffset * 2;
            // empty is the unfilled height from the top. For level 0.4, empty = 0.6 × 45 = 27, so the fill
            // starts at y = 40 with height 18, and the clear part spans y = 13 with height 27.
            float empty = (1 - m_NewValue) * height;
            r = new RectangleF(x, empty + TickOffset, LineWidth, height - empty);
            e.Graphics.FillRectangle(m_FillBrush, r);
            r = new RectangleF(x,TickOffset , LineWidth, empty);
            e.Graphics.FillRectangle(m_ClearBrush, r);


            // Value's setter compares against m_Value, so it must be recorded only once the level
            // has been drawn.
            m_Value = m_NewValue;
        }


    }
}
