/*
 * Keeps an in-memory registry of drilling rigs keyed by serial number and persists it as indented
 * JSON. Load must run first to create the bundle. After that, each successful Add, UpdateInfo or
 * Delete changes the dictionary, raises OnBundleChanged with a fresh list of serial numbers, and
 * rewrites the whole file. Calls that meet a duplicate or a missing serial return false and change
 * nothing.
 */
using FTD2XX_NET;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Equipment
{
    public static class DrillingRigBundleHandler
    {
        public static event EventHandler<DrillingRigBundleEventArgs> OnBundleChanged;

        private static DrillingRigBundle DrillRigs { get; set; }
        public static List<int> SerialNumbers
        {
            get { return DrillRigs.Bundle.Keys.ToList(); }
        }

        /// <summary>
        /// Parses the serial text first, so non-numeric input returns null instead of throwing.
        /// </summary>
        public static DrillingRig Get(string serialNumber)
        {
            if (!int.TryParse(serialNumber, out int id)) return null;
            if (!DrillRigs.Bundle.ContainsKey(id)) return null;
            return DrillRigs.Bundle[id];
        }

        public static bool Exists(int serialNumber)
        {
            return DrillRigs.Bundle.ContainsKey(serialNumber);
        }

        /// <summary>
        /// Keyed by the rig's own SerialNumber. A second rig with the same serial is refused rather
        /// than overwriting the first.
        /// </summary>
        public static bool Add(DrillingRig drillRig)
        {
            if (DrillRigs.Bundle.ContainsKey(drillRig.SerialNumber)) return false;
            DrillRigs.Bundle.Add(drillRig.SerialNumber, drillRig);
            OnBundleChanged?.Invoke(null, new DrillingRigBundleEventArgs(SerialNumbers));
            Save();
            return true;
        }

        public static bool UpdateInfo(DrillingRig DrillRig)
        {
            if (!Exists(DrillRig.SerialNumber)) return false;
            // Swaps in the passed object whole, so fields the caller left unset replace the stored
            // ones.
            DrillRigs.Bundle[DrillRig.SerialNumber] = DrillRig;
            OnBundleChanged?.Invoke(null, new DrillingRigBundleEventArgs(SerialNumbers));
            Save();
            return true;
        }

        public static bool Delete(int serialNumber)
        {
            if (!Exists(serialNumber)) return false;
            DrillRigs.Bundle.Remove(serialNumber);
            OnBundleChanged?.Invoke(null, new DrillingRigBundleEventArgs(SerialNumbers));
            Save();
            return true;
        }

        public static void Load()
        {
            // Without a saved file the registry starts empty, and the file is created at once.
            if (!System.IO.File.Exists(Constants.Files.DrillingRig))
            {
                DrillRigs = new DrillingRigBundle();
                OnBundleChanged?.Invoke(null, new DrillingRigBundleEventArgs(SerialNumbers));
                Save();
                return;
            }
            string json = System.IO.File.ReadAllText(Constants.Files.DrillingRig);
            try
            {
                DrillRigs = JsonConvert.DeserializeObject<DrillingRigBundle>(json);
            }
            catch (JsonException)
            {
                // Unparseable JSON resets the registry to empty and overwrites the file,
                // discarding what it held.
                DrillRigs = new DrillingRigBundle();
                Save();
            }
            // Raised after both a clean parse and a reset, so subscribers always receive the
            // serial list as loaded.
            OnBundleChanged?.Invoke(null, new DrillingRigBundleEventArgs(SerialNumbers));
        }

        public static void Save()
        {
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(Constants.Files.DrillingRig))
            {
                writer.Write(JsonConvert.SerializeObject(DrillRigs, Formatting.Indented));
            }
        }
    }

    public class DrillingRigBundleEventArgs : EventArgs
    {
        public List<int> SerialNumbers { get; private set; }
        public DrillingRigBundleEventArgs(List<int> serialNumbers)
        {
            SerialNumbers = serialNumbers;
        }
    }

}
