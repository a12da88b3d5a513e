/*
 * A panel that paints no background of its own. When it is resized, it asks its parent to repaint
 * the area it covers, so the parent's drawing in that area is redrawn.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.CustomControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class TransparentPanel : Panel
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams prevent = base.CreateParams;
                // Bit 0x20 is OR'ed into the extended style, which keeps every bit the base class
                // already set.
                prevent.ExStyle |= 0x20;
                return prevent;
            }
        }

        /// <summary>
        /// Left empty so that no background is painted over what lies beneath the panel.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs prevent)
        {
        }

        protected override void OnResize(EventArgs eventArgs)
        {
            // Without a parent there is nothing to invalidate, so the resize is ignored.
            if (Parent == null)
            {
                return;
            }

            // Location is in the parent's coordinates, so the rectangle matches the panel's area
            // on the parent. Passing true also invalidates the parent's child controls.
            Rectangle rc = new Rectangle(Location, Size);
            Parent.Invalidate(rc, true);
        }
    }
}
