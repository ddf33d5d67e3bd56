// Modal alarm notice naming the channels in alarm. The caller (PenetrationHandler_OnAlarm) has
// already switched the relay off before showing it.
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ValdaNor
{
    public class AlarmForm : ThemedForm
    {
        public AlarmForm(CultureInfo ci, AlarmEventArgs e)
        {
            // This sets the UI culture of the whole calling thread, so it stays in force after the
            // form closes.
            Thread.CurrentThread.CurrentUICulture = ci;
            Text = "Alarm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Size = new Size(360, 220);

            // Its DialogResult closes the modal form with OK when it is clicked, with no handler
            // needed.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 36 };
            // Each channel gets one line: the channel's ToString text is looked up as a key in ci,
            // and when GetString returns null for a missing entry, c.Get() is used instead.
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(Font.FontFamily, 14, FontStyle.Bold),
                Text = string.Join("\n", e.Channels.Select(c => Resource.ChartChannelsDisplayText.ResourceManager.GetString(c.ToString(), ci) ?? c.Get()))
            });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
