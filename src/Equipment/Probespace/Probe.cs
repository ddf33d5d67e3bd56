/*
 * Holds one probe's record for Json.NET persistence: its identity, two certificates, calibration
 * times, clock synchronizations and a penetration history of time and depth. Calibration and
 * LastSynchronized read the last appended entry of their lists. The penetration depths dated from
 * that calibration on are summed.
 */
using System;
using System.Linq;
using ValdaNor.Equipment.ProbeSpace;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Equipment.Probespace {
   public class ProbePenetration {
      public DateTime DateTime { get; set; }
      public ProbeZeroBundle ProbeZeroBundle { get; set; }
      public int Depth { get; set; }
   }


   public class Probe {
      public ProbeCertificate Certificate1;
      public ProbeCertificate Certificate2;

      public bool IsDualCertificateUsed { get; set; }
      public bool IsMemoryProbe { get; set; }
      public string Name { get; set; }
      public int SerialNumber { get; set; }

      public DateTime Calibration {
         get {
            // This is the last appended entry, not necessarily the latest date. With no entries it
            // is DateTime.MinValue, so every penetration then counts toward the total.
            return (Calibrations != null && Calibrations.Count > 0) ? Calibrations[Calibrations.Count - 1] : new DateTime(0);
         }
      }
      public Collection<DateTime> Calibrations { get; set; } = new Collection<DateTime>();
      public Collection<ProbeSync> Synchronized { get; set; } = new Collection<ProbeSync>();
      public Collection<ProbePenetration> PenetrationHistory { get; set; } = new Collection<ProbePenetration>();

      [JsonConstructor]
      public Probe() {
      }

      public Probe(string name, int serialNumber, ProbeCertificate certificate1, ProbeCertificate certificate2, DateTime calibration) {
         Name = name;
         SerialNumber = serialNumber;

         Certificate1 = certificate1;
         Certificate2 = certificate2;

         // Copying through Ticks keeps the clock reading and makes the kind Unspecified.
         AddCalibration(new DateTime(calibration.Ticks));
      }

      /// <summary>
      /// Sums the depth of penetrations dated on or after the current calibration.
      /// </summary>
      public int TotalLengthSinceLastCalibration {
         get {
            return PenetrationHistory.Where(x => x.DateTime >= Calibration).Select(z => z.Depth).ToList().Sum();
         }
      }

      public DateTime LastSynchronized {
         // Gives the last appended sync entry, or DateTime.MinValue when there is none.
         get { return (Synchronized != null && Synchronized.Count > 0) ? Synchronized[Synchronized.Count - 1].Synchronized : new DateTime(0); }
      }

      public void AddCalibration(DateTime dateTime) {
         // Equal values are skipped. A new value is appended even when it is earlier than existing
         // ones, and it then becomes Calibration.
         if (Calibrations.IndexOf(dateTime) == -1) Calibrations.Add(dateTime);
      }
   }


 }
