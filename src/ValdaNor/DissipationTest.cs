/*
 * Describes one dissipation test entirely through its list of probe samples, with no stored timing
 * or depth of its own. Start, End and Depth read the first or last sample each time they are
 * called, and DepthText formats Depth in millimetres as unit text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Equipment.Probespace;
using Newtonsoft.Json;

namespace ValdaNor
{
    public class DissipationTest
    {
        public DateTime Start
        {
            get
            {
                // A null or empty Data list yields the default DateTime instead of throwing.
                if (this.Data == null)
                {
                    return new DateTime();
                }
                if (this.Data.Count < 1)
                {
                    return new DateTime();
                }
                return this.Data[0].DateTime;
            }
        }
        public DateTime End
        {
            get
            {
                if (this.Data == null)
                {
                    return new DateTime();
                }
                if (this.Data.Count < 1)
                {
                    return new DateTime();
                }
                // This is the time of the last list entry, so it is the latest time only if Data
                // is kept in time order.
                return this.Data[this.Data.Count - 1].DateTime;
            }
        }
        /// <summary>
        /// Text of depth set, with the unit appended, do not use in math
        /// </summary>
        public string DepthText
        {
            get
            {
                // With no samples, Depth is -1 and that value is passed to the converter as is.
                return DepthConverter.ConvertFromMillimeterToUnitText(this.Depth);
            }
        }
        public int Depth
        {
            get
            {
                if (this.Data == null)
                {
                    return -1;
                }
                if (this.Data.Count < 1)
                {
                    return -1;
                }
                // Only the first sample's KeyDepth is used.
                return this.Data[0].KeyDepth;
            }
        }
        // All the data for this dissipation test, should be independent of file
        public List<ProbeData> Data = new List<ProbeData>();
    }
}
