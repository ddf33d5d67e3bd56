/*
 * Runs the probe memory screen as stacked tab pages with no tab strip, switched from code: a menu
 * page leads to Browse, Download, Merge and Erase, and Download and Merge each step through
 * sub-pages of their own. The work is done through the static members of ProbeConnection,
 * ProbeMemoryHandler and MemoryMerger, whose static events append progress to read-only text boxes
 * through OnUi. Merging needs an order: Merge_Click must read the test and memory into
 * MemoryMerger before Restore syncs them with an offset. Search, download and erase are awaited on
 * the UI thread, with Back or the starting button disabled meanwhile.
 */
using Equipment.Probespace;
using Equipment.Probespace.Memory;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValdaNor.Equipment.ProbeSpace;
using ValdaNor.Equipment.ProbeSpace.Memory;
using ValdaNor.ProbeSpace.Memory;
using ValdaNor.Resource;
using ValdaNor.Resource.Memory;
using Page = ValdaNor.Enums.TabPageSelect;

namespace ValdaNor.Forms
{
    /// <summary>
    /// The probe memory screen: browse and delete downloaded .mem files, download the probe's memory (all or a
    /// time span), merge a test's log with a download or restore it from the log alone, erase the probe's memory.
    /// </summary>
    public partial class MemoryMenu : ThemedForm
    {
        /// <summary>
        /// Inside this class the name Format means this string, not the ValdaNor.Format class; it
        /// formats the list, progress and merge timestamps.
        /// </summary>
        private const string Format = "yyyy-MM-dd HH:mm:ss";

        public MemoryMenu(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentUICulture = ci;
            InitializeComponent();
            // The download span starts as today, from midnight to now.
            DumpFrom.Value = DateTime.Today;
            DumpTo.Value = DateTime.Now;
            // Next stays off until a search finds the probe, and Abort stays off until a download
            // runs.
            ToTimeSpan.Enabled = AbortDump.Enabled = false;

            // The events are static: detached on closing.
            ProbeConnection.OnProbeStatus += ProbeConnection_OnProbeStatus;
            ProbeConnection.OnProbeConnected += ProbeConnection_OnProbeConnected;
            ProbeConnection.OnMemoryDumpProgress += ProbeConnection_OnMemoryDumpProgress;
            ProbeConnection.OnMemoryErase += ProbeConnection_OnMemoryErase;
            MemoryMerger.OnMergeUpdate += MemoryMerger_OnMergeUpdate;
            FormClosing += (s, e) =>
            {
                ProbeConnection.OnProbeStatus -= ProbeConnection_OnProbeStatus;
                ProbeConnection.OnProbeConnected -= ProbeConnection_OnProbeConnected;
                ProbeConnection.OnMemoryDumpProgress -= ProbeConnection_OnMemoryDumpProgress;
                ProbeConnection.OnMemoryErase -= ProbeConnection_OnMemoryErase;
                MemoryMerger.OnMergeUpdate -= MemoryMerger_OnMergeUpdate;
            };
        }

        // Probe events come from worker threads: run on the UI thread, dropped before the handle exists or after closing.
        private void OnUi(Action a)
        {
            if (IsDisposed || !IsHandleCreated) return;
            // BeginInvoke posts the work without waiting, so the worker thread raising the event
            // is not held up by the UI.
            if (InvokeRequired) BeginInvoke(a); else a();
        }

        private void ProbeConnection_OnProbeStatus(object sender, ProbeConnectionStatusEventArgs e) => OnUi(() => ProbeText.AppendText(e.Message));

        /// <summary>
        /// TimeSpan.MaxValue marks an unknown clock offset; a TimeDiff of 1.5 s shows as "clock
        /// offset 1.500 s".
        /// </summary>
        private void ProbeConnection_OnProbeConnected(object sender, ProbeConnectedEventArgs e) => OnUi(() =>
            ProbeText.AppendText(e.IsDisconnected ? "Probe not found\r\n" : $"Probe {e.SerialNumber}, clock offset {(e.TimeDiff == TimeSpan.MaxValue ? "unknown" : e.TimeDiff.TotalSeconds.ToString("0.000") + " s")}\r\n"));

        /// <summary>
        /// The timestamp is added only for years after 2000, so a default DateTime, which is year
        /// 1, is left out.
        /// </summary>
        private void ProbeConnection_OnMemoryDumpProgress(object sender, MemoryDumpProgressEventArgs e) => OnUi(() =>
            DumpText.AppendText($"{e.Message} {e.Count}{(e.DT.Year > 2000 ? " " + e.DT.ToString(Format) : "")}\r\n"));

