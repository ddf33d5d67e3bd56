/*
 * Reads dissipation tests from the file with the same path as the given file but the dissipation
 * extension. Text from the first '#' on is split into blocks, each split into nonempty lines and
 * decoded into ProbeData with the area factors. A missing file or no '#' leaves Tests empty.
 */
using Equipment.Probespace;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ValdaNor
{
    public class DissipationReader
    {
        public List<DissipationTest> Tests { get; private set; }

        public DissipationReader(FileInfo fileInfo, double areafactorA, double areafactorB)
        {
            Tests = new List<DissipationTest>();
            var path = Path.ChangeExtension(fileInfo.FullName, Description.Get(FileType.Dissipation));
            if (!File.Exists(path))
                return;
            var text = File.ReadAllText(path);
            var startIndex = text.IndexOf("#", System.StringComparison.OrdinalIgnoreCase);
            if (startIndex == -1)
                return;
            // Text before the first '#' is dropped, and empty blocks such as between "##" yield no
            // test.
            var tests = text.Substring(startIndex).Split(new string[] { "#" }, System.StringSplitOptions.RemoveEmptyEntries);
            var decoder = new SGFdataDecoder(areafactorA, areafactorB);
            foreach (var testText in tests)
            {
                var test = new DissipationTest();
                test.Data = decoder.ToProbeData(testText.Split(new string[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList());
                Tests.Add(test);
            }
        }
    }
}
