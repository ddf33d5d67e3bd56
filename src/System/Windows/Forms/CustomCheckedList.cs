using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace System.Windows.Forms
{
    /// <summary>
    /// Class with custom look of the checked listbox.
    /// </summary>
    public class CustomCheckedList : CheckedListBox
    {
        /// <summary>
        /// List for indices
        /// </summary>
        public List<int> DisabledIndices { get; set; } = new List<int>();

        /// <summary>
        /// New item for listbox.
        /// </summary>
        public CustomCheckedList()
        {
            this.DisabledIndices = new List<int>();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Draw graphics on the listbox.
        /// </summary>
        /// <param name="e">Draw eventargs.</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // The base draws the item first; for disabled indices a greyed checkbox is then drawn
            // over its normal box.
            base.OnDrawItem(e);

            // Checkbox size get
            Size size = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.MixedNormal);
            // Centres the glyph vertically. The same offset is used for x, so the box sits as far
            // from the left edge as from the top.
            int y = (e.Bounds.Height - size.Height) / 2;

            if (this.DisabledIndices.Contains(e.Index))
            {
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(y, e.Bounds.Top + y), this.GetItemChecked(e.Index) ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled);
            }
        }
    }
}
