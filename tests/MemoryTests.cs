/*
 * Runs the probe memory workflow against Penetration and Device. Each test pushes a probe, finds
 * it, then downloads, lists, erases or merges through the static ProbeMemoryHandler,
 * ProbeConnection and MemoryMerger. State passes between calls through those statics: a finished
 * dump leaves its file in LastMemoryFile, which Download opens.
 * ProbeConnection.FindProbeAndGetTime comes before each dump. The merge test reads the test's own
 * log back with SgfReader and compares depth columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Equipment.Probespace;
using Equipment.Probespace.Memory;
using ValdaNor;
using ValdaNor.Equipment.ProbeSpace.Memory;
using ValdaNor.ProbeSpace.Memory;
using Xunit;

// The probe memory against the device stand-in: download, browse, erase and the merge with a test's log.
public class MemoryTests
{
    /// <summary>
    /// Awaits the dump before LastMemoryFile is read, so the file opened is this download's, and a
    /// failed dump stops the test there.
    /// </summary>
    static async Task<MemoryFile> Download(Task<bool> dump)
    {
        Assert.True(await dump);
        return new MemoryFile(new MemoryFileInfo(ProbeMemoryHandler.LastMemoryFile));
    }

    /// <summary>
    /// Lists the KeyDepth of each pushing row, so a log and a merged file can be compared row for
    /// row.
    /// </summary>
    static List<int> Depths(string cpt) => new SgfReader(new FileInfo(cpt)).FieldTest.Pushing.Select(x => x.KeyDepth).ToList();

    [Fact]
    public async Task DownloadsAllOrATimeSpanAndAnAbortWritesNothing()
    {
        using (var p = await Penetration.Start("M27"))
        {
            await p.Push(2000);
            Assert.True(await ProbeConnection.FindProbeAndGetTime());
            var all = await Download(ProbeMemoryHandler.DumpMemory());
            Assert.Equal(8270, new MemoryFileInfo(all.FI).Probe);
            // Up to the header of the second block: only the first block's rows.
            var second = all.Data.Where(x => x.Line.EndsWith(",1")).ElementAt(1).DT;
            var last = DateTime.MinValue;
            // Keeps the Last time from the dump event, which is compared below with the span's
            // last row.
            EventHandler<MemoryDumpDataEventArgs> dumped = (s, e) => last = e.Last;
            ProbeConnection.OnMemoryDumped += dumped;
            var span = await Download(ProbeMemoryHandler.DumpMemory(all.Data[0].DT, second.AddMilliseconds(-1)));
            ProbeConnection.OnMemoryDumped -= dumped;
            Assert.NotEmpty(span.Data);
            // The span ends at its last row's block, not at the header past it.
            Assert.InRange(last, span.Data.Last().DT, span.Data.Last().DT.AddSeconds(1));
            Assert.True(span.Data.Count < all.Data.Count);
            Assert.All(span.Data, x => Assert.True(x.DT < second));
            // The dump is started and aborted before it is awaited. It still completes with true,
            // and the null LastMemoryFile shows that no file was kept.
            var aborted = ProbeMemoryHandler.DumpMemory();
            ProbeMemoryHandler.DumpMemoryAbort();
            Assert.True(await aborted);
            Assert.Null(ProbeMemoryHandler.LastMemoryFile);
        }
    }

    [Fact]
    public async Task DownloadsAreListedNewestFirstAndOneIsDeleted()
    {
        using (var p = await Penetration.Start("M28"))
        {
            await p.Push(1000);
            Assert.True(await ProbeConnection.FindProbeAndGetTime());
            var first = (await Download(ProbeMemoryHandler.DumpMemory())).FI.Name;
            var last = (await Download(ProbeMemoryHandler.DumpMemory())).FI.Name;
            // Downloads are keyed by the probe number the download reported, 8270, and the newest
            // sits at index 0.
            var listed = ProbeMemoryHandler.MemoryFiles[8270];
            Assert.Equal(last, listed[0].FI.Name);
            Assert.Contains(listed, x => x.FI.Name == first);
            listed[0].FI.Delete();
            // MemoryFiles is read again after the delete and no longer holds the removed download.
            Assert.DoesNotContain(ProbeMemoryHandler.MemoryFiles[8270], x => x.FI.Name == last);
        }
    }

    [Fact]
    public async Task EraseCountsDownAndEmptiesTheProbe()
    {
        using (var p = await Penetration.Start("M29"))
        {
            await p.Push(1000);
            // The scan is aborted before ConnectToProbe. Progress events are collected while Erase
            // runs; there must be more than one, and the last must be 0.
            await GeotechInterfaceConnection.AbortScan();
            var steps = new List<int>();
            EventHandler<MemoryEraseEventArgs> seen = (s, e) => steps.Add(e.Progress);
            ProbeConnection.OnMemoryErase += seen;
            Assert.True(await ProbeConnection.ConnectToProbe() && await ProbeMemoryHandler.Erase());
            ProbeConnection.OnMemoryErase -= seen;
            Assert.True(steps.Count > 1 && steps.Last() == 0);
            // Asks Device for its status, waits 500 ms for the reply, then reads the last line of
            // Device.Log.
            Device.Control("status");
            await Task.Delay(500);
            Assert.Contains("memory=0 rows/0 blocks", Device.Log.TrimEnd().Split('\n').Last());
        }
    }

    [Fact]
    public async Task TestIsMergedWithItsMemoryOrRestoredFromItsLog()
    {
        // Removes earlier downloads, so the first read finds no memory file and fails with the
        // MemoryFileInfo error alone.
        if (Directory.Exists(Constants.Files.MemoryPath)) Directory.Delete(Constants.Files.MemoryPath, true);
        using (var p = await Penetration.Start("M30"))
        {
            await p.Push(3000);
            await p.End();
            var dir = Path.GetDirectoryName(p.Cpt);
            Assert.False(MemoryMerger.ReadLogAndMemory(new SgfReader(new FileInfo(p.Cpt))));
            Assert.Equal(global::Memory.MergeError.MemoryFileInfo, Assert.Single(MemoryMerger.MergeErrors));

            // The clock is read only while the screen listens.
            EventHandler<ProbeConnectedEventArgs> screen = (s, e) => { };
            ProbeConnection.OnProbeConnected += screen;
            Assert.True(await ProbeConnection.FindProbeAndGetTime());
            ProbeConnection.OnProbeConnected -= screen;
            Assert.True(await ProbeMemoryHandler.DumpMemory());
            Assert.True(MemoryMerger.ReadLogAndMemory(new SgfReader(new FileInfo(p.Cpt))));
            // The measured offset reads the probe's whole seconds: up to 1 s above the stand-in's true 0,
            // where lines 500 ms apart may not pair; 1.5 s pairs none and writes nothing.
            Assert.InRange(MemoryMerger.TimeDiffFromFile.TotalSeconds, 0, 1.2);
            Assert.False(MemoryMerger.SyncLogAndMemory(TimeSpan.FromSeconds(1.5)));
            Assert.NotNull(MemoryMerger.MergeFailureReason);
            Assert.Empty(Directory.GetFiles(dir, "M30_MEM*"));
            // With zero offset the merge writes one M30_MEM .cpt whose depths equal the log's,
            // plus one .dpt.
            Assert.True(MemoryMerger.SyncLogAndMemory(TimeSpan.Zero));
            Assert.Equal(Depths(p.Cpt), Depths(Directory.GetFiles(dir, "M30_MEM*.cpt").Single()));
            Assert.Single(Directory.GetFiles(dir, "M30_MEM*.dpt"));

            // With false as the second argument, the next sync writes an M30_LOG file instead,
            // again with the log's depths.
            Assert.True(MemoryMerger.ReadLogAndMemory(new SgfReader(new FileInfo(p.Cpt)), false));
            Assert.True(MemoryMerger.SyncLogAndMemory(TimeSpan.Zero));
            Assert.Equal(Depths(p.Cpt), Depths(Directory.GetFiles(dir, "M30_LOG*.cpt").Single()));
        }
    }
}
