/*
 * Maps serial numbers to probes; ProbeBundleHandler loads and saves it as JSON.
 */
using System.Collections.Generic;

namespace Equipment.Probespace {

   public class ProbeBundle {
      public Dictionary<int, Probe> Bundle { get; set; } = new Dictionary<int, Probe>();
   }
}