        // 8192 starts the erase (Progress 16), then the probe counts down to 0.
        private void ProbeConnection_OnMemoryErase(object sender, MemoryEraseEventArgs e) => OnUi(() =>
        {
            // The bar, with Maximum 16, fills as the count falls: Progress 16 gives 0, Progress 4
            // gives 12, and Progress 0 gives a full bar. Progress must stay within 0 to 16 or
            // setting Value throws; other events leave the bar alone.
            if (e.IsStarted || e.IsInProgress) EraseProgress.Value = EraseProgress.Maximum - e.Progress;
        });

        private void MemoryMerger_OnMergeUpdate(object sender, MemoryMergeEventArgs e) => OnUi(() => MergeText.AppendText(e.Status + "\r\n"));

        private void Back_Click(object sender, EventArgs e)
        {
            // Back returns from a sub-page to the menu page and closes the form only from the menu
            // page.
            if (MemoryPages.SelectedIndex == (int)Page.Memory.Blank) Close();
            else
            {
                MemoryPages.SelectedIndex = (int)Page.Memory.Blank;
                Title.Text = "Probe memory";
            }
        }

        private void Menu_Click(object sender, EventArgs e)
        {
            // Any sender other than the first three buttons maps to Erase.
            var page = sender == Browse ? Page.Memory.Browse : sender == Download ? Page.Memory.Download : sender == Merge ? Page.Memory.Merge : Page.Memory.Erase;
            if (page == Page.Memory.Browse) FillMemoryList();
            // Each entry resets the Download and Merge sub-pages to their first step, so a
            // revisited page starts over.
            DownloadPages.SelectedIndex = (int)global::Memory.TabPageMemoryDump.Probe;
            MergePages.SelectedIndex = (int)Page.Merge.FileSelect;
            MemoryPages.SelectedIndex = (int)page;
            Title.Text = ((Button)sender).Text;
        }

        private void FillMemoryList()
        {
            MemoryList.Items.Clear();
            // MemoryFiles holds groups of files whose values are flattened into one list, and null
            // counts as empty. Tag keeps the MemoryFileInfo for DeleteFile_Click.
            foreach (var f in ProbeMemoryHandler.MemoryFiles?.SelectMany(x => x.Value) ?? Enumerable.Empty<MemoryFileInfo>())
                MemoryList.Items.Add(new ListViewItem(new[] { f.FI.Name, f.Probe.ToString(), f.StartCompensated.ToString(Format), f.EndCompensated.ToString(Format), f.FileDownloaded.ToString(Format), f.TimeDiff.TotalSeconds.ToString() }) { Tag = f });
        }

