// The window shown after a report is written: its path and a button that opens the PDF in the system's viewer
// (WinForms has no PDF control, and Mono's WebBrowser needs a browser engine that Linux setups lack).
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    public class Report : ThemedForm
    {
        public Report(string pdfPath)
        {
            Text = "Report";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(600, 140);
            var path = new Label { Text = pdfPath, Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            var open = new Button { Text = "Open", Location = new Point(8, 50), Size = new Size(100, 28) };
            open.Click += (s, e) =>
            {
                // Opens with the program the system links to .pdf files (xdg-open on Linux); without one the
                // reason is shown in place of the path.
                try { Process.Start(pdfPath); }
                catch (Win32Exception ex) { path.Text = pdfPath + "\n" + ex.Message; }
            };
            Controls.Add(open);
            Controls.Add(path);
        }
    }
}
