/*
 * Plain holder of five public fields with no logic; fields left unset stay null or false.
 */
using System;

namespace ValdaNor.SoftwareVersion
{
    public class ReciveJson
    {
        public string Version;
        public bool NewVersion;
        public string Link;
        public string Checksum;
        public string Message;
    }
}
