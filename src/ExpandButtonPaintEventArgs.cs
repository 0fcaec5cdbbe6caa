using System.Windows.Forms;
using System.Drawing;

namespace Agilent.TMFramework.ResultsVisualization
{
    /// <summary>Specifies event arguments for Paint event of an expanded tree view node button.</summary>
    internal class ExpandButtonPaintEventArgs : PaintEventArgs
    {
        /// <summary>Initializes the private members and public properties.</summary>
        public ExpandButtonPaintEventArgs(PaintEventArgs e, Rectangle bounds, ButtonState state, bool hover, bool hasParent, bool hasChildren) : base(e.Graphics, e.ClipRectangle)
        {
            // The base constructor reuses the Graphics and clip rectangle of the original paint
            // event, so drawing goes to the same surface.
            m_hasParent   = hasParent;
            m_hasChildren = hasChildren;
            m_bounds    = bounds;
            m_state     = state;
            m_hover     = hover;
        }

        private readonly bool        m_hasParent;
        private readonly bool        m_hasChildren;
        /// <summary>
        /// Bounds are independent of the inherited ClipRectangle; the button area may lie partly
        /// outside the clip.
        /// </summary>
        private readonly Rectangle   m_bounds;
        /// <summary>
        /// ButtonState is a flags enum, so a value may combine several states; test bits rather
        /// than comparing for equality.
        /// </summary>
        private readonly ButtonState m_state;
        /// <summary>
        /// Hover is kept separate from State because ButtonState has no hover member.
        /// </summary>
        private readonly bool        m_hover;

        /// <summary>Returns whether the node has a parent node.</summary>
        public bool HasParent
        {
            get
            {
                return m_hasParent;
            }
        }

        /// <summary>Returns whether the node has child nodes.</summary>
        public bool HasChildren
        {
            get
            {
                return m_hasChildren;
            }
        }

        /// <summary>Returns the bounds of the button.</summary>
        public Rectangle Bounds
        {
            get
            {
                return m_bounds;
            }
        }

        /// <summary>Returns whether the button is expanded, collapsed, or inactive.</summary>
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

    /// <summary>Handles the PaintExpandButton event of the results grid.</summary>
    internal delegate void PaintExpandButtonEventHandler(object sender, ExpandButtonPaintEventArgs e);
}
