/*
 * Event handlers for the settings form. They edit chart channels, dissipation display, alarms,
 * speed and depth options, and query and set rod length and encoder pulses on the connected
 * interface. The chart channel editor keeps one current setting in SelectedchartSetting: before
 * another item is selected, the values in the controls are written back into that object and
 * saved, and then the newly selected object is shown. Most other fields are pushed into
 * UserSettingsHandler when the control loses focus. On closing, pending edits are applied and the
 * form detaches its handlers from the settings and connection events.
 */
using Newtonsoft.Json.Linq;
using ValdaNor.Forms;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using UserSettings;

namespace ValdaNor.Settings
{
    public partial class SettingsForm : ThemedForm
    {
        private void MoveUp_Click(object sender, EventArgs e)
        {
            int SelectedItemIndex = ChartChannelsList.SelectedIndex;
            // The selection moves up only when the handler reports that the move happened, so the
            // highlighted row follows the moved channel; a failed move, such as on the first row,
            // leaves the selection alone.
            if (UserSettingsHandler.MoveUpInChartList(SelectedItemIndex)) {
                ChartChannelsList.SelectedIndex = SelectedItemIndex - 1;
            }
        }
        private void MoveDown_Click(object sender, EventArgs e)
        {
            int SelectedItemIndex = ChartChannelsList.SelectedIndex;
            // Same as moving up but one row down; the selection shifts only when the handler
            // returns true.
            if (UserSettingsHandler.MoveDownInChartList(SelectedItemIndex)) {
                ChartChannelsList.SelectedIndex = SelectedItemIndex + 1;
            }
        }

        private void ChartChannelsList_SelectedValueChanged(object sender, EventArgs e)
        {
            SetchartSelectObject();
        }
        /// <summary>
        /// Handler for UserSettingsHandler.OnChartChannelsUpdated. It rebuilds the checked list
        /// from the event's channels, restoring each item's check state, and then reselects the
        /// index that was selected before the list was cleared.
        /// </summary>
        private void ChartChannelsUpdated(object sender, ChartSettingsEventArgs e)
        {
            int SelectedItemIndex = ChartChannelsList.SelectedIndex;
            ChartChannelsList.Items.Clear();
            foreach (ChartChannelSetting channel in e.ChartChannels) {
                ChartChannelsList.Items.Add(channel, channel.IsChecked);
            }
            ChartChannelsList.DisplayMember = "DisplayText";
            // Reapplies the old index to the rebuilt list so the user keeps their position after a
            // reorder; for example, after moving up from index 3 the move handler then selects 2.
            ChartChannelsList.SelectedIndex = SelectedItemIndex;
        }
        private void ChartChannelsList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((ChartChannelSetting)ChartChannelsList.Items[e.Index]).IsChecked = e.NewValue == CheckState.Checked;

