/*
 * Strips margins and padding from tab controls, tab pages and table layout panels anywhere in a
 * control tree. Apply passes each top-level control to RemoveMargins, which adjusts the control
 * when its runtime type matches and then recurses into its children, visiting the whole hierarchy
 * depth-first.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ValdaNor.Forms
{
    public static class ControlRemoveMargin
    {
        public static void Apply(Control.ControlCollection controlCollection)
        {
            foreach (Control c in controlCollection)
            {
                RemoveMargins(c);
            }
        }

        static void RemoveMargins(Control control)
        {
            string type = control.GetType().FullName;

            // Matching compares the exact full type name, so subclasses of these controls are left
            // unchanged.
            if(type == "System.Windows.Forms.TabControl")
                {
                    TabControl c = (TabControl)control;
                    c.Margin = new Padding(0, 0, 0, 0);
                    // TabControl.Padding is a Point setting the space around tab captions, not a
                    // Padding.
                    c.Padding = new Point(0);
                }
            if (type == "System.Windows.Forms.TabPage")
            {
                TabPage c = (TabPage)control;
                c.Margin = new Padding(0, 0, 0, 0);
                c.Padding = new Padding(0, 0, 0, 0);
            }
            if (type == "System.Windows.Forms.TableLayoutPanel")
            {
                TableLayoutPanel c = (TableLayoutPanel)control;
                c.Padding = new Padding(0, 0, 0, 0);
                c.Margin = new Padding(0, 0, 0, 0);
            }

            foreach (Control c in control.Controls)
            {
                RemoveMargins(c);
            }
        }
    }
}
