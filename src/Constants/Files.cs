/*
 * Builds every settings and data path of the program from one base folder under the current user's
 * local application data, and recomputes each path from BasePath on every access.
 */
using System.IO;

namespace Constants {
    public static class Files {
        /// <summary>
        /// Base folder for the program's files
        /// </summary>
        private static string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
        /// <summary>
        /// All settings files live under ValdaNor-CPT in local application data for the current
        /// user.
        /// </summary>
        private static string specificFolder = Path.Combine(folder, "ValdaNor-CPT");
        /// <summary>
        /// Static initializers run in textual order, so folder and specificFolder must stay above
        /// this line; if they were moved below it they would still be null here, which would leave
        /// BasePath null or make Path.Combine throw.
        /// </summary>
        public static string BasePath { get; private set; } = specificFolder;

        public static string SetupPath { get { return Path.Combine(BasePath, "Setup"); } }

        public static string LogoPath { get { return Path.Combine(BasePath, "Logo"); } }

        public static string ErrorPath { get { return Path.Combine(BasePath, "Error"); } }

        public static string MemoryPath { get { return Path.Combine(BasePath, "Memory"); } }

        public static string Setting { get { return Path.Combine(BasePath, "Setting.json"); } }

        public static string Probes { get { return Path.Combine(BasePath, "Probes.json"); } }

        public static string Conductivity { get { return Path.Combine(BasePath, "Conductivity.json"); } }
        public static string DrillingRig { get { return Path.Combine(BasePath, "DrillingRig.json"); } }

        public static string CommentCode { get { return Path.Combine(BasePath, "Comment.json"); } }
    }
}
