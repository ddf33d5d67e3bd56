// Start zero: shows the progress from PenetrationHandler.OnStartZero and, when the detected point,
// friction and pore-pressure zeros are done, calls ReadingStartZerosDone and closes with OK.
using System;
using System.Drawing;
using System.Windows.Forms;
using Equipment.Probespace;
using ValdaNor.Resource;

namespace ValdaNor
{
    /// <summary>
    /// The form listens to OnStartZero while it is open and shows each progress event in the label.
    /// The first event with every detected channel done calls ReadingStartZerosDone once and closes
    /// the form with OK.
    /// </summary>
    public class ZeroStart : ThemedForm
    {
        readonly Label status;
        bool finished;

        public ZeroStart()
        {
            Text = "Start zero";
            status = InitZeroForm(this);
            PenetrationHandler.OnStartZero += OnZero;
            // Closing only unsubscribes. Unlike ZeroEnd, a Cancel here leaves
            // ReadingStartZerosDone uncalled.
            FormClosed += (s, e) => PenetrationHandler.OnStartZero -= OnZero;
        }

        void OnZero(object sender, ProbeZeroEventArgs e)
        {
            // Events are dropped after disposal or before the window handle exists, because
            // BeginInvoke needs a handle.
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, ProbeZeroEventArgs>(OnZero), sender, e);
                return;
            }
            // Guards against events already queued through BeginInvoke after the zeros were
            // accepted, so ReadingStartZerosDone is not called twice.
            if (finished)
                return;
            status.Text = Describe(e);
            if (AllDone(e))
            {
                finished = true;
                PenetrationHandler.ReadingStartZerosDone();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Shared by ZeroStart and ZeroEnd. It builds a fixed-size dialog with a status label and
        /// returns the label, which the caller's OnZero then rewrites.
        /// </summary>
        internal static Label InitZeroForm(Form form)
        {
            var status = new Label { Dock = DockStyle.Fill, Text = Messages.WaitingForTestZeros, Font = new Font(FontFamily.GenericMonospace, 10) };
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = form.MaximizeBox = false;
            form.Size = new Size(420, 200);
            // The button's DialogResult closes the dialog as Cancel. CancelButton makes Escape do
            // the same.
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Height = 36 };
            form.Controls.Add(status);
            form.Controls.Add(cancel);
            form.CancelButton = cancel;
            return status;
        }

        /// <summary>Only the detected channels count, and at least one of them must be there.</summary>
        internal static bool AllDone(ProbeZeroEventArgs e)
        {
            var d = e.DetectedChannels;
            // For example, with point and friction detected, point done and friction not, the
            // result is false. With no channel detected, the first term makes the result false
            // even though the other three are true.
            return (d.PointResistance || d.Friction || d.PorePressure)
                && (!d.PointResistance || e.Point.IsDone)
                && (!d.Friction || e.Friction.IsDone)
                && (!d.PorePressure || e.PorePressure.IsDone);
        }

        internal static string Describe(ProbeZeroEventArgs e)
        {
            var d = e.DetectedChannels;
            string text = "";
            // Appends one row per detected channel and returns an empty string when none is
            // detected. The name is left-aligned to 20 characters, the elapsed time right-aligned
            // to 3 and the value to 10 with three decimals. For example, 5 of 30 seconds gives "
            // 5 / 30 s".
            void Add(bool detected, string name, ProbeChannelZero z)
            {
                if (detected)
                    text += $"{name,-20} {z.ElapsedSeconds,3} / {z.SecondsRequired} s {z.CurrentValue,10:0.000}\n";
            }
            Add(d.PointResistance, ChartChannelsDisplayText.PointResistance, e.Point);
            Add(d.Friction, ChartChannelsDisplayText.LocalFriction, e.Friction);
            Add(d.PorePressure, ChartChannelsDisplayText.PorePressure, e.PorePressure);
            return text;
        }
    }
}
