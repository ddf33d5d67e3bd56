/*
 * Wraps a channel with its localized display name, and parses memory file header lines.
 * MemoryHeader reads a comma-separated line starting with # into a timestamp and a row time, and
 * IsParseOK tells the caller whether every check passed.
 */
using System;
using System.Linq;
using System.Resources;

namespace ValdaNor.Equipment.ProbeSpace.Memory
{
    public class MemorySyncChannel
    {
        public Channel Channel;

        public MemorySyncChannel(Channel channel)
        {
            Channel = channel;
        }

        /// <summary>
        /// Looks the name up in the channels resource by enum member name on every access;
        /// ResourceManager.GetString returns null when the key is missing.
        /// </summary>
        public string DisplayText => new ResourceManager("ValdaNor.Resource.channels", typeof(ValdanorCpt).Assembly).GetString(Channel.ToString());
    }

    public class MemoryHeader
    {
        public DateTime DT { get; private set; }
        public string SerialNumber { get; private set; }
        public int RowTime { get; private set; }

        public bool IsParseOK { get; private set; }

        /// <summary>
        /// IsParseOK starts true and any failed check clears it; a null line throws at StartsWith.
        /// </summary>
        public MemoryHeader(string headerLine)
        {
            IsParseOK = true;
            if (headerLine.StartsWith("#"))
            {
                string[] headers = headerLine.Split(',');
                // Exactly 12 fields are expected, but 7 to 11 or more than 12 fields still set DT
                // and RowTime, with IsParseOK false. Fewer than 7 stop here, since field 6 would
                // be out of range.
                if (headers.Count() != 12)
                {
                    IsParseOK = false;
                    Console.WriteLine("oppps!!!");
                    Console.WriteLine(headerLine);
                    if (headers.Length < 7)
                        return;
                }

                // Trimmed fields 1 and 2 are joined and must together match yyMMddHHmmss exactly.
                if (DateTime.TryParseExact(headers[1].Trim() + headers[2].Trim(), "yyMMddHHmmss",
                                       new System.Globalization.CultureInfo("sv-SE"),
                                       System.Globalization.DateTimeStyles.None, out DateTime dt))
                {
                    DT = new DateTime(dt.Ticks);
                }
                else
                {
                    IsParseOK = false;
                }

                if (int.TryParse(headers[6], out int i))
                {
                    RowTime = i;
                }
                else
                {
                    IsParseOK = false;
                }
            }
            else
            {
                IsParseOK = false;
            }
        }
    }
}
