using System;
using System.Globalization;
using System.IO;

namespace ValdaNor.ProbeSpace.Memory
{
    /// <summary>
    /// Contains information about a file stored on a probe memory.
    /// </summary>
    public class MemoryFileInfo
    {
        /// <summary>
        /// Gets a value indicating whether this instance is successfully decoded.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is decoded OK; otherwise, <c>false</c>.
        /// </value>
        public bool IsDecodedOK => _isDecodedOK;

        private bool _isDecodedOK;
        /// <summary>
        /// The time difference.
        /// </summary>
        public TimeSpan TimeDiff;
        /// <summary>
        /// Gets the default start time suggested by the probe.
        /// </summary>
        /// <value>
        /// The start file.
        /// </value>
        public DateTime StartFile;
        /// <summary>
        /// Gets the default end time suggested by the probe.
        /// </summary>
        /// <value>
        /// The end file.
        /// </value>
        public DateTime EndFile;

        /// <summary>
        /// Gets the compensated start time.
        /// </summary>
        /// <value>
        /// The start compensated.
        /// </value>
        public DateTime StartCompensated => StartFile.AddSeconds(TimeDiff.TotalSeconds);
        /// <summary>
        /// Gets the compensated end time.
        /// </summary>
        /// <value>
        /// The end compensated.
        /// </value>
        public DateTime EndCompensated => EndFile.AddSeconds(TimeDiff.TotalSeconds);
        /// <summary>
        /// The <see cref="FileInfo"/> instance for the file stored on a probe memory.
        /// </summary>
        public FileInfo FI;
        /// <summary>
        /// The time of which the file was downloaded.
        /// </summary>
        public DateTime FileDownloaded;
        /// <summary>
        /// The serial number of the probe the file came from (first part of the file name).
        /// </summary>
        public int Probe;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryFileInfo"/> class.
        /// </summary>
        /// <param name="fi">The <see cref="FileInfo"/> instance of the probe memory file to decode.</param>
        public MemoryFileInfo(FileInfo fi)
        {
            FI = fi;
            _isDecodedOK = false;
            // The name must contain a dot. The extension is stripped, and the rest is split on '-'
            // into probe-start-end-downloaded, plus an optional fifth offset field.
            var sp = fi.Name.Remove(fi.Name.LastIndexOf(".", StringComparison.Ordinal)).Split(new [] { '-' });

            // Four fields is the plain format and five is the time-compensated one. Any other
            // count leaves IsDecodedOK false and every field at its default.
            if (sp.Length == 4 || sp.Length == 5)
            {
                _isDecodedOK = sp.Length == 4 ? DecodeNormalFileNameFormat(sp) : DecodeTimeCompensatedFileNameFormat(sp);
            }
        }

        /// <summary>
        /// Decodes the time compensated file name format.
        /// </summary>
        /// <param name="sp">The sp.</param>
        /// <returns></returns>
        private bool DecodeTimeCompensatedFileNameFormat(string[] sp)
        {
            // Start and end are parsed to the minute and the download time to the second. The
            // conditions short-circuit, so after a failure some fields may already hold parsed
            // values.
            if (DateTime.TryParseExact(sp[1], "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out StartFile) && DateTime.TryParseExact(sp[2], "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out EndFile) && DateTime.TryParseExact(sp[3], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out FileDownloaded) && int.TryParse(sp[0], out Probe) && int.TryParse(sp[4].Substring(1), out var sec) == true)
            {
                // The offset field is a sign letter followed by seconds. For example, "N90" gives
                // a TimeDiff of -90 s, which moves the compensated times 90 s earlier.
                if (sp[4].StartsWith("N", StringComparison.Ordinal))
                {
                    TimeDiff = new TimeSpan(0, 0, sec).Negate();
                    return true;
                }
                // An offset with any other leading letter fails the decode, even though the number
                // itself parsed.
                if (sp[4].StartsWith("P", StringComparison.Ordinal))
                {
                    TimeDiff = new TimeSpan(0, 0, sec);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Decodes the normal file name format.
        /// </summary>
        /// <param name="sp">The sp.</param>
        /// <returns></returns>
        private bool DecodeNormalFileNameFormat(string[] sp)
        {
            if (DateTime.TryParseExact(sp[1], "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out StartFile) && DateTime.TryParseExact(sp[2], "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out EndFile) && DateTime.TryParseExact(sp[3], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out FileDownloaded) && int.TryParse(sp[0], out Probe))
            {
                // A zero offset makes StartCompensated and EndCompensated equal StartFile and
                // EndFile.
                TimeDiff = new TimeSpan();
                return true;
            }
            return false;
        }
    }
}
