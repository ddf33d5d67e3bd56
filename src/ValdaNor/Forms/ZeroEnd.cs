// End zeros: waits for OnEndZero, shows the second-zero instruction, waits for OnEndZeroSecond and
// calls ReadingEndZerosSecondDone (the last .cpt row). Cancel finishes the remaining steps at once.
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Equipment.Probespace;
using ValdaNor.Resource;

namespace ValdaNor
{
    /// <summary>
    /// The step field lets each PenetrationHandler call happen at most once, whether the zero
    /// events or Finish reach it first. For example, OnFirst and OnSecond only act at steps 0 and
    /// 2.
    /// </summary>
    public class ZeroEnd : ThemedForm
    {
        readonly Label status;
        // 0 first end zero, 1 first done, 2 second end zero, 3 ended
        int step;

        public ZeroEnd(CultureInfo ci)
        {
            // Sets the thread's UI culture before InitZeroForm runs, because .NET resource lookups
            // such as Messages.WaitingForTestZeros use that culture.
            Thread.CurrentThread.CurrentUICulture = ci;
            Text = "End zero";
            status = ZeroStart.InitZeroForm(this);
            PenetrationHandler.OnEndZero += OnFirst;
            PenetrationHandler.OnEndZeroSecond += OnSecond;
            // Unsubscribing first stops later events from moving step on. Finish then runs for
            // every kind of close: Cancel, Escape, the title bar, or the OK set in OnZero, where
            // step is already 3 and nothing more is called.
            FormClosed += (s, e) =>
            {
                PenetrationHandler.OnEndZero -= OnFirst;
                PenetrationHandler.OnEndZeroSecond -= OnSecond;
                Finish();
            };
        }

        /// <summary>
        /// The step number passed with each event ties it to the step it belongs to, so an
        /// OnEndZero that arrives at step 2 is ignored.
        /// </summary>
        void OnFirst(object sender, ProbeZeroEventArgs e) => OnZero(0, e);
        void OnSecond(object sender, ProbeZeroEventArgs e) => OnZero(2, e);

        void OnZero(int atStep, ProbeZeroEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                // Re-enters on the UI thread without blocking the thread that raised the event.
                // The step check below runs only after that hop.
                BeginInvoke(new Action<int, ProbeZeroEventArgs>(OnZero), atStep, e);
                return;
            }
            if (step != atStep)
                return;
            status.Text = ZeroStart.Describe(e);
            if (!ZeroStart.AllDone(e))
                return;
            if (step == 0)
            {
                PenetrationHandler.ReadingEndZerosDone();
                step = 1;
                status.Text = Messages.SecondZeroInstruction;
                MessageBox.Show(this, Messages.SecondZeroInstruction, Text);
                // Checked again because Finish may have run and set step to 3 while the message
                // box was open. In that case BeginReadEndZerosSecond is not called a second time.
                if (step == 1)
                {
                    PenetrationHandler.BeginReadEndZerosSecond();
                    step = 2;
                }
            }
            else
            {
                PenetrationHandler.ReadingEndZerosSecondDone();
                step = 3;
                // Setting DialogResult closes a form shown with ShowDialog. FormClosed then runs
                // Finish, which does nothing at step 3.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>Runs the steps not yet done, so ReadingEndZerosSecondDone is called exactly once.</summary>
        void Finish()
        {
            // Each call still missing is made in order. For example, Cancel at step 0 makes all
            // three calls, and Cancel at step 2 only calls ReadingEndZerosSecondDone.
            if (step == 0)
                PenetrationHandler.ReadingEndZerosDone();
            if (step <= 1)
                PenetrationHandler.BeginReadEndZerosSecond();
            if (step <= 2)
                PenetrationHandler.ReadingEndZerosSecondDone();
            step = 3;
        }
    }
}
