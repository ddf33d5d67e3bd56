/*
 * Fills WinForms combo boxes and list boxes from lists, event arguments, enum types, resource sets
 * and the reflected properties of Color and SystemColors. Most methods follow the same order:
 * detach any existing DataSource, clear Items, bind the new data, set DisplayMember, pick a
 * selection, then Refresh. The event-argument overloads unwrap their serial numbers and pass them
 * to the list overloads with a preselect of 0. The class keeps no state, and each call changes
 * only the control it is given.
 */
using C = ValdaNor.Constant;
using Comment;
using Equipment;
using Equipment.Probespace;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ValdaNor
{
    public static class Populate
    {
        #region methods
        /// <summary>
        /// Binds the list directly, selects the first entry only when preselect is true and the
        /// list has items (an empty list with preselect true still gives -1), and then lets a
        /// non-empty text replace the shown text.
        /// </summary>
        public static void WithListAndPreselect(ComboBox cb, List<string> list, bool preselect, string text = null)
        {
            // Clearing DataSource first makes the control rebind even when the same list instance
            // is passed in again.
            cb.DataSource = null;
            cb.DataSource = list;
            cb.SelectedIndex = cb.Items.Count > 0 && preselect ? 0 : -1;
            cb.Refresh();
            if (!string.IsNullOrEmpty(text))
                cb.Text = text;
        }

        /// <summary>
        /// Populate different comboboxes with a list of comments
        /// </summary>
        /// <param name="comboBoxes"></param>
        /// <param name="codes"></param>
        public static void WithComments(List<ComboBox> comboBoxes, List<CommentCode> codes)
        {
            // Each combo box gets its own BindingSource over the same codes list, so choosing an
            // item in one box does not move the others.
            foreach (var combobox in comboBoxes)
            {
                combobox.SelectedIndex = -1;
                combobox.Enabled = true;
                // DataSource must be null before Items.Clear, because WinForms throws when Items
                // is changed on a bound control.
                combobox.DataSource = null;
                combobox.Items.Clear();
                combobox.DataSource = new BindingSource(codes, null);
                combobox.DisplayMember = "DisplayText";
                // Binding selects the first item on its own, so the selection is reset here to
                // leave every box with no choice made.
                combobox.SelectedIndex = -1;
                combobox.Refresh();
            }
        }

        /// <summary>
        /// Populate the combobox with ports including a Auto and None selectable port
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="e"></param>
        public static void WithComports(ComboBox combobox, GeotechInterfacePortSelectEventArgs e)
        {
            if (e == null || combobox == null)
                return;

            // Auto and None always take indices 0 and 1, ahead of the detected ports.
            combobox.Items.Clear();
            combobox.Items.Add(C.Port.Auto);
            combobox.Items.Add(C.Port.None);

            foreach (var port in e.PortsAvailable)
            {
                combobox.Items.Add(port);
            }

            // FindStringExact ignores case; when no entry matches, the selection stays at -1 from
            // the cleared list.
            var selectIndex = combobox.FindStringExact(e.SelectedPort);
            if (selectIndex >= 0)
                combobox.SelectedIndex = selectIndex;

            combobox.Refresh();
        }

        /// <summary>
        /// Event-argument overloads here and below preselect serial number 0 and do nothing when
        /// the arguments are null.
        /// </summary>
        public static void WithDrillingRigs(ComboBox combobox, DrillingRigBundleEventArgs e)
        {
            if (e == null) return;
            WithDrillingRigs(combobox, e.SerialNumbers, 0);
        }

        public static void WithDrillingRigs(ComboBox combobox, List<int> serialNumbers, int preselect)
        {
            combobox.Enabled = true;
            combobox.DataSource = null;
            combobox.Items.Clear();
            combobox.DataSource = new BindingSource(serialNumbers, null);
            // FindIndex gives -1 when the preselected number is missing, which clears the
            // selection; for serial numbers [1203, 1457] and preselect 0 the box shows nothing
            // selected.
            combobox.SelectedIndex = serialNumbers.FindIndex(x => x == preselect);
            combobox.Refresh();
        }

        public static void WithConductivityAdapters(ComboBox combobox, ConductivityAdapterBundleEventArgs e)
        {
            if (e == null) return;
            WithConductivityAdapters(combobox, e.SerialNumbers, 0);
        }

        /// <summary>
        /// Same binding sequence as the drilling rig overload, applied to conductivity adapter
        /// serial numbers.
        /// </summary>
        public static void WithConductivityAdapters(ComboBox combobox, List<int> serialNumbers, int preselect)
        {
            combobox.Enabled = true;
            combobox.DataSource = null;
            combobox.Items.Clear();
            combobox.DataSource = new BindingSource(serialNumbers, null);
            combobox.SelectedIndex = serialNumbers.FindIndex(x => x == preselect);
            combobox.Refresh();
        }

        public static void WithProbes(ComboBox cbx, ProbeBundleHandlerEventArgs e)
        {
            if (e == null) return;
            WithProbes(cbx, e.SerialNumbers, 0);
        }

        /// <summary>
        /// Same binding sequence as the drilling rig overload, applied to probe serial numbers.
        /// </summary>
        public static void WithProbes(ComboBox comboBox, List<int> SerialNumbers, int preselect)
        {
            comboBox.Enabled = true;
            comboBox.DataSource = null;
            comboBox.Items.Clear();
            comboBox.DataSource = new BindingSource(SerialNumbers, null);
            comboBox.SelectedIndex = SerialNumbers.FindIndex(x => x == preselect);
            comboBox.Refresh();
        }

        public static void WithColors(ComboBox cbx)
        {
            // GetProperties returns the static named colors and also instance properties such as R
            // or IsEmpty; the type check keeps only properties that return a Color. Items are
            // appended, so any existing entries remain.
            foreach (PropertyInfo color in typeof(Color).GetProperties())
            {
                if (color.PropertyType.FullName == "System.Drawing.Color")
                    cbx.Items.Add(color.Name);
            }
            cbx.Refresh();
        }

        /// <summary>
        /// Add a list of chart channel settings to a list box. The displayed item is set to the description of the channel setting.
        /// </summary>
        /// <param name="listBox"></param>
        /// <param name="channels"></param>
        public static void WithEnumDescription(ListBox listBox, List<ChartChannelSetting> channels)
        {
            if (listBox == null || channels == null)
                return;

            // Each channel setting is wrapped with its display text, so the list box shows the
            // text through DisplayMember while each item still carries its channel.
            var data = new List<DescriptionChannel>();
            listBox.DataSource = null;
            listBox.Items.Clear();

            foreach (var ch in channels)
            {
                data.Add(new DescriptionChannel(ch.DisplayText, ch.Channel));
            }

            listBox.DataSource = data;
            listBox.DisplayMember = "Description";
            listBox.Refresh();
        }

        /// <summary>
        /// Add a list of channels to a list box. The displayed item is set to the description of the channel.
        /// </summary>
        /// <param name="listBox"></param>
        /// <param name="channels"></param>
        public static void WithEnumDescription(ListBox listBox, List<Channel> channels)
        {
            if (listBox == null || channels == null)
                return;

            // Same as the channel setting overload, except that the shown text comes from
            // Description.Get for each channel.
            var data = new List<DescriptionChannel>();
            listBox.DataSource = null;
            listBox.Items.Clear();

            foreach (var ch in channels)
            {
                data.Add(new DescriptionChannel(Description.Get(ch), ch));
            }

            listBox.DataSource = data;
            listBox.DisplayMember = "Description";
            listBox.Refresh();
        }

        /// <summary>
        /// Add a list of channels to a combo box. The displayed item is set to the description of the channel.
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="channels"></param>
        public static void WithEnumDescription(ComboBox comboBox, List<Channel> channels)
        {
            if (comboBox == null || channels == null)
                return;

            // Items are not cleared here; assigning DataSource replaces what the box shows.
            var data = new List<DescriptionChannel>();

            foreach (var ch in channels)
            {
                data.Add(new DescriptionChannel(Description.Get(ch), ch));
            }

            comboBox.DataSource = data;
            comboBox.DisplayMember = "Description";
            comboBox.Refresh();
        }

        /// <summary>
        /// Add a list of enums to a combo box. The displayed value is set to the description of the enum.
        /// </summary>
        public static void WithEnumDescription(ComboBox comboBox, List<Type> enumUnits)
        {
            if (comboBox == null || enumUnits == null)
                return;

            var d = new List<ComboBoxEnumUnit>();

            foreach (var enumUnit in enumUnits)
            {
                // Values are sorted by their underlying value within each enum type, and the types
                // are appended in list order, so the combined list is not sorted across types.
                d.AddRange(Enum.GetValues(enumUnit).Cast<Enum>().Select(value => new ComboBoxEnumUnit { Description = Description.Get(value), ObjectType = enumUnit, Unit = value }).OrderBy(item => item.Unit).ToList());
            }

            comboBox.DataSource = d;
            comboBox.DisplayMember = "Description";
            comboBox.Refresh();
        }

        /// <summary>
        /// Add resource strings to a combo box
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="resourceSet"></param>
        public static void WithResourceStrings(ComboBox comboBox, ResourceSet resourceSet, string preselect)
        {
            if (comboBox == null || resourceSet == null)
                return;

            comboBox.Items.Clear();
            foreach (DictionaryEntry entry in resourceSet)
            {
                // Non-string resources are skipped, and the resource set's
                // enumeration order is not guaranteed.
                if (entry.Value is string text)
                    comboBox.Items.Add(text);
            }
            // The items are compared as strings; when preselect matches none of them, FindIndex
            // returns -1 and nothing is selected.
            comboBox.SelectedIndex = comboBox.Items.Cast<string>().ToList().FindIndex(x => x == preselect);
        }

        public static void WithEnumDescription(ComboBox comboBox, Enum enumUnit)
        {
            if (comboBox == null || enumUnit == null)
                return;

            comboBox.DataSource = Enum.GetValues(enumUnit.GetType())
                                                         .Cast<Enum>()
                                                         .Select(value =>
                                                         {
                                                             // A value that is not a single named member, such as
                                                             // a combination of flags, has no field, so the null
                                                             // checks fall back to the value's ToString text.
                                                             var field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
                                                             return new
                                                             {
                                                                 Description = (field?.GetCustomAttribute(typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description ?? value.ToString(),
                                                                 value
                                                             };
                                                         })
                                                         .OrderBy(item => item.value)
                                                         .ToList();

            comboBox.DisplayMember = "Description";
            // Pointing ValueMember at the anonymous property named value makes SelectedValue
            // return the enum value itself rather than its text.
            comboBox.ValueMember = "value";
            comboBox.Refresh();
        }

        public static void WithSystemColors(ComboBox comboBox)
        {
            if (comboBox == null)
                return;

            // Keeps only SystemColors properties that return a Color and adds their names after
            // any items already in the box.
            foreach (PropertyInfo color in typeof(SystemColors).GetProperties())
            {
                if (color.PropertyType.FullName == "System.Drawing.Color")
                    comboBox.Items.Add(color.Name);
            }
            comboBox.Refresh();
        }
        #endregion
    }
}
