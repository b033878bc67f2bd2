/*
 * Draws each drop-down entry itself: an ImageList picture at the left edge when the item is a
 * ComboBoxExItem with an ImageIndex inside the list, then the item's ToString text beside it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace melnonia
{
    /// <summary>
    /// ComboBox whose items (ComboBoxExItem) show an image of ImageList before their text.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public ImageList ImageList { get; set; }

        public ComboBoxEx()
        {
            // Without owner drawing the base ComboBox paints plain text and OnDrawItem below is
            // never called.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index < 0 || e.Index >= this.Items.Count) return;
            ComboBoxExItem item = this.Items[e.Index] as ComboBoxExItem;
            int x = e.Bounds.Left;
            if (item != null && this.ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < this.ImageList.Images.Count)
            {
                this.ImageList.Draw(e.Graphics, x, e.Bounds.Top, item.ImageIndex);
                // The text moves past the image plus a 2-pixel gap, e.g. 16-pixel images put the
                // text at Left + 18.
                x += this.ImageList.ImageSize.Width + 2;
            }
            TextRenderer.DrawText(e.Graphics, this.Items[e.Index].ToString(), e.Font, new Point(x, e.Bounds.Top), e.ForeColor);
        }
    }
}
