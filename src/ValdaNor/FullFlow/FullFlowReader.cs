using Equipment.Probespace;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ValdaNor.FullFlow
{
    /// <summary>
    /// Reads the full-flow rows of a test from the .ffl file beside it; not decoded when there is none.
    /// </summary>
    public class FullFlowReader
    {
        public bool IsDecodedOK { get; }
        public List<ProbeData> FileContent { get; } = new List<ProbeData>();

        public FullFlowReader(FileInfo fileInfo, double areafactorA, double areafactorB)
        {
            var path = Path.ChangeExtension(fileInfo.FullName, Description.Get(FileType.FullFlow));
            if (!File.Exists(path))
                return;
            FileContent = new SGFdataDecoder(areafactorA, areafactorB).ToProbeData(File.ReadAllLines(path).ToList());
            IsDecodedOK = FileContent.Count > 0;
        }
    }
}
