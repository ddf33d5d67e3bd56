// Comment during a test: a code from the comment texts (ValdaNor.Comment.Comments) or a free text
// (Number -1, kept in the register Comment.json). OK leaves the Comment.CommentCode in Tag.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using global::Comment;

namespace ValdaNor
{
    public class CommentDialog : ThemedForm
    {
        readonly ListBox codes = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "DisplayText" };
        readonly ComboBox freeText = new ComboBox { Dock = DockStyle.Bottom };

        public CommentDialog(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentUICulture = ci;
            Text = "Comment";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Size = new Size(420, 480);

            // Each resource key must be an integer string, or int.Parse throws; sorting is by that
            // number, so key 10 comes after 9 rather than after 1.
            codes.Items.AddRange(ValdaNor.Comment.Comments.ResourceManager.GetResourceSet(ci, true, true)
                .Cast<DictionaryEntry>()
                .Select(d => new CommentCode { Number = int.Parse((string)d.Key), Text = (string)d.Value })
                .OrderBy(c => c.Number).ToArray());
            freeText.Items.AddRange(CommentCodeHandler.UserComments.ToArray());
            // Picking a code clears the free text, because Ok_Click lets any non-empty free text
            // win over the selected code.
            codes.SelectedIndexChanged += (s, e) => { if (codes.SelectedIndex >= 0) freeText.Text = ""; };

            // OK has no DialogResult, so Ok_Click decides whether the dialog closes.
            var ok = new Button { Text = "OK" };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += Ok_Click;
            // Right-to-left flow puts cancel, which is added first, at the right edge, with OK to
            // its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });

            Controls.Add(codes);
            Controls.Add(new Label { Text = "Free text", Dock = DockStyle.Bottom, Height = 20 });
            Controls.Add(freeText);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Trimmed free text takes precedence over a selected code; with neither, the method
        /// returns and the dialog stays open.
        /// </summary>
        void Ok_Click(object sender, EventArgs e)
        {
            string text = freeText.Text.Trim();
            if (text.Length > 0)
            {
                // Only a text not yet in the register is added, so repeating a free text adds no
                // duplicate.
                if (!CommentCodeHandler.UserComments.Contains(text))
                    CommentCodeHandler.AddUserComment(text);
                Tag = new CommentCode { Number = -1, Text = text };
            }
            else if (codes.SelectedItem != null)
                Tag = codes.SelectedItem;
            else
                return;
            // Setting DialogResult closes the modal dialog and hands OK to the caller, which then
            // reads Tag.
            DialogResult = DialogResult.OK;
        }
    }
}
