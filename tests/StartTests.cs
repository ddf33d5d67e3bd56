/*
 * Builds the main window and checks what it does on start. The settings and register files must
 * exist, the language switch must save the choice and reload captions, and damaged files must be
 * replaced. Each test runs in its own domain through Device.InOwnDomain.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UserSettings;
using ValdaNor;
using Xunit;

// The main window as Program.Main creates it.
public class StartTests
{
    /// <summary>
    /// Reads a private field through the object's runtime type.
    /// </summary>
    static object Member(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    [Fact]
    public void WindowWritesRegistersAndSwitchesLanguage() => Device.InOwnDomain(WindowRun);

    static void WindowRun()
    {
        using (var window = new ValdanorCpt())
        {
            foreach (var file in new[] { Constants.Files.Setting, Constants.Files.Probes, Constants.Files.Conductivity, Constants.Files.DrillingRig, Constants.Files.CommentCode })
                Assert.True(File.Exists(file), file);

            var penetration = (Button)Member(window, "PenetrationButton");
            // The caption is changed first, so the assert below can show that it was reloaded.
            penetration.Text = "changed";
            ((RadioButton)Member(window, "SwedishSelect")).Checked = true;
            // The radio button is set, then the MouseUp handler runs the switch with a null sender
            // and null args.
            typeof(ValdanorCpt).GetMethod("LanguageSelect_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, null });

            Assert.Equal("sv", UserSettingsHandler.Language);
            Assert.Contains("\"sv\"", File.ReadAllText(Constants.Files.Setting));
            // The caption is read again from the resources; without a Swedish set it is the neutral one.
            Assert.Equal("Penetration", penetration.Text);
            // Sets the language back for later tests.
            UserSettingsHandler.Language = "en";
        }
    }

    // A settings or register file cut short by an interrupted save is started anew; the window opens.
    [Fact]
    public void DamagedFilesAreStartedAnew() => Device.InOwnDomain(DamagedRun);

    static void DamagedRun()
    {
        var files = new[] { Constants.Files.Setting, Constants.Files.Conductivity, Constants.Files.DrillingRig, Constants.Files.CommentCode };
        Directory.CreateDirectory(Path.GetDirectoryName(Constants.Files.Setting));
        // Keeps each file's text, or null when it is absent, so finally can either restore it or
        // delete it.
        var kept = files.Select(f => File.Exists(f) ? File.ReadAllText(f) : null).ToArray();
        try
        {
            foreach (var file in files)
                File.WriteAllText(file, "{\"Bundle\": {\"1");
            using (new ValdanorCpt())
                Assert.Empty(Equipment.DrillingRigBundleHandler.SerialNumbers);
        }
        finally
        {
            for (int i = 0; i < files.Length; i++)
                if (kept[i] == null) File.Delete(files[i]); else File.WriteAllText(files[i], kept[i]);
        }
    }
}