        private void DeleteFile_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the first selected item is the only one.
            if (MemoryList.SelectedItems.Count == 0) return;
            if (MessageBox.Show(Messages.DeleteMemoryFile, Messages.DeleteMemoryFileCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ((MemoryFileInfo)MemoryList.SelectedItems[0].Tag).FI.Delete();
            FillMemoryList();
        }

        private async void Search_Click(object sender, EventArgs e)
        {
            ProbeText.Clear();
            // Search is off while waiting so that a second search cannot start; Next is enabled
            // only when the probe was found.
            Search.Enabled = false;
            ToTimeSpan.Enabled = await ProbeConnection.FindProbeAndGetTime();
            Search.Enabled = true;
        }

        private void ToTimeSpan_Click(object sender, EventArgs e) => DownloadPages.SelectedIndex = (int)global::Memory.TabPageMemoryDump.TimeSpan;

        private async void Download_Click(object sender, EventArgs e)
        {
            DumpText.Clear();
            DownloadPages.SelectedIndex = (int)global::Memory.TabPageMemoryDump.Progress;
            AbortDump.Enabled = true;
            // Back is off during the dump so the page cannot be left; Abort is the only way to
            // stop it.
            Back.Enabled = false;
            // Download all ignores the date pickers.
            var done = sender == DownloadAll ? await ProbeMemoryHandler.DumpMemory() : await ProbeMemoryHandler.DumpMemory(DumpFrom.Value, DumpTo.Value);
            AbortDump.Enabled = false;
            Back.Enabled = true;
            // false means the probe was not found; true with no LastMemoryFile means there was
            // nothing to save.
            DumpText.AppendText(!done ? "Probe not found\r\n" : ProbeMemoryHandler.LastMemoryFile == null ? "No memory data\r\n" : $"Saved {ProbeMemoryHandler.LastMemoryFile.FullName}\r\n");
        }

        private void AbortDump_Click(object sender, EventArgs e) => ProbeMemoryHandler.DumpMemoryAbort();

        private void SelectTest_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "CPT (*.cpt)|*.cpt" })
                if (dialog.ShowDialog() == DialogResult.OK) MergeFile.Text = dialog.FileName;
        }

        // Reads the test, its .logx and .log and, for a merge, the download that covers it; a restore from the log goes
        // straight on, a merge first shows what was found and the clock offset to apply.
        private void Merge_Click(object sender, EventArgs e)
        {
            if (!File.Exists(MergeFile.Text))
            {
                MessageBox.Show(Messages.SelectFileToRestore, Title.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MergeText.Clear();
            var reader = new SgfReader(new FileInfo(MergeFile.Text));
            // The second argument is true only for Merge with memory; on failure, both the
            // merger's errors and the reader's errors are listed.
            if (!MemoryMerger.ReadLogAndMemory(reader, sender == MergeWithMemory))
            {
                MergePages.SelectedIndex = (int)Page.Merge.Result;
                MergeText.AppendText($"Failed: {string.Join(", ", MemoryMerger.MergeErrors.Select(x => x.ToString()).Concat(reader.Errors.Select(x => x.ToString())))}\r\n");
                return;
            }
            if (!MemoryMerger.UseMemory)
            {
                // The offset is zero because no memory clock is involved.
                Restore(TimeSpan.Zero);
                return;
            }
            var logDates = MemoryMerger.DatesAvailableFromLog;
            var memoryDates = MemoryMerger.DatesAvailableFromMemory;
            // The last count covers only memory rows on dates found in both the log and the
            // memory.
            MemoryInfo.Text = $"Test: {reader.FieldTest.fileName.Name}, probe {reader.FieldTest.ProbeCertificate.SerialNumber}, {reader.FieldTest.StartPushing.ToString(Format)} - {reader.FieldTest.EndPushing.ToString(Format)}\r\n"
                + $"Memory file: {MemoryMerger.MemoryFile.FI.Name}\r\nLog dates: {string.Join(", ", logDates)}\r\nMemory dates: {string.Join(", ", memoryDates)}\r\n"
                + $"Log lines: {MemoryMerger.PenetrationLogReader.FileContent.Count}, memory rows on the log's dates: {MemoryMerger.GetDataForDates(logDates.Intersect(memoryDates).ToList()).Count}\r\n";
            // The offset found from the file is only a proposal that the user can edit; a value
            // outside ±100000 s makes the assignment throw.
            TimeOffset.Value = (decimal)MemoryMerger.TimeDiffFromFile.TotalSeconds;
            MergePages.SelectedIndex = (int)Page.Merge.Memory;
        }

        /// <summary>
        /// The decimal seconds become a TimeSpan, so 2.5 in the box gives an offset of 2.5 s.
        /// </summary>
        private void MergeStart_Click(object sender, EventArgs e) => Restore(TimeSpan.FromSeconds((double)TimeOffset.Value));

        private void Restore(TimeSpan offset)
        {
            MergePages.SelectedIndex = (int)Page.Merge.Result;
            var test = new FileInfo(MergeFile.Text);
            // One second of slack lets files written during the sync pass the LastWriteTime check
            // below, even if their stored time falls slightly before this moment.
            var started = DateTime.Now.AddSeconds(-1);
            try
            {
                if (!MemoryMerger.SyncLogAndMemory(offset))
                {
                    MergeText.AppendText($"Failed: {MemoryMerger.MergeFailureReason ?? "no log line to restore"}\r\n");
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception from the sync is shown in the result text instead of ending the
                // handler.
                MergeText.AppendText($"Failed: {ex.Message}\r\n");
                return;
            }
            // Written files are found by name in the test's folder: for a test P12.cpt merged with
            // memory the pattern is P12_MEM*, and for one restored from the log it is P12_LOG*.
            var written = test.Directory.GetFiles(Path.GetFileNameWithoutExtension(test.Name) + (MemoryMerger.UseMemory ? "_MEM" : "_LOG") + "*").Where(x => x.LastWriteTime >= started).Select(x => x.Name);
            MergeText.AppendText($"Written: {string.Join(", ", written)}\r\n");
        }

        private async void EraseStart_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Messages.DeleteMemoryConfirmation, Messages.CaptionDeleteMemory, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            EraseStart.Enabled = Back.Enabled = false;
            EraseProgress.Value = 0;
            EraseStatus.Text = "";
            // && skips the erase when connecting fails.
            var erased = await ProbeConnection.ConnectToProbe() && await ProbeMemoryHandler.Erase();
            EraseStatus.Text = erased ? Messages.MemoryErasedOK : Messages.MemoryErasedFailed;
            EraseStart.Enabled = Back.Enabled = true;
        }
    }
}
