/*
 * Keeps an in-memory registry of conductivity adapters keyed by serial number and mirrors it to a
 * JSON file. Load must run before any other handler member, because the bundle stays null until
 * Load reads the file or creates an empty one. Each successful Add, UpdateInfo or Delete changes
 * the dictionary, raises OnBundleChanged with a fresh list of serial numbers, and then rewrites
 * the whole file through Save. Calls that return false leave both memory and file untouched.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Equipment
{
    public class ConductivityAdapterBundleEventArgs : EventArgs
    {
        public List<int> SerialNumbers { get; private set; }
        public ConductivityAdapterBundleEventArgs(List<int> serialNumbers)
        {
            SerialNumbers = serialNumbers;
        }
    }

    public static class ConductivityAdapterBundleHandler
    {
        /// <summary>
        /// Raised with a null sender because the handler is static. Each event gets a new key list,
        /// so subscribers can change that list without touching the registry.
        /// </summary>
        public static event EventHandler<ConductivityAdapterBundleEventArgs> OnBundleChanged;

        private static ConductivityAdapterBundle Adapters { get; set; }

        public static List<int> SerialNumbers
        {
            get { return Adapters.Bundle.Keys.ToList(); }
        }

        /// <summary>
        /// Takes the serial as text, so non-numeric input returns null instead of throwing, and
        /// "0042" finds the adapter stored under 42.
        /// </summary>
        public static ConductivityAdapter Get(string serialNumber)
        {
            if (!int.TryParse(serialNumber, out int id)) return null;
            if (!Adapters.Bundle.ContainsKey(id)) return null;
            return Adapters.Bundle[id];
        }

        public static bool Exists(int serialNumber)
        {
            return Adapters.Bundle.ContainsKey(serialNumber) ? true : false;
        }

        /// <summary>
        /// Replaces the stored object as a whole, matched by its SerialNumber. An unknown serial is
        /// refused with false rather than added.
        /// </summary>
        public static bool UpdateInfo(ConductivityAdapter conductivityAdapter)
        {
            if (!Exists(conductivityAdapter.SerialNumber)) return false;
            Adapters.Bundle[conductivityAdapter.SerialNumber] = conductivityAdapter;
            // Listeners hear of the change before the file is written, so if Save throws they have
            // already seen it.
            OnBundleChanged?.Invoke(null, new ConductivityAdapterBundleEventArgs(SerialNumbers));
            Save();
            return true;
        }

        public static bool Add(ConductivityAdapter conductivityAdapter)
        {
            if (Exists(conductivityAdapter.SerialNumber))
            {
                return false;
            }
            Adapters.Bundle.Add(conductivityAdapter.SerialNumber, conductivityAdapter);
            OnBundleChanged?.Invoke(null, new ConductivityAdapterBundleEventArgs(SerialNumbers));
            Save();
            return true;
        }

        public static bool Delete(int serialNumber)
        {
            if (!Exists(serialNumber)) return false;
            Adapters.Bundle.Remove(serialNumber);
            OnBundleChanged?.Invoke(null, new ConductivityAdapterBundleEventArgs(SerialNumbers));
            Save();
            return true;
        }

        public static void Save()
        {
            // Opening the writer on a path creates the file or truncates an existing one, so the
            // file holds only the current bundle.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(Constants.Files.Conductivity))
            {
                writer.Write(JsonConvert.SerializeObject(Adapters, Formatting.Indented));
            }
        }

        public static void Load()
        {
            // A missing file gives an empty bundle that is written out at once, which creates the
            // file for later runs.
            if (!File.Exists(Constants.Files.Conductivity))
            {
                Adapters = new ConductivityAdapterBundle();
                OnBundleChanged?.Invoke(null, new ConductivityAdapterBundleEventArgs(SerialNumbers));
                Save();
                return;
            }
            string json = File.ReadAllText(Constants.Files.Conductivity);
            try
            {
                Adapters = JsonConvert.DeserializeObject<ConductivityAdapterBundle>(json);
            }
            catch (JsonException)
            {
                // A file that fails to parse is replaced by an empty bundle and overwritten, so
                // its previous contents are lost.
                Adapters = new ConductivityAdapterBundle();
                Save();
            }
            OnBundleChanged?.Invoke(null, new ConductivityAdapterBundleEventArgs(SerialNumbers));
        }
    }


    public class ConductivityAdapterBundle
    {
        public Dictionary<int, ConductivityAdapter> Bundle { get; set; } = new Dictionary<int, ConductivityAdapter>();
    }

    public class ConductivityAdapter
    {
        public int SerialNumber { get; set; }
        public int Range { get; set; }
        public double ScalingFactorA { get; set; }
        public double ScalingFactorB { get; set; }
        public DateTime Calibration { get; set; }

        [JsonConstructor]
        public ConductivityAdapter() { }

        /// <summary>
        /// Builds an adapter from text input. An unparseable serial becomes -1 and an unparseable
        /// factor becomes NaN, while Range and Calibration keep their default values.
        /// </summary>
        public ConductivityAdapter(string serial, string scalingFactorA, string scalingFactorB)
        {
            this.SerialNumber = int.TryParse(serial, out int serialInt) ? serialInt : -1;
            // The invariant culture makes "1.5" parse as 1.5 whatever the machine locale. With
            // NumberStyles.Any, a comma is read as a thousands separator, not as a decimal point.
            this.ScalingFactorA = double.TryParse(scalingFactorA, NumberStyles.Any, CultureInfo.InvariantCulture, out double factorA) ? factorA : double.NaN;
            this.ScalingFactorB = double.TryParse(scalingFactorB, NumberStyles.Any, CultureInfo.InvariantCulture, out double factorB) ? factorB : double.NaN;
        }
    }

}
