using System.Drawing;
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    partial class MemoryMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private Button Back, Browse, Download, Merge, Erase;
        private Label Title, EraseStatus;
        private TabControlCustom MemoryPages, DownloadPages, MergePages;
        private ListView MemoryList;
        private Button DeleteFile, Search, ToTimeSpan, DownloadAll, DownloadSpan, AbortDump, SelectTest, MergeWithMemory, RestoreFromLog, MergeStart, EraseStart;
        private TextBox ProbeText, DumpText, MergeFile, MemoryInfo, MergeText;
        private DateTimePicker DumpFrom, DumpTo;
        private NumericUpDown TimeOffset;
        private ProgressBar EraseProgress;

        private void InitializeComponent()
        {
            SuspendLayout();
            Back = Btn("<", Back_Click);
            Back.Dock = DockStyle.Fill;
            Title = new Label { Text = "Probe memory", Dock = DockStyle.Fill, Font = new Font("Arial", 14.25F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            var header = Grid(new TableLayoutPanel(), 2, Back, Title);
            header.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, 80F);
            header.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);

            // Blank: the menu of the four pages.
            var menu = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(20) };
            menu.Controls.AddRange(new Control[] { Browse = Btn("Browse", Menu_Click), Download = Btn("Download", Menu_Click), Merge = Btn("Merge", Menu_Click), Erase = Btn("Erase", Menu_Click) });
            foreach (Control c in menu.Controls) c.Size = new Size(300, 60);

            // Browse: the downloaded .mem files.
            MemoryList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            foreach (var col in new[] { "File", "Probe", "Start", "End", "Downloaded", "Offset (s)" })
                MemoryList.Columns.Add(col, col == "File" ? 300 : col == "Probe" ? 60 : col == "Offset (s)" ? 80 : 180);

            // Download: Probe, TimeSpan, Progress.
            DumpFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", ShowUpDown = true, Width = 200 };
            DumpTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", ShowUpDown = true, Width = 200 };
            DownloadPages = Pages(
                Grid(new TableLayoutPanel(), 1, ProbeText = Box(), Row(Search = Btn("Search probe", Search_Click), ToTimeSpan = Btn("Next", ToTimeSpan_Click))),
                Grid(new TableLayoutPanel(), 1, Row(new Label { Text = "From", AutoSize = true }, DumpFrom, new Label { Text = "To", AutoSize = true }, DumpTo),
                    Row(DownloadAll = Btn("Download all", Download_Click), DownloadSpan = Btn("Download time span", Download_Click)), new Panel()),
                Grid(new TableLayoutPanel(), 1, DumpText = Box(), Row(AbortDump = Btn("Abort", AbortDump_Click))));

            // Merge: FileSelect, Memory, Result.
            TimeOffset = new NumericUpDown { DecimalPlaces = 3, Minimum = -100000, Maximum = 100000, Width = 150 };
            MergePages = Pages(
                Grid(new TableLayoutPanel(), 1, Row(MergeFile = new TextBox { Width = 600 }, SelectTest = Btn("...", SelectTest_Click)),
                    Row(MergeWithMemory = Btn("Merge with memory", Merge_Click), RestoreFromLog = Btn("Restore from log", Merge_Click)), new Panel()),
                Grid(new TableLayoutPanel(), 1, MemoryInfo = Box(), Row(new Label { Text = "Memory time offset (s)", AutoSize = true }, TimeOffset, MergeStart = Btn("Merge", MergeStart_Click))),
                MergeText = Box());

            // Erase.
            EraseProgress = new ProgressBar { Maximum = 16, Width = 600, Height = 30 };
            EraseStatus = new Label { AutoSize = true };
            var erase = Grid(new TableLayoutPanel(), 1, Row(EraseStart = Btn("Erase probe memory", EraseStart_Click)), EraseProgress, EraseStatus, new Panel());

            MemoryPages = Pages(menu, Grid(new TableLayoutPanel(), 1, MemoryList, Row(DeleteFile = Btn("Delete", DeleteFile_Click))),
                DownloadPages, MergePages, erase);

            var root = Grid(new TableLayoutPanel(), 1, header, MemoryPages);
            root.RowStyles[0] = new RowStyle(SizeType.Absolute, 55F);
            root.RowStyles[1] = new RowStyle(SizeType.Percent, 100F);

            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1024, 700);
            Controls.Add(root);
            Font = new Font("Microsoft Sans Serif", 11.25F);
            Name = "MemoryMenu";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Memory";
            ResumeLayout(false);
        }

        // Cells row by row in the given number of columns; rows led by a text box, list or blank panel share the height.
        private static TableLayoutPanel Grid(TableLayoutPanel t, int columns, params Control[] cells)
        {
            t.Dock = DockStyle.Fill;
            t.ColumnCount = columns;
            t.RowCount = cells.Length / columns;
            for (int i = 0; i < columns; i++)
                t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            for (int i = 0; i < t.RowCount; i++)
                t.RowStyles.Add(cells[i * columns] is TextBox || cells[i * columns] is ListView || cells[i * columns].GetType() == typeof(Panel) ? new RowStyle(SizeType.Percent, 100F) : new RowStyle(SizeType.AutoSize));
            for (int i = 0; i < cells.Length; i++)
            {
                if (!(cells[i] is Button)) cells[i].Dock = DockStyle.Fill;
                t.Controls.Add(cells[i], i % columns, i / columns);
            }
            return t;
        }

        private static FlowLayoutPanel Row(params Control[] controls)
        {
            var row = new FlowLayoutPanel { AutoSize = true };
            row.Controls.AddRange(controls);
            return row;
        }

        // Pages change only from code: no tab strip.
        private static TabControlCustom Pages(params Control[] pages)
        {
            var tabs = new TabControlCustom { Dock = DockStyle.Fill, Appearance = TabAppearance.FlatButtons, ItemSize = new Size(0, 1), SizeMode = TabSizeMode.Fixed };
            foreach (var p in pages)
            {
                var page = new TabPage { BackColor = Color.WhiteSmoke };
                p.Dock = DockStyle.Fill;
                page.Controls.Add(p);
                tabs.TabPages.Add(page);
            }
            return tabs;
        }

        private static Button Btn(string text, System.EventHandler click)
        {
            var b = new Button { Text = text, AutoSize = true, MinimumSize = new Size(120, 45), BackColor = Color.White, FlatStyle = FlatStyle.Flat, Cursor = Cursors.Hand };
            b.Click += click;
            return b;
        }

        private static TextBox Box() => new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };

        #endregion
    }
}
