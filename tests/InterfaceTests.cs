/*
 * Checks the link to the interface box through Device. A search succeeds and fills ConnectionInfo
 * only while Device runs, and a penetration's streamed data reaches the scaled-value event as
 * label text.
 */
using System.Threading.Tasks;
using Equipment.Probespace;
using ValdaNor;
using Xunit;

public class InterfaceTests
{
    [Fact]
    public async Task SearchFindsTheInterfaceOnlyWhileItRuns()
    {
        Device.Start();
        Assert.True(await GeotechInterfaceConnection.FindInterface(ValdaNor.Constant.Port.Auto));
        Assert.Equal("1043", GeotechInterfaceConnection.ConnectionInfo.SerialNumber);
        Assert.StartsWith("M312", GeotechInterfaceConnection.ConnectionInfo.InfoString);
        Device.Stop();
        // After Device.Stop a search on a named port fails, and ConnectionInfo is cleared rather
        // than keeping the earlier result.
        Assert.False(await GeotechInterfaceConnection.FindInterface("COM5"));
        Assert.Null(GeotechInterfaceConnection.ConnectionInfo);
    }

    [Fact]
    public async Task StreamedLinesAreDecodedIntoShownValues()
    {
        var shown = new ProbeDataScaledText();
        System.EventHandler<ProbeDataScaledEventArgs> show = (s, e) => shown = e.ProbeDataScaled;
        using (var p = await Penetration.Start("S1"))
        {
            await p.Push(3000);
            // Subscribing after the push means the last event kept describes the paused state, not
            // the push itself.
            PenetrationHandler.OnProbeDataUpdated += show;
            await Task.Delay(2000);
            PenetrationHandler.OnProbeDataUpdated -= show;
        }
        // Paused below the surface: the labels show the depth reached and a cone resistance.
        var culture = System.Globalization.CultureInfo.InvariantCulture;
        Assert.InRange(double.Parse(shown.Depth, culture), 0.02, 0.2);
        Assert.True(double.Parse(shown.Point, culture) > 0);
    }
}
