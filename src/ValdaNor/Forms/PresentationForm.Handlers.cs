/*
 * Event handlers and helpers for the presentation form. Choosing a file in the tree resets the
 * form, loads the reader stored on that node, and fills the test info, the dissipation selector,
 * the chart-channel list, the chart layout and the penetration grid. The channel-list handlers
 * hold one selected channel setting at a time. They write the editor controls back into it before
 * switching, and persist through UserSettingsHandler. Other handlers cover the company logo, the
 * custom report texts, export, copying or saving grid data, and the folder context menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Equipment.Probespace;
using ValdaNor.Charts;
using ValdaNor.Resource;
using UserSettings;
using SgfOld;
using Application = System.Windows.Forms.Application;

namespace ValdaNor.Forms
{
    public partial class PresentationForm : ThemedForm
    {
        /// <summary>
        /// Gives each chart a fixed-height row equal to the tab control's height, then sets each
        /// chart area's inner plot so a fixed pixel left margin survives any width.
        /// </summary>
        private void ChartPerformLayout()
        {
            // Each chart row is exactly as tall as MenuTabControl, so each row keeps that height
            // whatever the panel's size.
            float rowHeight = MenuTabControl.Height;

            List<Chart> controlList = this.Charts;
            int rowsCount = controlList.Count;

            ChartLayoutPanel.RowStyles.Clear();
            ChartLayoutPanel.RowCount = rowsCount;
            for (int i = 0; i < rowsCount; i++)
            {
                ChartLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, rowHeight));
                controlList[i].Size = new Size(ChartLayoutPanel.Width, (int)rowHeight);
            }
            ChartLayoutPanel.Refresh();
            
            float leftMarginPercent;
            foreach (var chart in controlList)
            {
                // NumberOfChartAreas can be larger than the areas a chart actually has, so the
                // index is checked before each area is touched.
                for (int i = 0; i < UserSettingsHandler.NumberOfChartAreas; i++)
                {
                    if (i <= chart.ChartAreas.Count - 1)
                    {
                        // Position.Width is a percentage of the chart, so this converts it to
                        // pixels; for example, 50% of a 1000 px client is 500 px.
                        float areaWidthPx = chart.ChartAreas[i].Position.Width * chart.ClientSize.Width / 100;
                        // Skipping a zero or negative width keeps the next percentage from
                        // dividing by zero.
                        if (areaWidthPx <= 0) continue;
                        float leftMarginPx = i == 0 ? 50 : 40; // i == 0 is first chart
                        int height = 90;

                        // This converts the pixel margin back to a percentage of the area; for
                        // example, 50 px on a 500 px area gives 10%.
                        leftMarginPercent = leftMarginPx / areaWidthPx * 100;

                        // The last area keeps an extra 12% on the right. With a 10% margin, the
                        // inner width is 78 in the last area and 90 in the others; the top is 2%
                        // and the height is 90%.
                        bool isLastArea = i == UserSettingsHandler.NumberOfChartAreas - 1;
                        chart.ChartAreas[i].InnerPlotPosition = isLastArea
                            ? new ElementPosition(leftMarginPercent, 2, 100 - (leftMarginPercent + 12), height)
                            : new ElementPosition(leftMarginPercent, 2, 100 - leftMarginPercent, height);
                    }
                }
                chart.Dock = DockStyle.Top;
                chart.Update();
            }

        }

        /// <summary>
        /// Area widths in pixels change on resize, so the margin percentages must be worked out
        /// again.
        /// </summary>
        private void Presentation_SizeChanged(object sender, EventArgs e)
        {
            ChartPerformLayout();
        }
        /// <summary>
        /// Divides the window's DPI by the 96 baseline; for example, 144 gives 1.5. Any exception
        /// falls back to a factor of 1.0.
        /// </summary>
        public float GetDisplayScaleFactor(IntPtr windowHandle)
        {
            try
            {
                return GetDpiForWindow(windowHandle) / 96f;
            }
            catch
            {
                return 1.0f;
            }
        }

        private void ExportToOldFormat_Click(object sender, EventArgs e)
        {
            // Export runs only for a loaded file that has no read errors, the same condition that
            // enables the button.
            if (this.Reader == null) return;
            if (this.Reader.Errors.Count > 0) return;
            
            SgfExportOld export = new SgfExportOld(Reader);
            export.Export();
            MessageBox.Show("File Exported", "Export to Old Format Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Copies the editor controls into the currently selected channel setting and saves
        /// settings; it does nothing when nothing is selected.
        /// </summary>
        private void ApplySettingsToChartObject()
        {
            if (SelectedchartSetting == null) return;
            SelectedchartSetting.Maximum = (double)MaximumChart.Value;
            SelectedchartSetting.Minimum = (double)MinimumChart.Value;
            SelectedchartSetting.LineWidth = (int)nudLineWidth.Value;
            SelectedchartSetting.UnitValue = cbxChartUnit.SelectedIndex;
            // The colour is rebuilt from the combo box text as a named colour.
            SelectedchartSetting.LineColor = Color.FromName(LineColor.Text);
            SelectedchartSetting.DisplayFlag = DisplayFlag.Checked;
            SelectedchartSetting.TickMarkInterval = (double)TickMarkInterval.Value;
            UserSettingsHandler.SaveSettings();
        }

        private void ChartChannelsList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var checkedItem = (ChartChannelSetting)ChartChannelsList.Items[e.Index];
            // ItemCheck fires before the check state changes, so NewValue holds the state being
            // applied.
            checkedItem.IsChecked = e.NewValue == CheckState.Checked;
            UserSettingsHandler.SaveSettings();
            this.ChartPerformLayout();
        }

        private void MoveDown_Click(object sender, EventArgs e)
        {
            IsSettingsChanged = true;
            var index = ChartChannelsList.SelectedIndex;
            // The selection follows the moved item only when the handler reports that the move
            // took place.
            if (UserSettingsHandler.MoveDownInChartListPresentation(index))
            {
                ChartChannelsList.SelectedIndex = index + 1;
            }

            // Rebuilding the list afterwards keeps the displayed order in step with the stored
            // order; UpdateChartChannels reads the selection index just set.
            this.UpdateChartChannels(UserSettingsHandler.PresentationChannels);
            this.ChartPerformLayout();
        }

        private void MoveUp_Click(object sender, EventArgs e)
        {
            IsSettingsChanged = true;
            var index = ChartChannelsList.SelectedIndex;
            if (UserSettingsHandler.MoveUpInChartListPresentation(index))
            {
                ChartChannelsList.SelectedIndex = index - 1;
            }

            this.UpdateChartChannels(UserSettingsHandler.PresentationChannels);
            this.ChartPerformLayout();
        }

        private void NumberOfChartareas_Leave(object sender, EventArgs e)
        {   
            // The new area count is committed only when the control loses focus, not on each value
            // change.
            UserSettingsHandler.NumberOfChartAreas = (int)NumberOfChartareas.Value;
            this.UpdateChartChannels(UserSettingsHandler.PresentationChannels);
                IsSettingsChanged = true;
        }

        private void ChartChannelsList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each selection change first stores the edits for the previous channel and then loads the
        /// new one.
        /// </summary>
        private void ChartChannelsList_SelectedValueChanged(object sender, EventArgs e)
        {
            IsSettingsChanged = true;
            SetchartSelectObject();
        }

        private void ShowChartChannelAttribute()
        {
            // With no selection, the editors are reset to a dash, zero limits, no unit list and an
            // unchecked display flag.
            if (SelectedchartSetting == null)
            {
                SelectedChannel.Text = Strings.Dash;
                MaximumChart.Value = 0;
                MinimumChart.Value = 0;
                cbxChartUnit.DataSource = null;
                DisplayFlag.Checked = false;
                return;
            }

            SelectedChannel.Text = SelectedchartSetting.DisplayText;
            ControlHandler.SetValue(MaximumChart, SelectedchartSetting.Maximum);
            ControlHandler.SetValue(MinimumChart, SelectedchartSetting.Minimum);
            ControlHandler.SetValue(TickMarkInterval, SelectedchartSetting.TickMarkInterval);
            ControlHandler.SetValue(nudLineWidth, SelectedchartSetting.LineWidth);
            // Builds value 0 of the setting's unit enum type; the combo box is filled with that
            // enum's descriptions, and UnitValue is the index into them.
            Enum unit = (Enum)Enum.ToObject(SelectedchartSetting.UnitType, 0);
            Populate.WithEnumDescription(cbxChartUnit, unit);
            cbxChartUnit.SelectedIndex = SelectedchartSetting.UnitValue;
            DisplayFlag.Checked = SelectedchartSetting.DisplayFlag;
            LineColor.SelectedIndex = LineColor.FindStringExact(SelectedchartSetting.LineColor.Name.ToString(CultureInfo.InvariantCulture));
            LineColor.Refresh();
        }

        private void ChartChannelsUpdated(object sender, ChartSettingsEventArgs e)
        {
            this.UpdateChartChannels(e.ChartChannels);
        }

        /// <summary>
        /// Rebuilds the channel list from the given settings and keeps the previous selection index
        /// where possible. Channels missing from the detected hardware are still listed, but their
        /// indices are disabled. The method returns early when no file is loaded.
        /// </summary>
        private void UpdateChartChannels(List<ChartChannelSetting> chartChannels)
        {
            if (Reader == null)
            {
                return;
            }

            // The index is read before Clear, because clearing the items resets it.
            var selectedIndex = ChartChannelsList.SelectedIndex;
            ChartChannelsList.Items.Clear();

            ChartChannelSettingHandler.FilterChannelsIsAvailable(chartChannels, Reader.DetectedHardwareChannels);
            
            if (ChartChannelsList.DisabledIndices == null) ChartChannelsList.DisabledIndices = new List<int>();
            ChartChannelsList.DisabledIndices?.Clear();

            foreach (var channel in chartChannels)
            {
                int index = ChartChannelsList.Items.Add(channel, channel.IsChecked);
                if (!channel.IsAvailable)
                {
                    ChartChannelsList.DisabledIndices.Add(index);
                }
            }
            ChartChannelsList.ValueMember = "DisplayText";
            // When nothing was selected but items exist, the first item is selected, so the
            // editors always show a channel.
            if (ChartChannelsList.Items.Count > 0 && selectedIndex == -1) selectedIndex = 0;

            ChartChannelsList.SelectedIndex = selectedIndex;
            this.SetchartSelectObject();
            this.PresentPushingChart();
        }

        private void SetchartSelectObject()
        {
            // This order matters: the control values are written into the old selection before
            // SelectedchartSetting is replaced. Reversing it would copy the old values into the
            // newly selected channel.
            this.ApplySettingsToChartObject();
            
            this.SelectedchartSetting = UserSettingsHandler.GetChartChannelSettingFromListPresentation(ChartChannelsList.SelectedIndex);
            this.ShowChartChannelAttribute();
        }

        /// <summary>
        /// The handler reads TreeViewFileSelect.SelectedNode rather than the event args, so the
        /// synthetic calls with a blank TreeNode simply rebuild the current selection.
        /// </summary>
        private void TreeViewFileSelect_AfterSelect(object sender, TreeViewEventArgs e)
        {
            IsSettingsChanged = false;
            ClearControls();
            ChartLayoutPanel.Controls.Clear();
            ChartLayoutPanel.RowStyles.Clear();
            Charts.Clear();
            CreateReportButton.Enabled = false;
            ExportToOldFormat.Enabled = false;

            if (TreeViewFileSelect.SelectedNode != null)
            {
                // Clearing Reader first means a node whose Tag is not an SgfReader leaves no stale
                // reader behind.
                Reader = null;
                Reader = TreeViewFileSelect.SelectedNode.Tag as SgfReader;
                
                if (Reader != null)
                {
                    // A file with errors leaves the view cleared and both buttons disabled.
                    if(Reader.Errors.Count > 0)
                    {
                        return;
                    }

                    CreateReportButton.Enabled = true;
                    ExportToOldFormat.Enabled = true;
                    DisplayTestInfo();
                    DissipationSelect.Text = String.Empty;
                    // The DataSource is removed before Items.Clear, because a bound combo box does
                    // not allow direct changes to its items.
                    DissipationSelect.DataSource = null;
                    DissipationSelect.Items.Clear();
                    DissipationSelect.DataSource = new BindingSource(Reader.DissipationReader.Tests, null);
                    DissipationSelect.DisplayMember = "DepthText";
                    DissipationSelect.Refresh();
                    // The selector is shown only when the file has dissipation tests.
                    DissipationSelect.Visible = DissipationSelect.Items.Count > 0;

                    UpdateChartChannels(UserSettingsHandler.PresentationChannels);
                   
                    // Layout runs after the channels are rebuilt, so it sizes the current chart
                    // list.
                    ChartPerformLayout();
                    PopulatePenetrationDataView();
                }
            }
        }

        private void PopulatePenetrationDataView()
        {
            var baseTime = Reader.FieldTest.Pushing.First().DateTime;

            var dataList = Reader.FieldTest.Pushing.ToList();
            // The property names of the anonymous type become the grid's column headers.
            PenetrationDataView.DataSource = dataList.Select((x, i) => new
            {
                Depth = (x.KeyDepth / 1000d).ToString(),
                Speed = x.Speed,
                Point = Math.Round(x.Point, 3),
                Friction = Math.Round(x.Friction, 3),
                PP = Math.Round(x.PorePressure, 3),
                Tilt = Math.Round(x.Tilt, 2),
                SPC = x.Conductivity,
                Temp = x.Temperature,
                Time = TimeSpan.FromSeconds(Math.Round((x.DateTime - dataList[0].DateTime).TotalSeconds, 0)).ToString(@"hh\:mm\:ss"),
                TimeSec = Math.Round((x.DateTime - dataList[0].DateTime).TotalSeconds, 0),
                DateTime = x.DateTime.ToString("yyyy MM dd HH:mm:ss.fff")
            }).ToList();

            // Columns are sized once to their content, then auto-sizing is turned off so the
            // user's manual widths are kept.
            this.PenetrationDataView.AutoResizeColumns();
            this.PenetrationDataView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.PenetrationDataView.AllowUserToResizeColumns = true;
        }

        private void CreateReport_Click(object sender, EventArgs e)
        {
            // Pending settings changes are applied by reloading the current file before the report
            // is built.
            if (IsSettingsChanged)
            {
                TreeViewFileSelect_AfterSelect(new object(), new TreeViewEventArgs(new TreeNode()));
            }
            CreateReport();
        }

        private void DissipationSelect_SelectedIndexChanged(object sender, EventArgs e)
        {   
            // A negative index means nothing is selected, so the grid is emptied.
            if(DissipationSelect.SelectedIndex < 0)
            {
                DissipationDataGridView.DataSource = null;
                return;
            }

            var dissipation = (DissipationSelect.SelectedItem as DissipationTest);
            if (dissipation != null)
            {
                ChartHandlerPresentation chartHandler = new ChartHandlerPresentation(DissipationChart);
                chartHandler.PrintDissipation(dissipation);
                var baseTime = dissipation.Data[0].DateTime;

                DissipationDataGridView.DataSource = dissipation.Data.Select((x, i) => new
                {
                    Depth = (x.KeyDepth / 1000d).ToString("00.00"),
                    Speed = x.Speed,
                    Point = Math.Round(x.Point, 3),
                    Friction = Math.Round(x.Friction, 3),
                    PP = Math.Round(x.PorePressure, 3),
                    Tilt = Math.Round(x.Tilt, 2),
                    SPC = x.Conductivity,
                    Temp = x.Temperature,
                    Time = TimeSpan.FromSeconds(Math.Round((x.DateTime - baseTime).TotalSeconds, 0)).ToString(@"hh\:mm\:ss"),
                    TimeSec = Math.Round((x.DateTime - baseTime).TotalSeconds, 0),
                    DateTime = x.DateTime.ToString("yyyy MM dd HH:mm:ss.fff")
                }).ToList();

                this.DissipationDataGridView.AutoResizeColumns();
                this.DissipationDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.DissipationDataGridView.AllowUserToResizeColumns = true;
            }
        }

        private void MenuTabControl_Leave(object sender, EventArgs e)
        {
        }

        private void MenuTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to tab index 1 reloads the current file so that view shows the latest
            // settings.
            if (MenuTabControl.SelectedIndex == 1)
            {
                TreeViewFileSelect_AfterSelect(new object(), new TreeViewEventArgs(new TreeNode()));
            }
        }

        private void SetComapanyLogo()
        {
            // Only the first file matching "logo.*" is used.
            if (!Directory.Exists(Constants.Files.LogoPath)) return;

            string[] fi = Directory.GetFiles(Constants.Files.LogoPath, "logo.*");
            if (fi.Any())
            {
                using (var fs = new FileStream(fi[0], FileMode.Open, FileAccess.Read))
                using (var image = Image.FromStream(fs))
                {
                    Logo.BackgroundImage = new Bitmap(image);
                    LogoSelect.BackgroundImage = new Bitmap(image);
                }
            }
        }

        private void LogoSelect_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            using (var openFile = new OpenFileDialog())
            {
                openFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                openFile.Filter = "Image Files|";
                var encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                foreach (var encoder in encoders)
                {
                    // Each encoder adds its extension list, giving a filter such as "Image
                    // Files|*.BMP;*.DIB;...;".
                    openFile.Filter += encoder.FilenameExtension + ";";
                }

                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(openFile.FileName);

                    if (!Directory.Exists(Constants.Files.LogoPath))
                    {
                        Directory.CreateDirectory(Constants.Files.LogoPath);
                    }

                    // Old logo files are deleted first, so only one logo remains and File.Copy,
                    // which does not overwrite, finds no existing target.
                    var filesToDelete = Directory.GetFiles(Constants.Files.LogoPath, "logo.*");
                    foreach (var file in filesToDelete)
                    {
                        File.Delete(file);
                    }

                    File.Copy(openFile.FileName, Constants.Files.LogoPath + "\\logo" + fi.Extension);
                    SetComapanyLogo();
                }
            }
        }

        /// <summary>
        /// The four custom-text boxes map to CustomText indices 0 to 3. Each one saves on leaving
        /// and then calls GetCustomText.
        /// </summary>
        private void CustomText1_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[0] = CustomText1.Text;
            UserSettingsHandler.SaveSettings();
            GetCustomText();
        }

        private void CustomText2_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[1] = CustomText2.Text;
            UserSettingsHandler.SaveSettings();
            GetCustomText();
        }

        private void CustomText3_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[2] = CustomText3.Text;
            UserSettingsHandler.SaveSettings();
            GetCustomText();
        }

        private void CustomText4_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[3] = CustomText4.Text;
            UserSettingsHandler.SaveSettings();
            GetCustomText();
        }

        private void Page1234_Paint(object sender, PaintEventArgs e)
        {
        }

        private void LogoSelect_Click(object sender, EventArgs e)
        {
        }

        private void TreeViewFileSelect_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A new menu with a single "Open Folder" item is built on each right click and
                // shown at the cursor.
                TreeViewFileSelect.ContextMenu = new ContextMenu();
                TreeViewFileSelect.ContextMenu.MenuItems.Add("Open Folder", PresentationForm_OnOpenFolder);
                TreeViewFileSelect.ContextMenu.Show(TreeViewFileSelect, new Point(e.X, e.Y));
            }
        }

        private void PresentationForm_OnOpenFolder(object sender, EventArgs e)
        {
            // Explorer opens only when the storing directory exists.
            if (Directory.Exists(UserSettingsHandler.StoringDirectory))
            {
                System.Diagnostics.Process.Start("explorer.exe", UserSettingsHandler.StoringDirectory);
            }
        }

        private void Disable_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled stops the attached control from accepting typed
            // characters.
            e.Handled = true;
        }

        private void CopyPenetrationData_Click(object sender, EventArgs e)
        {
            // SelectAll makes the clipboard content cover the whole grid rather than the user's
            // selection.
            PenetrationDataView.SelectAll();
            DataObject dataObject = this.PenetrationDataView.GetClipboardContent();
            if (dataObject != null)
                Clipboard.SetDataObject(dataObject);
        }

        private void CopyDissipationData_Click(object sender, EventArgs e)
        {
            DissipationDataGridView.SelectAll();
            DataObject dataObject = this.DissipationDataGridView.GetClipboardContent();
            if (dataObject != null)
                Clipboard.SetDataObject(dataObject);
        }

        private void SaveAsText_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "Text File|*.txt",
                RestoreDirectory = true,
                InitialDirectory = UserSettingsHandler.StoringDirectory,
                FileName = Path.GetFileNameWithoutExtension(this.Reader.FieldTest.fileName.Name) + "_PenetrationData.txt"
            };

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            PenetrationDataView.SelectAll();
            DataObject dataObject = this.PenetrationDataView.GetClipboardContent();
            if (dataObject != null)
                using (StreamWriter w = new StreamWriter(saveFileDialog.FileName))
                {
                    // Only the plain-text clipboard format of the whole grid is written, as a
                    // single block.
                    w.WriteLine(dataObject.GetData(DataFormats.Text).ToString());
                }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, before the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
