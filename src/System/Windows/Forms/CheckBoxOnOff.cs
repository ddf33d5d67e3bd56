namespace System.Windows.Forms
{
    using Drawing;

    /// <summary>
    /// Class changeing the look of the Checkbox to toggle button
    /// </summary>
    internal class CheckBoxOnOff : CheckBox
    {
        /// <summary>
        /// A check box drawn as a flat, borderless button. ImageIndex 0 shows the off image and 1
        /// the on image; this needs an ImageList assigned.
        /// </summary>
        public CheckBoxOnOff() : base()
        {
            SuspendLayout();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Handle display os checkbox
            Cursor = Cursors.Hand;
            FlatStyle = FlatStyle.Flat;
            Appearance = Appearance.Button;
            BackColor = Color.Transparent;
            FlatAppearance.BorderColor = Color.White;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.CheckedBackColor = Color.Transparent;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            UseVisualStyleBackColor = false;
            ImageAlign = Drawing.ContentAlignment.MiddleCenter;
            ImageIndex = 0;
            TextAlign = Drawing.ContentAlignment.TopCenter;
            AutoSize = false;

            CheckedChanged += CheckBoxCustom_CheckedChanged;

            ResumeLayout(true);
            Invalidate();
        }

        /// <summary>
        /// Event when cheched changes.
        /// Changing the checkbox image
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Not used.</param>
        private void CheckBoxCustom_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the image in step with the checked state when the user clicks.
            ImageIndex = Checked == true ? 1 : 0;
        }

        /// <summary>
        /// Property for checking if the checkbox is on or off.
        /// </summary>
        public bool ON
        {
            get
            {
                return Checked;
            }
        }

        /// <summary>
        /// Check of the CheckBoxOnOff is Disabled
        /// </summary>
        public bool Disabled
        {
            get
            {
                return !AutoCheck;
            }
            set
            {
                // Turning off AutoCheck stops clicks from toggling the box, while code can still
                // set Checked.
                AutoCheck = !value;
                Cursor = (value == true) ? Cursors.No : Cursors.Hand;
            }
        }

        /// <summary>
        /// Get or set checked.
        /// </summary>
        public bool Check
        {
            get
            {
                return Checked;
            }
            set
            {
                Checked = value;
                // The image is also set here directly, in addition to the CheckedChanged handler.
                ImageIndex = (value == true) ? 1 : 0;
            }
        }
    }
}
