/*
 * Base form that applies the current theme once its handle exists and applies it again whenever
 * user settings raise a theme change. Both steps are skipped in the designer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaNor
{
  public class ThemedForm : Form
  {

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        return;

      ThemeManager.Apply(this);
      // Subscribing to the static event keeps the form referenced until OnFormClosed removes the
      // handler.
      UserSettings.UserSettingsHandler.OnThemeChanged += OnThemeChangedHandler;
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      UserSettings.UserSettingsHandler.OnThemeChanged -= OnThemeChangedHandler;
      base.OnFormClosed(e);
    }

    private void OnThemeChangedHandler(object sender, EventArgs e)
    {
      if (InvokeRequired)
      {
        // When the event is raised from another thread, the handler re-runs itself on the form's
        // thread through Invoke, which blocks until it finishes.
        Invoke(new Action<object, EventArgs>(OnThemeChangedHandler), sender, e);
        return;
      }

      ThemeManager.Apply(this);
    }

    private void InitializeComponent()
    {
            this.SuspendLayout();
            // ThemedForm
            this.ClientSize = new System.Drawing.Size(282, 253);
            this.Name = "ThemedForm";
            this.Load += new System.EventHandler(this.ThemedForm_Load);
            this.ResumeLayout(false);

        }

        private void ThemedForm_Load(object sender, EventArgs e)
        {

        }
    }
}
