/*
 * A fixed-size modal dialog with two labelled text boxes and OK and Cancel buttons, for entering a
 * position as latitude and longitude.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    // Asks for a position by hand; after OK the caller reads SelectedLatitude and SelectedLongitude.
    public class LocationForm : ThemedForm
    {
        private readonly TextBox latitude = new TextBox { Location = new Point(110, 12), Width = 180 };
        private readonly TextBox longitude = new TextBox { Location = new Point(110, 46), Width = 180 };

        /// <summary>
        /// Both properties return the raw text, unparsed and possibly empty, and still hold it
        /// after Cancel, so the caller must check the dialog result.
        /// </summary>
        public string SelectedLatitude => latitude.Text;
        public string SelectedLongitude => longitude.Text;

        public LocationForm()
        {
            Text = "Location";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            // ClientSize sets the inner area, so the control coordinates below are measured inside
            // the border.
            ClientSize = new Size(310, 125);
            // The buttons' DialogResult values close the dialog without click handlers.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(110, 85), Size = new Size(85, 30) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(205, 85), Size = new Size(85, 30) };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] {
                new Label { Text = "Latitude", Location = new Point(12, 15), AutoSize = true }, latitude,
                new Label { Text = "Longitude", Location = new Point(12, 49), AutoSize = true }, longitude, ok, cancel });
        }
    }
}
