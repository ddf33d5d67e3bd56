namespace System.Windows.Forms
{
    /// <summary>
    /// Class for disabling the tabs
    /// </summary>
    internal class TabControlCustom : TabControl
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        protected override void WndProc(ref Message m)
        {
            // Source: https://www.codeproject.com/Questions/266809/Disabling-selecting-a-specific-tab-in-TabControl
            // Hide tabs = Hides tab (TCM_ADJUSTRECT causes no space for tabs) and blocks user from selecting tab
            const int TCM_ADJUSTRECT = 0x1328;

            // If the message is TCM_ADJUSTRECT and not in design mode
            if (m.Msg == TCM_ADJUSTRECT && !this.DesignMode)
            {
                // Returning 1 from TCM_ADJUSTRECT leaves the tab strip no space, so headers are
                // hidden and tabs can be changed only from code. The designer still shows them.
                m.Result = new IntPtr(1);
            }
            else // Just do whatever this would normally do.
            {
                base.WndProc(ref m);
            }
        }
    }
}
