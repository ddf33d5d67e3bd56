/*
 * Data holders for a drilling rig's calibration values and for a collection of rigs keyed by
 * integer, as plain properties that Newtonsoft.Json can read and write.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Constants;

namespace Equipment {
    public class DrillingRig {
        public int SerialNumber { get; set; }
        public DateTime Calibration { get; set; }
        public double ScalingFactor { get; set; }
        public int Range { get; set; }
    }

    public class DrillingRigBundle {
        public Dictionary<int, DrillingRig> Bundle { get; set; } = new Dictionary<int, DrillingRig>();
    }
}
