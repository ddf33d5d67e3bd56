/*
 * Keeps the single in-memory probe register and writes it back to a JSON file after every change.
 * Load must run before any lookup or change, because the register stays null until then. Load
 * reads the file, or starts an empty register when the file is missing or cannot be deserialized.
 * The add, update, penetration and delete methods find a probe by serial number and return false
 * when it is absent (or, for AddProbe, already present); otherwise they change it and call Save,
 * which overwrites the whole file. OnBundleChanged carries a copied list of serial numbers and is
 * raised only by AddProbe, Delete and Load.
 */
#define CODE_ANALYSIS
using Newtonsoft.Json;
using ValdaNor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Equipment.Probespace {
   public class ProbeBundleHandlerEventArgs : EventArgs {
      public List<int> SerialNumbers { get; private set; }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
      public ProbeBundleHandlerEventArgs(List<int> serialNumbers) {
         SerialNumbers = serialNumbers;

      }
   }
   public static class ProbeBundleHandler {
      private static ProbeBundle Probes { get; set; }

      #region public static event EventHandler<ProbeBundleHandlerEventArgs> OnBundleChanged
      public static event EventHandler<ProbeBundleHandlerEventArgs> OnBundleChanged;
      #endregion
      /// <summary>
      /// ToList makes a copy, so callers and event handlers can keep the list while the register
      /// changes.
      /// </summary>
      public static List<int> SerialNumbers { get { return Probes.Bundle.Keys.ToList(); } }

      public static Probe Get(int serialNumber) {
         return !Probes.Bundle.ContainsKey(serialNumber) ? null : Probes.Bundle[serialNumber];
      }

      public static Probe Get(string serialNumber) {
         // A string that is not an int gives null, the same as an unknown serial.
         return !int.TryParse(serialNumber, out int sn) ? null : Get(sn);
      }

      public static bool Exists(int serialNumber) {
         return Probes.Bundle.ContainsKey(serialNumber);
      }

      public static bool AddPenetration(ProbePenetration penetration, int serialNumber) {
         if (Exists(serialNumber)) {
            Probes.Bundle[serialNumber].PenetrationHistory.Add(penetration);
            Save();
            return true;
         }

         return false;
      }



      public static bool AddProbe(Probe probe) {
         // A duplicate serial is rejected and the stored probe is not replaced.
         if (Probes.Bundle.ContainsKey(probe.SerialNumber)) return false;

         Probes.Bundle.Add(probe.SerialNumber, probe);
         // Listeners are told before the file is written.
         OnBundleChanged.Invoke(null, new ProbeBundleHandlerEventArgs(ProbeBundleHandler.SerialNumbers));
         Save();
         return true;

      }

      public static bool UpdateSyncedTimeForProbe(int serial, DateTime synchronizedDateTime, TimeSpan timeDiff) {
         if (!Probes.Bundle.ContainsKey(serial)) return false;

         Probes.Bundle[serial].Synchronized.Add(new ValdaNor.Equipment.ProbeSpace.ProbeSync { Difference = timeDiff, Synchronized = new DateTime(synchronizedDateTime.Ticks) });

         Save();
         return true;
      }

      public static bool UpdateProbeInfo(Probe probe) {
         if (!Probes.Bundle.ContainsKey(probe.SerialNumber)) return false;

         // Only the passed probe's Calibration is merged into the stored instance; its other
         // fields are not copied. A passed probe with no calibrations contributes
         // DateTime.MinValue.
         Probes.Bundle[probe.SerialNumber].AddCalibration(probe.Calibration);

         Save();
         return true;
      }


      public static bool Delete(int serialNumber) {
         if (!Probes.Bundle.ContainsKey(serialNumber)) return false;

         Probes.Bundle.Remove(serialNumber);
         OnBundleChanged.Invoke(null, new ProbeBundleHandlerEventArgs(ProbeBundleHandler.SerialNumbers));
         Save();
         return true;
      }

      public static void Save() {
         // The whole bundle is serialized with indentation and replaces the file's contents.
         using (var sw = new StreamWriter(Constants.Files.Probes)) sw.Write(JsonConvert.SerializeObject(Probes, Formatting.Indented));
      }

      public static void Load() {
         if (!File.Exists(Constants.Files.Probes)) {
            ErrorHandler.DumpError(System.Reflection.MethodBase.GetCurrentMethod().Name, null, "probesFileName does not exits", null);
            Probes = new ProbeBundle();
            OnBundleChanged?.Invoke(null, new ProbeBundleHandlerEventArgs(SerialNumbers));
            Save();
            return;
         }

         var jsonString = File.ReadAllText(Constants.Files.Probes);

         try {
            // A file holding JSON null yields an empty bundle here, without a save.
            Probes = JsonConvert.DeserializeObject<ProbeBundle>(jsonString) ?? new ProbeBundle();
         }
         catch (Exception ex) {
            ErrorHandler.DumpError(System.Reflection.MethodBase.GetCurrentMethod().Name, ex, null, jsonString);
            // The unreadable text has already gone to the error dump; Save then overwrites the
            // file with an empty bundle.
            Probes = new ProbeBundle();
            Save();
         }

         OnBundleChanged?.Invoke(null, new ProbeBundleHandlerEventArgs(SerialNumbers));

      }
   }
}
