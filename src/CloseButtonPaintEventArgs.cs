using System.Windows.Forms;
using System.Drawing;

namespace Agilent.TMFramework.ResultsVisualization
{
    /// <summary>Specifies event arguments for the Paint event of a close switcher.</summary>
    internal class CloseButtonPaintEventArgs : PaintEventArgs
    {
        /// <summary>Initializes the private members and public properties.</summary>
        public CloseButtonPaintEventArgs(PaintEventArgs e, Rectangle bounds, ButtonState state, bool hover) : base(e.Graphics, e.ClipRectangle)
        {
            // The Graphics comes from the wrapped PaintEventArgs, so these arguments are valid
            // only while that paint event runs.
            m_bounds    = bounds;
            m_state     = state;
            m_hover     = hover;
        }

        private readonly Rectangle   m_bounds;
        /// <summary>
        /// ButtonState is a flags enum; check for the Pushed bit rather than comparing the whole
        /// value.
        /// </summary>
        private readonly ButtonState m_state;
        /// <summary>
        /// Hover is separate because ButtonState has no member for it.
        /// </summary>
        private readonly bool        m_hover;

        /// <summary>Returns the bounds of the button.</summary>
        public Rectangle Bounds
        {
            get
            {
                return m_bounds;
            }
        }

        /// <summary>Returns whether the button is pressed or not.</summary>
        public ButtonState State
        {
            get
            {
                return m_state;
            }
        }

        /// <summary>Returns whether the mouse pointer is over the button.</summary>
        public bool Hover
        {
            get
            {
                return m_hover;
            }
        }
    }

    /// <summary>Handles the PaintCloseButton event of the results grid.</summary>
    internal delegate void PaintCloseButtonEventHandler(object sender, CloseButtonPaintEventArgs e);
}