            UserSettingsHandler.SaveSettings();
        }
        /// <summary>
        /// Order matters: the current controls are first committed to the previously selected
        /// setting, then the setting at the new list index is fetched and displayed. Fetching first
        /// would write the old controls' values into the newly selected channel.
        /// </summary>
        private void SetchartSelectObject()
        {
            ApplySettingsToChartObject();

            SelectedchartSetting = UserSettingsHandler.GetChartChannelSettingFromList(ChartChannelsList.SelectedIndex);
            ShowChartChannelAttribute();
        }
        private void ChartAutoScale_CheckedChanged(object sender, EventArgs e)
        {
            MinimumChart.Enabled = MaximumChart.Enabled = !AutoScale.Checked;
        }
        private void ApplySettingsToChartObject()
        {
            // With no channel selected there is nothing to write back to.
            if (SelectedchartSetting == null) {
                return;
            }
            SelectedchartSetting.AutoMinMax = AutoScale.Checked;
            SelectedchartSetting.Maximum = (double)MaximumChart.Value;
            SelectedchartSetting.Minimum = (double)MinimumChart.Value;
            SelectedchartSetting.LineWidth = (int)nudLineWidth.Value;
            // SelectedIndex is -1 when the unit box has no selection, so the unit falls back to
            // index 0.
            SelectedchartSetting.UnitValue = cbxChartUnit.SelectedIndex >= 0 ? cbxChartUnit.SelectedIndex : 0;
            SelectedchartSetting.LineColor = System.Drawing.Color.FromName(LineColor.Text);
            SelectedchartSetting.DisplayFlag = DisplayFlag.Checked;
            UserSettingsHandler.SaveSettings();
        }
        private void ShowChartChannelAttribute()
        {
            // With no setting, the editor shows "-" and zeroed limits, unbinds the unit list, and
            // disables the property panel.
            if (SelectedchartSetting == null) {
                SelectedChannel.Text = "-";
                MaximumChart.Value = 0m;
                MinimumChart.Value = 0m;
                cbxChartUnit.DataSource = null;
                DisplayFlag.Checked = false;
                ChartChannelPropertyPanel.Enabled = false;
                AutoScale.Check = false;
                return;
            }
            ChartChannelPropertyPanel.Enabled = true;
            SelectedChannel.Text = SelectedchartSetting.DisplayText;
            MaximumChart.SetValue(SelectedchartSetting.Maximum);
            MinimumChart.SetValue(SelectedchartSetting.Minimum);
            nudLineWidth.SetValue(SelectedchartSetting.LineWidth);
            // Enum.ToObject with 0 makes a value of the channel's unit enum type, so the unit box
            // lists the descriptions of that particular enum.
            Populate.WithEnumDescription(cbxChartUnit, (Enum)Enum.ToObject(SelectedchartSetting.UnitType, 0));
            // A stored unit index outside the list falls back to 0; for example, UnitValue 5 with
            // three units selects index 0.
            cbxChartUnit.SelectedIndex = SelectedchartSetting.UnitValue >= 0 && SelectedchartSetting.UnitValue < cbxChartUnit.Items.Count? SelectedchartSetting.UnitValue : 0;
            AutoScale.Check = SelectedchartSetting.AutoMinMax;
            DisplayFlag.Checked = SelectedchartSetting.DisplayFlag;
            // FindStringExact returns -1 when the color name is not in the list, which leaves no
            // color selected.
            LineColor.SelectedIndex = LineColor.FindStringExact(SelectedchartSetting.LineColor.Name.ToString());
            LineColor.Refresh();

        }
        private void LineColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label is painted in the chosen color so it works as a preview.
            lblLineColor.ForeColor = System.Drawing.Color.FromName(LineColor.Text);
        }
        private void nudDepthIncreaseValue_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.DepthRange = (double)nudDepthIncreaseValue.Value;
        }
        private void PortSelect_Leave(object sender, EventArgs e)
        {
            // The port is assigned only when the text differs, so leaving the box without a change
            // does not reassign it.
            if(UserSettingsHandler.InterfaceComport != PortSelect.Text) {
                UserSettingsHandler.InterfaceComport = PortSelect.Text;
            }
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edits made in the chart editor and depth box may not have been committed by a Leave
            // event, so they are applied here before the form goes away.
            ApplySettingsToChartObject();
            if (UserSettingsHandler.DepthRange != (double)nudDepthIncreaseValue.Value) {
                UserSettingsHandler.DepthRange = (double)nudDepthIncreaseValue.Value;
            }

            // Detaches the three handlers so the closed form no longer receives settings, port
            // discovery, or load events.
            UserSettingsHandler.OnChartChannelsUpdated -= ChartChannelsUpdated;
            GeotechInterfaceConnection.OnPortsDiscovered -= PopulateComboboxWithPorts;
            UserSettingsHandler.OnLoad -= SettingsLoaded;
        }

        private void Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void Unit_Leave(object sender, EventArgs e)
        {
            // Runs the action registered in UnitsLeave for the combo box that lost focus.
            UnitsLeave[(ComboBox)sender]((ComboBox)sender);
        }
        private void tabPage1_Leave(object sender, EventArgs e)
        {
            // Leaving the chart tab commits the current channel edits and refreshes the editor
            // from the list selection.
            SetchartSelectObject();
        }

        private void Back_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckBoxOnOff_Leave(object sender, EventArgs e)
        {
            CheckBoxOnOffLeave[(CheckBoxOnOff)sender]((CheckBoxOnOff)sender);
        }
        private void SelectMenuButton_Click(object sender, EventArgs e)
        {
            // Every menu button is reset to the Unclicked color before the sender's registered
            // action runs. The keys are copied into a list so ForEach can be used.
            new List<Button>(MenuButtonClick.Keys).ForEach(x => x.BackColor = Unclicked);
            MenuButtonClick[(System.Windows.Forms.Button)sender]((System.Windows.Forms.Button)sender);
        }
        private void TiltSensitivity_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.TiltAlarmSensitivityValue = TiltSensitivity.Value;
        }
        private void TiltLimit_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.TiltAlarmValue = TiltLimit.Value;
        }
        private void UseTiltderivate_CheckedChanged(object sender, EventArgs e)
        {
            TiltDerivatesSettingsPanel.Enabled = UseTiltderivate.ON;
        }
        private void TiltSensitivity_ValueChanged(object sender, EventArgs e)
        {
            SensitivityValue.Text = TiltSensitivity.Value.ToString();
        }

        private void TiltSensitivity_Scroll(object sender, EventArgs e)
        {

        }

        private void TiltLimit_ValueChanged(object sender, EventArgs e)
        {
            LimitValue.Text = TiltLimit.Value.ToString();
        }
        private void ForceAlarmActive_CheckedChanged(object sender, EventArgs e)
        {
            ForcePanel.Enabled = ForceAlarmActive.ON;
        }
        private void PointResitanceAlarmActive_CheckedChanged(object sender, EventArgs e)
        {
            PointPanel.Enabled = PointResitanceAlarmActive.ON;
        }
        private void PointResitanceAlarmValue_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.PointAlarmValue = PointResitanceAlarmValue.Value;
        }
        private void ForceAlarmValue_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.ForceAlarmValue = ForceAlarmValue.Value;
        }
        private void TpSettingsDissipation_Leave(object sender, System.EventArgs e)
        {
            // Copies the dissipation tab's controls into the dissipation chart setting and time
            // axis, saves, then applies the settings to the chart and sends the dissipation list.
            dissipation.ChartChannelSetting.AutoMinMax = DissipationAutoScale.Checked;
            dissipation.ChartChannelSetting.Maximum = (double)DissipationMaximum.Value;
            dissipation.ChartChannelSetting.Minimum = (double)DissipationMinimum.Value;
            dissipation.ChartChannelSetting.LineWidth = (int)DissipationLineWidth.Value;
            dissipation.ChartChannelSetting.UnitValue = DissipationUnit.SelectedIndex;
            dissipation.ChartChannelSetting.LineColor = System.Drawing.Color.FromName(DissipationLineColor.Text);
            dissipation.TimeAxisValue = (int)DissipationTimeRange.Value;

            UserSettingsHandler.SaveSettings();
            ChartHandler.ApplyDissipationSettings();
            PenetrationHandler.SendDissipationList();
        }
        private void DissipationAutoScale_CheckedChanged(object sender, EventArgs e)
        {
            DissipationMaximum.Enabled = DissipationMinimum.Enabled = !DissipationAutoScale.Checked;
        }

        private void PenetrationInfoHeader_Click(object sender, EventArgs e)
        {

        }
        private void CheckRodLength_Click(object sender, EventArgs e)
        {
            CheckRodLength();
        }

        private async void CheckRodLength()
        {
            // Both rod-length buttons stay disabled while the interface is queried, so a second
            // request cannot start during the first; the finally block turns them back on whatever
            // the outcome.
            CheckRodLegth.Enabled = false;
            SetRodLength.Enabled = false;
            rodlengthTemp = 0;
            lblRodlegth.Text = string.Empty;
            try {
                rodlengthTemp = await GeotechInterfaceConnection.CheckRodLength();
                // A negative length from the interface is shown as "-"; otherwise the millimetre
                // value is converted to the current depth unit text.
                lblRodlegth.Text = rodlengthTemp >= 0 ? DepthConverter.ConvertFromMillimeterToUnitText( rodlengthTemp) : "-";

            }
            catch(Exception) {

                lblRodlegth.Text = "-";
            }
            finally
            {
                SetRodLength.Enabled = CheckRodLegth.Enabled = true;

            }
        }
        private async void SetRodLength_Click(object sender, EventArgs e)
        {
            lblRodlegth.Text = string.Empty;
            // The dialog starts from the last read length in rodlengthTemp and is disposed when
            // the block ends.
            using (RodLength rodlength = new RodLength(CI, rodlengthTemp)) {
                if (rodlength.ShowDialog() == DialogResult.OK) {
                    try {
                        // After a successful set, the length is read back from the interface so
                        // the label shows the value the device reports. If the set returns false,
                        // the label stays empty.
                        if (await GeotechInterfaceConnection.SetRodLength(rodlength.length)) {
                                rodlengthTemp = await GeotechInterfaceConnection.CheckRodLength();
                                lblRodlegth.Text = DepthConverter.ConvertFromMillimeterToUnitText(rodlengthTemp);
                        }
                    }
                    catch (Exception) {
                        lblRodlegth.Text = "-";
                    }
                }
                else {
                    // A cancelled dialog shows "-" in place of a length.
                    lblRodlegth.Text = "-";
                }
            }
        }
        private async void SetPulses_Click(object sender, EventArgs e)
        {
            SetPulses.Enabled = false;
            int pulses = await GeotechInterfaceConnection.CheckDepthEncoderValue();
            // A negative reading is shown as a failure code. Setup mode is exited before
            // returning, as on the normal path.
            if (pulses < 0) {
                MessageBox.Show($"Failed to get value ({pulses})");
                SetPulses.Enabled = true;
                await GeotechInterfaceConnection.ExitSetup();
                return;
            }
            using (PulseValue pv = new PulseValue( CI, pulses)) {
                if (pv.ShowDialog() == DialogResult.OK) {
                    if (await GeotechInterfaceConnection.SetDepthEncoderValue(pv.Value)) {
                        MessageBox.Show("New value set!");
                    }
                    else {
                        MessageBox.Show("Failed to set new value!");

                    }
                }
            }
            // Setup mode is exited after the dialog whether it was accepted, cancelled, or the set
            // failed.
            await GeotechInterfaceConnection.ExitSetup();
            SetPulses.Enabled = true;
        }
        private void AlarmInterval_Leave(object sender, EventArgs e)
        {
            // The decimal control value is truncated to an int by the cast.
            UserSettingsHandler.AlarmInterval = (int)AlarmIntervall.Value;
        }
        private void FilterSpeed_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void nudDepthIncreaseValue_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key as handled stops typed text in the unit boxes, so a unit can only
            // be picked from the list.
            e.Handled=true;
        }

        private void SpeedValue_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.SpeedCalculatedValue = SpeedValue.Value;
        }

        private void SpeedSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The speed value field and its unit label are shown only when the selected mode is
            // SpeedMode.Calculated; any other value, or no selection, hides them.
            SpeedValue.Visible = SpeedSelection.SelectedValue is SpeedMode speed && speed == SpeedMode.Calculated;
            SpeedValueUnitLabel.Visible = SpeedValue.Visible;
        }
        private void SpeedValue_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
