using Equipment.Probespace;
using System.Collections.Generic;
using System.IO;

namespace SGF {
    /// <summary>
    /// Writes a new copy of a restored test next to the source file. The constructor does all the
    /// work and throws if a target file already exists.
    /// </summary>
    public class SgfPrinterRestored : SgfPrintBase {
        public ValdaNor.SgfPrinterRestoredResult Result;

        /// <summary>
        ///  Prints an restored SGF file to the file directory as the input SGF file.
        /// </summary>
        /// <param name="filenameModification"> A str to add to the end of the sgf filename to not overwrite the original file.</param>
        /// <param name="SGFreader">The read SGF file from the GUI</param>
        /// <param name="RestoredPushing">The restored data from the GUI</param>
        /// <param name="RestoredDissipation">The restored data from the GUI</param>
        public SgfPrinterRestored(string filenameModification, ValdaNor.SgfReader SGFreader, List<ProbeData> RestoredPushing, List<ValdaNor.DissipationTest> RestoredDissipation) {
            this.FieldTest = SGFreader.FieldTest;
            this.detectedChannels = SGFreader.DetectedHardwareChannels;

            // filenameModification gives the new names, so CreateFiles does not refuse them as
            // existing files.
            string fname = Path.GetFileNameWithoutExtension(FieldTest.fileName.FullName);

            // Creating the paths for the pushing file
            this.CPTfile = new FileInfo(FieldTest.fileName.DirectoryName + "\\" + fname + filenameModification + ValdaNor.Description.Get(ValdaNor.FileType.Cpt));

            // Creating the paths for the dissipation file
            this.dissipationFile = new FileInfo(FieldTest.fileName.DirectoryName + "\\" + fname + filenameModification + ValdaNor.Description.Get(ValdaNor.FileType.Dissipation));

            // Creating the files
            this.CreateFiles();

            // Writing the pushing file
            int p = 0;
            // One writer is used for the whole pushing file. The first row gets the start zeros
            // and the last row gets the end zeros.
            using (StreamWriter sw_p = new StreamWriter(this.CPTfile.FullName, true)) {
                
                // Adding the first row with the start zero values to the pushing file
                sw_p.WriteLine(CreateDataLine(RestoredPushing[p]) + AppendStartZeros(FieldTest.Start)                 + AppendSgfFlag(RestoredPushing[p]) + AppendComments(RestoredPushing[p]));
                
                // Adding all the middle rows to the pushing file
                for (int i = 1; i < RestoredPushing.Count - 1; i++) {
                    sw_p.WriteLine(CreateDataLine(RestoredPushing[i])   + AppendSgfFlag(RestoredPushing[i])    + AppendComments(RestoredPushing[i]));
                }
                // Adding the last row with the end zero values to the pushing file
                int l = RestoredPushing.Count - 1;
                sw_p.WriteLine(CreateDataLine(RestoredPushing[l]) + AppendEndZeros(FieldTest.End, FieldTest.EndSecond) + AppendSgfFlag(RestoredPushing[l]) + AppendComments(RestoredPushing[l]));
            }


            // Writing the Dissipation file
            // All the dissipation tests
            using (StreamWriter sw_d = new StreamWriter(this.dissipationFile.FullName, true)) {
                // Every restored test begins with its own "#", and its rows are written without
                // flags or comments.
                foreach (var dissipationTest in RestoredDissipation) {
                    // Puts the # before each dissipation test
                    sw_d.WriteLine("#");
                    
                    for (int i = 0; i < dissipationTest.Data.Count; i++) {
                        sw_d.WriteLine(CreateDataLine(dissipationTest.Data[i]));
                    }
                }
            }
        }
        /// <summary>
        /// Restored rows carry their own comments, so nothing is shared or cleared between rows
        /// here.
        /// </summary>
        private string AppendComments(ProbeData probeData) {
            string s = "";
            if (probeData.Comments != null) {
                foreach (Comment.CommentCode c in probeData.Comments) {
                    if (c.IsTextComment) {
                        s += GD(SgfCommentCode.Text) + c.Text;
                    }
                    else {
                        s += GD(SgfCommentCode.Sgf) + c.Number.ToString(StringCulture);
                    }
                }
            }
            return s;
        }
    }
}
