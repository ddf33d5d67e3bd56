/*
 * Plain holder of six public fields with no logic; arrays and strings left unset stay null.
 */
namespace ValdaNor.SoftwareVersion
{
    public class SendJson
    {
        public int[] ProgramVersion;
        public int[] Probes;
        public int[] Adapters;
        public string[] Interface;
        public string Id;
        public string Checksum;
    }
}
