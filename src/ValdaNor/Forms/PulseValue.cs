/*
 * Modal dialog that edits the depth encoder's pulse value: the constructor puts the given count in
 * a whole-number field, and the OK button's click copies the field back into Value before the
 * dialog returns DialogResult.OK. Cancel leaves Value at the count passed in.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    // Asks for the depth encoder's pulse value; after OK, Value holds the number entered.
    public class PulseValue : ThemedForm
    {
        public int Value;
        /// <summary>
        /// With the NumericUpDown's default minimum of 0, the field takes whole numbers from 0 to
        /// 100000.
        /// </summary>
        private readonly NumericUpDown number = new NumericUpDown { Maximum = 100000, Location = new Point(150, 12), Width = 140 };

        public PulseValue(CultureInfo ci, int pulses)
        {
            // This sets the UI culture of the calling thread, not just of this form, so it stays
            // in effect after the dialog closes.
            Thread.CurrentThread.CurrentUICulture = ci;
            Value = pulses;
            Text = "Pulse value";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(310, 95);
            ControlHandler.SetValue(number, pulses);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(110, 55), Size = new Size(85, 30) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(205, 55), Size = new Size(85, 30) };
            ok.Click += (s, e) => Value = (int)number.Value;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { new Label { Text = "Pulse value", Location = new Point(12, 15), AutoSize = true }, number, ok, cancel });
        }
    }
}
