/*
 * Runs the software updater's check and download against a local update server started with mono
 * on port 8766, which reports version 2.17 and serves a 200,000-byte random file. Check builds an
 * updater, queues its status events into a shared blocking collection and returns the first event
 * that is not Checksum. The test expects Progress for an equal version, NewVersion "2.17" for 2.16
 * with a downloaded Setup.msi matching the served bytes, and Failed once the server is killed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ValdaNor.SoftwareUpdater;
using Xunit;

// The update check against the update server stand-in (stubs/UpdateServer) on this machine.
public class UpdateTests
{
    // WebClient raises its completions on the caller's context; this one keeps what they throw.
    class Context : SynchronizationContext
    {
        /// <summary>
        /// Pool threads add to this and the test loops read it, so it is concurrent; any new entry
        /// ends their waits early.
        /// </summary>
        public readonly ConcurrentQueue<Exception> Thrown = new ConcurrentQueue<Exception>();
        public override void Post(SendOrPostCallback d, object state) =>
            ThreadPool.QueueUserWorkItem(_ => { try { d(state); } catch (Exception e) { Thrown.Enqueue(e); } });
    }

    static SoftwareUpdaterEventArgs Check(string version, BlockingCollection<SoftwareUpdaterEventArgs> seen, out SoftwareUpdater updater)
    {
        updater = new SoftwareUpdater("", version, "ID1", new List<int>(), new List<int>(), new List<string>());
        updater.OnStatusChange += (s, e) => seen.Add(e);
        // Each wait gives up after 10 seconds without an event, and then null is returned.
        while (seen.TryTake(out var e, 10000))
            if (e.SoftwareUpdaterStatus != SoftwareUpdaterStatus.Checksum)
                return e;
        return null;
    }

    [Fact]
    public void NewerVersionIsOfferedAndDownloadedSameIsNot()
    {
        var setup = Path.GetTempFileName();
        var bytes = new byte[200000];
        // The fixed seed gives the same bytes on every run.
        new Random(5).NextBytes(bytes);
        File.WriteAllBytes(setup, bytes);
        var root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        using (var server = Process.Start(new ProcessStartInfo("mono", $"{root}/stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe --port 8766 --version 2.17 --file {setup}") { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            try
            {
                // Blocks until the server writes its first line, before any request is sent.
                server.StandardOutput.ReadLine();
                var context = new Context();
                SynchronizationContext.SetSynchronizationContext(context);
                var seen = new BlockingCollection<SoftwareUpdaterEventArgs>();
                Assert.Equal(SoftwareUpdaterStatus.Progress, Check("2.17", seen, out _).SoftwareUpdaterStatus);

                var offer = Check("2.16", seen, out var updater);
                Assert.Equal(SoftwareUpdaterStatus.NewVersion, offer.SoftwareUpdaterStatus);
                Assert.Equal("2.17", offer.Text);
                var target = Path.Combine(Constants.Files.SetupPath, "Setup.msi");
                // With the old file gone, the comparison below can only pass on a fresh download.
                File.Delete(target);
                updater.DownloadNewVersionAndInstall();
                // Polls up to 100 times at 100 ms each, stopping at the first event or a thrown
                // exception.
                for (int i = 0; i < 100 && context.Thrown.IsEmpty && !seen.TryTake(out _, 100); i++) { }
                Assert.Equal(bytes, File.ReadAllBytes(target));

                // A download that fails does not start the installer left from the one before.
                server.Kill();
                server.WaitForExit(5000);
                // Only exceptions after this count end the next wait.
                int thrown = context.Thrown.Count;
                updater.DownloadNewVersionAndInstall();
                SoftwareUpdaterEventArgs failed = null;
                for (int i = 0; i < 100 && context.Thrown.Count == thrown && !seen.TryTake(out failed, 100); i++) { }
                Assert.Equal(SoftwareUpdaterStatus.Failed, failed?.SoftwareUpdaterStatus);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(null);
                if (!server.HasExited) server.Kill();
            }
        }
    }
}
