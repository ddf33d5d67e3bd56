/*
 * Shows a small fixed dialog with a status line and a progress bar sized to a given number of
 * steps. UpdateProgress may be called from any thread: off the UI thread it queues itself with
 * BeginInvoke, so the label and bar are only changed on the thread that owns the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ValdaNor.Forms
{
    public class InterfaceProgressForm : ThemedForm
    {
        private ProgressBar progressBar;
        private Label statusLabel;

        public InterfaceProgressForm(int totalSteps)
        {
            Text = "Preparing Interface";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Without a control box the title bar has no close button, so the caller has to close
            // the dialog.
            ControlBox = false;
            MinimizeBox = false;
            MaximizeBox = false;
            Size = new Size(370, 130);

            statusLabel = new Label
            {
                Text = "Connecting...",
                Location = new Point(12, 12),
                Size = new Size(330, 22),
                AutoSize = false
            };

            progressBar = new ProgressBar
            {
                Location = new Point(12, 40),
                Size = new Size(330, 28),
                Minimum = 0,
                Maximum = totalSteps,
                Step = 1,
                Value = 0
            };

            this.Controls.Add(statusLabel);
            this.Controls.Add(progressBar);
        }

        public void UpdateProgress(int step, string message)
        {
            // Updates that arrive before the window handle exists or after disposal are silently
            // dropped.
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, string>(UpdateProgress), step, message);
                return;
            }

            // Steps past the total are clamped; with totalSteps 5, a step of 7 shows a full bar at
            // 5.
            progressBar.Value = Math.Min(step, progressBar.Maximum);
            statusLabel.Text = message;
        }
    }
}
