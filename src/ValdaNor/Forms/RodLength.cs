/*
 * Modal dialog for the rod length: the millimetre value passed in is converted to the user's depth
 * unit for display, and OK converts the entered number back to millimetres into length. Cancel
 * leaves length at the value passed in, and the label names the unit taken from the user's depth
 * setting.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    // Asks for the rod length in the user's depth unit; after OK, length holds it in millimetres.
    public class RodLength : ThemedForm
    {
        public int length;
        /// <summary>
        /// Three decimals and the cap of 100 apply in the display unit, not in millimetres.
        /// </summary>
        private readonly NumericUpDown value = new NumericUpDown { DecimalPlaces = 3, Maximum = 100, Location = new Point(150, 12), Width = 140 };

        public RodLength(CultureInfo ci, int mm)
        {
            Thread.CurrentThread.CurrentUICulture = ci;
            length = mm;
            Text = "Rod length";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(310, 95);
            ControlHandler.SetValue(value, DepthConverter.ConvertFromMillimeterToUnit(mm));
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(110, 55), Size = new Size(85, 30) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(205, 55), Size = new Size(85, 30) };
            // The conversion runs in the click handler, so pressing Enter through AcceptButton
            // stores the value the same way.
            ok.Click += (s, e) => length = DepthConverter.ConvertToMillimeter((double)value.Value);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] {
                new Label { Text = "Rod length (" + Description.Get(UserSettings.UserSettingsHandler.Depth) + ")", Location = new Point(12, 15), AutoSize = true },
                value, ok, cancel });
        }
    }
}
