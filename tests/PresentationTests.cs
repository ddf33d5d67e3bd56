/*
 * Builds a fresh folder with Files() for each test, then opens PresentationForm, or a
 * TreeExplorerControl, on it. Checks reach private controls and handlers by name through
 * reflection: tree nodes, info labels, charts, clipboard copies, header text, old-format export
 * and the PDF report. Shared settings that a test changes are set back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Equipment.Probespace;
using ValdaNor.Equipment.ProbeSpace;
using PdfSharp.Pdf.IO;
using SgfOld;
using UserSettings;
using ValdaNor;
using ValdaNor.Forms;
using Xunit;

// The Presentation window on a test written by the program's own printer (T1.cpt/.dpt, two
// dissipation tests) and a copy of it without its method section (BAD.cpt).
public class PresentationTests
{
    static string Files()
    {
        UserSettingsHandler.Load(ValdanorCpt.ProgramVersion);
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        // An empty seed file gives SgfReader a path to read; its FieldTest is then replaced by the
        // one built here.
        var seed = new FileInfo(Path.Combine(dir, "T.cpt"));
        File.WriteAllText(seed.FullName, "");
        var reader = new SgfReader(seed);
        reader.FieldTest = new FieldTest
        {
            fileName = seed, ProjectName = "Harbour", Borehole = "B7",
            ProbeCertificate = new ProbeCertificate { SerialNumber = 4711, AreaFactorA = 0.8, AreaFactorB = 1, ScalingFactorPoint = 1, ScalingFactorFriction = 1, ScalingFactorPorePressure = 1 },
            DrillingRig = new Equipment.DrillingRig { SerialNumber = 12, ScalingFactor = 2.5 },
            Start = new ProbeZero(0.1, 2, 3, DateTime.Now), End = new ProbeZero(0.2, 4, 6, DateTime.Now),
        };
        var c = reader.DetectedHardwareChannels;
        // Only these three channels are marked detected, so only they are written.
        c.PointResistance = c.Friction = c.PorePressure = true;
        var t = DateTime.Now;
        // Point rises and pore pressure falls with s. For example, Row(1500, 1, true) has Point 6,
        // PorePressure 99 and a time 1 s after t, and is flagged.
        ProbeData Row(int depth, int s, bool alarm = false) => new ProbeData { KeyDepth = depth, Point = 5 + s, Friction = 50, PorePressure = 100 - s, Speed = 20, DateTime = t.AddSeconds(s), PointResitanceAlarm = alarm };
        // Two dissipation tests, at 1000 and 1500, each with four samples for s = 0 to 3.
        var tests = new[] { 1000, 1500 }.Select(d => new DissipationTest { Data = Enumerable.Range(0, 4).Select(s => Row(d, s)).ToList() }).ToList();
        // The constructor writes the files, and "1" gives the T1 names used below.
        new SGF.SgfPrinterRestored("1", reader, new List<ProbeData> { Row(1000, 0), Row(1500, 1, true), Row(2000, 2) }, tests);
        // The seed is removed, so the tree lists only T1.cpt and BAD.cpt.
        seed.Delete();
        var good = File.ReadAllText(Path.Combine(dir, "T1.cpt"));
        // Remove(start, count) cuts from the first '£' up to, but not including, the first '#';
        // the count is the gap between the two indexes.
        File.WriteAllText(Path.Combine(dir, "BAD.cpt"), good.Remove(good.IndexOf('£'), good.IndexOf('#') - good.IndexOf('£')));
        return dir;
    }

    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    static string T(object o, string name) => ((Control)F(o, name)).Text;
    static void Call(object o, string name) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
    /// <summary>
    /// Rows split on newlines, with trailing \r trimmed, and cells split on tabs.
    /// </summary>
    static string[][] Clip() => Clipboard.GetText().Trim().Split('\n').Select(l => l.TrimEnd('\r').Split('\t')).ToArray();

    // The window as the Presentation button opens it on the stored folder, with a file chosen in its tree.
    static PresentationForm Open(string dir, string file)
    {
        // Must be set before the form is built, so that its tree reads this folder.
        UserSettingsHandler.StoringDirectory = dir;
        var form = new PresentationForm(CultureInfo.GetCultureInfo("en"));
        form.Show();
        // Selecting a node loads that file into the form.
        Select(form, file);
        return form;
    }

    static void Select(PresentationForm form, string file)
    {
        var tree = (TreeView)F(form, "TreeViewFileSelect");
        // Matched by prefix, because good files carry a depth suffix such as "T1.cpt [2.00 m]".
        tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(file));
    }

    [Fact]
    public void TreeListsGoodFilesWithDepthThenBadOnes()
    {
        var files = new TreeView();
        // The control fills the second TreeView with the folder's files.
        new TreeExplorerControl(new TreeView(), files, Files());
        var nodes = files.Nodes[0].Nodes.Cast<TreeNode>().ToList();
        // 2.00 m comes from the last row's KeyDepth of 2000; BAD.cpt has no depth shown.
        Assert.Equal(new[] { "T1.cpt [2.00 m]", "BAD.cpt" }, nodes.Select(n => n.Text));
        Assert.Equal(new[] { (int)TreeExplorerImage.TickOk, (int)TreeExplorerImage.Error }, nodes.Select(n => n.ImageIndex));
        // Each node's Tag holds its SgfReader; BAD.cpt's only error is the missing end of head.
        Assert.Equal(SgfReadResultError.NoEndHead, ((SgfReader)nodes[1].Tag).Errors.Single());
    }

    [Fact]
    public void InfoPageShowsTheChosenTest()
    {
        using (var form = Open(Files(), "T1"))
        {
            // The expected texts are the zero values formatted: start point 0.1 as "0.1000" and
            // end pore pressure 6 as "6.00".
            Assert.Equal(new[] { "Harbour", "B7", "4711", "0.1000", "6.00", "12" },
                new[] { "InfoProjectName", "InfoBorehole", "ProbeSerial", "PointZeroStart", "PorePressureZeroEnd", "DrillRigSerial" }.Select(n => T(form, n)));
            Assert.True(((CheckBox)F(form, "DetectedFriction")).Checked);
        }
    }

    [Fact]
    public void PushingChartsTakeTheCheckedChannelsAndTheCountPerRow()
    {
        var list = UserSettingsHandler.PresentationChannels;
        // The checked flags are saved here and put back after the form closes.
        var was = list.Select(x => x.IsChecked).ToList();
        var pick = new[] { Channel.PenetrationSpeed, Channel.PointResistance, Channel.PorePressure };
        list.ForEach(x => x.IsChecked = pick.Contains(x.Channel));
        UserSettingsHandler.NumberOfChartAreas = 2;
        using (var form = Open(Files(), "T1"))
        {
            var want = list.Where(x => x.IsChecked).Select(x => x.Channel.ToString()).ToList();
            var charts = (List<Chart>)F(form, "Charts");
            // With two chart areas per chart, the first two checked channels go on the first chart
            // and the third goes on the second.
            Assert.Equal(new[] { want.Take(2), want.Skip(2) }, charts.Select(x => x.ChartAreas.Select(a => a.Name)));
            // Three points per series, one for each pushing row written.
            Assert.All(charts.SelectMany(x => x.Series), s => Assert.Equal(3, s.Points.Count));
        }
        for (int i = 0; i < list.Count; i++) list[i].IsChecked = was[i];
        UserSettingsHandler.NumberOfChartAreas = 4;
    }

    [Fact]
    public void AlarmFlagMarksTheFlaggedPointWhenShown()
    {
        var dir = Files();
        var point = UserSettingsHandler.PresentationChannels.Single(x => x.Channel == Channel.PointResistance);
        point.DisplayFlag = true;
        using (var form = Open(dir, "T1"))
        {
            var series = ((List<Chart>)F(form, "Charts")).SelectMany(c => c.Series).Single(s => s.Name == "PointResistance");
            // Only Row(1500, 1, true) is flagged, so only the middle point gets a circle marker.
            Assert.Equal(new[] { false, true, false }, series.Points.Select(p => p.MarkerStyle == MarkerStyle.Circle));
        }
        point.DisplayFlag = false;
    }

    [Fact]
    public void DissipationTestShowsInChartAndGridAndIsCopied()
    {
        using (var form = Open(Files(), "T1"))
        {
            var select = (ComboBox)F(form, "DissipationSelect");
            var chart = (Chart)F(form, "DissipationChart");
            Assert.Equal(2, select.Items.Count);
            // Switching 1, 0, 1 checks that the depth title is replaced on each change, not added.
            select.SelectedIndex = 1;
            select.SelectedIndex = 0;
            select.SelectedIndex = 1;
            // The designer's title stays; only the depth title is replaced.
            Assert.Equal(new[] { "Dissipation", "01.500m" }, chart.Titles.Select(x => x.Text));
            // X is seconds from the first sample: 0 to 3 for the four rows.
            Assert.Equal(new[] { 0.0, 1, 2, 3 }, chart.Series[0].Points.Select(p => p.XValue));
            Call(form, "CopyDissipationData_Click");
            // Depth 1500 is shown as "01.50" in each copied row.
            Assert.Equal(new[] { "01.50", "01.50", "01.50", "01.50" }, Clip().Select(r => r[0]));
        }
    }

    [Fact]
    public void PenetrationGridIsCopied()
    {
        using (var form = Open(Files(), "T1"))
        {
            Call(form, "CopyPenetrationData_Click");
            var rows = Clip();
            // KeyDepths 1000, 1500 and 2000 are shown as 1, 1.5 and 2.
            Assert.Equal(new[] { "1", "1.5", "2" }, rows.Select(r => r[0]));
            // The ninth cell of the third row is the time since the first row: 2 s.
            Assert.Equal("00:00:02", rows[2][8]);
        }
    }

    [Fact]
    public void HeaderTextAndLogoAreKept()
    {
        var dir = Files();
        // Writes a 30 by 20 logo where the form looks for one.
        using (var b = new Bitmap(30, 20)) b.Save(Path.Combine(Directory.CreateDirectory(Constants.Files.LogoPath).FullName, "logo.png"));
        using (var form = Open(dir, "T1"))
        {
            ((Control)F(form, "CustomText1")).Text = "Harbour Geotech";
            // The Leave handler is what takes the text into the header label and the settings.
            Call(form, "CustomText1_Leave");
            Assert.Equal("Harbour Geotech", T(form, "Custom1"));
            Assert.Equal(new Size(30, 20), ((Control)F(form, "Logo")).BackgroundImage.Size);
        }
        // Loading the settings again shows that the text was stored, not only shown.
        UserSettingsHandler.Load(ValdanorCpt.ProgramVersion);
        Assert.Equal("Harbour Geotech", UserSettingsHandler.CustomText[0]);
        File.Delete(Path.Combine(Constants.Files.LogoPath, "logo.png"));
    }

    [Fact]
    public void ExportWritesTheOldFormat()
    {
        var dir = Files();
        var reader = new SgfReader(new FileInfo(Path.Combine(dir, "T1.cpt")));
        // A value with a decimal part shows which decimal separator the export uses.
        reader.FieldTest.ProbeCertificate.ScalingFactorFriction = 1220.5;
        // The format separates its values with commas, so a comma culture must not reach them.
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // nb-NO writes decimals with a comma.
        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("nb-NO");
        try { new SgfExportOld(reader).Export(); }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        var cpt = File.ReadAllLines(Directory.GetFiles(dir, "T1_EXP*.cpt").Single());
        var dpt = File.ReadAllLines(Directory.GetFiles(dir, "T1_EXP*.dpt").Single());
        Assert.Contains("HS=4711", cpt[1]);
        Assert.Contains(",MF=1220.5,", cpt[1]);
        Assert.Equal(new[] { "D=1.000", "D=1.500", "D=2.000" }, cpt.Skip(3).Take(3).Select(l => l.Split(',')[0]));
        Assert.EndsWith(",F=15", cpt[5]);
        // The data section ends with "#$" right after the third row.
        Assert.Equal("#$", cpt[6]);
        // The first sample of each test: U 100, QC 5 and FS 50 come from Row with s = 0.
        Assert.Equal(new[] { "ST=0.0,U=100.00,QC=5.000,FS=50.00,D=1.000", "ST=0.0,U=100.00,QC=5.000,FS=50.00,D=1.500" }, dpt.Where(l => l.StartsWith("ST=0.0")));
    }

    [Fact]
    public void ReportIsWrittenBesideTheFileAndShownOnlyForAGoodFile()
    {
        var dir = Files();
        using (var form = Open(dir, "BAD"))
        {
            var button = (Button)F(form, "CreateReportButton");
            // Reports are offered only for a file without errors.
            Assert.False(button.Enabled);
            Select(form, "T1");
            Assert.True(button.Enabled);
            int shown = 0;
            // Each shown report form is counted and closed, so the click handler's display does
            // not stay open.
            var closer = new Timer { Interval = 300, Enabled = true };
            closer.Tick += (s, e) => { foreach (var r in Application.OpenForms.OfType<Report>().ToList()) { shown++; r.Close(); } };
            // Each call makes the report again and counts the pages of T1.pdf written beside
            // T1.cpt.
            Func<int> pages = () => { Call(form, "CreateReport_Click"); return PdfReader.Open(Path.Combine(dir, "T1.pdf"), PdfDocumentOpenMode.Import).PageCount; };
            // The info page, the two chart rows and one page per dissipation test, also the second time.
            Assert.Equal(new[] { 5, 5 }, new[] { pages(), pages() });
            closer.Dispose();
            // One report form per click.
            Assert.Equal(2, shown);
            // Making reports leaves the form's own two charts unchanged.
            Assert.Equal(2, ((List<Chart>)F(form, "Charts")).Count);
        }
    }
}
