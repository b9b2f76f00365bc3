/*
 * Replacement, written for this project, for the outside ListBoxToolTips.ToolTipListBox control,
 * which can't be had here; it is compiled into the program. A ListBox that shows the text of the
 * item under the mouse as a tooltip, so that a log line wider than the list can be read, and whose
 * ShowScrollbar property says whether the vertical scroll bar shows.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ListBoxToolTips
{
    public class ToolTipListBox : ListBox
    {
        private const int WS_VSCROLL = 0x00200000;

        private readonly ToolTip toolTip = new ToolTip();
        private int hoveredIndex = ListBox.NoMatches;
        private bool showScrollbar;

        /// <summary>
        /// Whether the vertical scroll bar shows; a list without one can still be scrolled from
        /// code through TopIndex.
        /// </summary>
        public bool ShowScrollbar
        {
            get { return showScrollbar; }
            set
            {
                showScrollbar = value;
                if (IsHandleCreated)
                    RecreateHandle();
                else
                    UpdateStyles();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (!showScrollbar)
                    cp.Style &= ~WS_VSCROLL;
                return cp;
            }
        }

        /// <summary>
        /// Mono draws the scroll bar as a control of its own and does not read the window style:
        /// there the scroll bar is hidden whenever the list would show it.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FieldInfo field = typeof(ListBox).GetField("vscrollbar", BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar scrollbar = field == null ? null : field.GetValue(this) as ScrollBar;
            if (scrollbar != null)
            {
                scrollbar.VisibleChanged += new EventHandler(scrollbar_VisibleChanged);
                scrollbar_VisibleChanged(scrollbar, e);
            }
        }

        private void scrollbar_VisibleChanged(object sender, EventArgs e)
        {
            if (!showScrollbar)
                ((ScrollBar)sender).Visible = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            int index = IndexFromPoint(e.Location);
            if (index != hoveredIndex)
            {
                hoveredIndex = index;
                toolTip.SetToolTip(this, index == ListBox.NoMatches ? null : Items[index].ToString());
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hoveredIndex = ListBox.NoMatches;
            toolTip.SetToolTip(this, null);
            base.OnMouseLeave(e);
        }
    }
}
