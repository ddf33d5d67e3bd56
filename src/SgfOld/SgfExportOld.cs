/*
 * Writes a field test from an SGF reader to a CPT text file, and also to a dissipation file when
 * the reader holds dissipation tests. The constructor fixes both output paths from the field
 * test's file name and one timestamp. Export then runs CreateFiles, which writes the shared header
 * to each file, then WriteDataToFile for the pushing rows, then CreateDissipationTestsFile for the
 * dissipation rows. Every writer opens in append mode, so this call order is what puts the header
 * before the data. Tags come from Description attributes on enum members through GD, and only
 * channels flagged in the detected hardware channels are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Comment;
using Equipment.Probespace;
using ValdaNor;
using SGF;

namespace SgfOld
{
    /// <summary>
    /// One instance serves one export, because the constructor fixes the paths. Calling Export
    /// twice on the same instance appends a second header and data block to the same files, since
    /// every writer appends.
    /// </summary>
    public class SgfExportOld
    {
        /// <summary>
        /// Holds the detected hardware channels.
        /// </summary>
        private DetectedHardwareChannel detectedChannels;

        /// <summary>
        /// Fieldtest object.
        /// </summary>
        private FieldTest FieldTest;

        /// <summary>
        /// Sgffile with fieldtest and dissipation test.
        /// </summary>
        private SgfReader sgfFile;

        /// <summary>
        /// Path for the created cptfile.
        /// </summary>
        private FileInfo CPTfile;

        /// <summary>
        /// Path for the created dissipationtestfile.
        /// </summary>
        private FileInfo DPTFile;

        /// <summary>
        /// Create parameter initiate the export-objects.
        /// </summary>
        /// <param name="sgfFile">Sgf fileName.</param>
        public SgfExportOld(SgfReader sgfFile)
        {
            // Stored before the null check so that Export can see a missing field test and return
            // without writing anything.
            this.sgfFile = sgfFile;

            // With no reader or no field test, the paths and channels stay null, and Export
            // returns on the same condition.
            if (sgfFile?.FieldTest == null)
            {
                return;
            }

            this.FieldTest = sgfFile.FieldTest;
            this.detectedChannels = sgfFile.DetectedHardwareChannels;

            // The same stamp is used for both files so the .cpt and .dpt of one export share a
            // name.
            string date = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            // Output files go next to the source file and are named after it, plus "_EXP", the
            // 14-digit stamp and the extension taken from the FileType description. For example,
            // source "B12" gives "B12_EXP" followed by the stamp and the extension.
            string filename = Path.GetFileNameWithoutExtension(this.FieldTest.fileName.FullName);
            this.CPTfile = new FileInfo(
                this.FieldTest.fileName.DirectoryName + "\\" + filename + "_EXP" + date + Description.Get(FileType.Cpt));

            // The dissipation path is set only when at least one test exists. A null DPTFile later
            // skips both the dissipation header and the dissipation rows.
            if (this.sgfFile.DissipationReader != null && this.sgfFile.DissipationReader.Tests.Count > 0)
            {
                this.DPTFile = new FileInfo(
                    this.FieldTest.fileName.DirectoryName + "\\" + filename + "_EXP" + date + Description.Get(FileType.Dissipation));
            }
        }

        /// <summary>
        /// Export the sgffile.
        /// </summary>
        public void Export()
        {
            // No file is created unless there is at least one pushing row, so an empty test leaves
            // nothing on disk.
            if (this.sgfFile?.FieldTest?.Pushing == null || this.FieldTest.Pushing.Count < 1)
            {
                return;
            }

            // The header must be written first. Both steps open their writers in append mode, so
            // swapping these calls would put the data above the header.
            this.CreateFiles();
            this.WriteDataToFile();

            // The reader is checked again here because DPTFile was only set when the reader
            // existed at construction.
            if (this.DPTFile != null && this.sgfFile.DissipationReader != null)
            {
                this.CreateDissipationTestsFile(this.sgfFile.DissipationReader.Tests);
            }
        }

        /// <summary>
        /// Writes the fieldtestdata to a file.
        /// </summary>
        private void WriteDataToFile()
        {
            // Append mode adds to the file that CreateFiles has just filled with the header.
            using (StreamWriter cptWriter = new StreamWriter(this.CPTfile.FullName, true))
            {
                // The first row carries the zero readings taken at the start of the pushing. They
                // are placed after the measured values and before the flags and comments.
                int i = 0;
                cptWriter.WriteLine(this.CreateDataLine(this.FieldTest.Pushing[i])
                                    + this.AppendZeros(this.FieldTest.Start)
                                    + this.AppendSgfFlag(this.FieldTest.Pushing[i])
                                    + this.AppendComments(this.FieldTest.Pushing[i]));

                // Middle rows run from index 1 to Count - 2 and carry no zero readings. With
                // exactly two rows this loop does nothing.
                for (int j = 1; j < this.FieldTest.Pushing.Count - 1; j++)
                {
                    cptWriter.WriteLine(this.CreateDataLine(this.FieldTest.Pushing[j])
                                        + this.AppendSgfFlag(this.FieldTest.Pushing[j])
                                        + this.AppendComments(this.FieldTest.Pushing[j]));
                }

                // The last row carries the end zero readings and always ends with ",F=15". That
                // value matches the code 15 text in the legend written below.
                int k = this.FieldTest.Pushing.Count - 1;
                cptWriter.WriteLine(this.CreateDataLine(this.FieldTest.Pushing[k])
                                    + this.AppendZeros(this.FieldTest.End)
                                    + this.AppendSgfFlag(this.FieldTest.Pushing[k])
                                    + this.AppendComments(this.FieldTest.Pushing[k])
                                    + ",F=15");

                // "#$" closes the data block; the numbered lines after it form the legend of alarm
                // codes. Codes 1 to 9 get empty text, and no line is written for code 10.
                cptWriter.WriteLine("#$");

                // Print alarm messages
                cptWriter.WriteLine("1:");
                cptWriter.WriteLine("2:");
                cptWriter.WriteLine("3:");
                cptWriter.WriteLine("4:");
                cptWriter.WriteLine("5:");
                cptWriter.WriteLine("6:");
                cptWriter.WriteLine("7:");
                cptWriter.WriteLine("8:");
                cptWriter.WriteLine("9:");
                cptWriter.WriteLine("11:Tilt derivative alarm");
                cptWriter.WriteLine("12:Point resistance alarm");
                cptWriter.WriteLine("13:Depth unchanged for 5 second");
                cptWriter.WriteLine("14:Transmission lost");
                cptWriter.WriteLine("15:End of test");
                cptWriter.WriteLine("16:Dissipation start");
            }
        }

        /// <summary>
        /// Create a file if there is a dissipation tests.
        /// </summary>
        /// <param name="tests">List of DissipationTest</param>
        public void CreateDissipationTestsFile(List<DissipationTest> tests)
        {
            // This method is public, so it checks the path itself; without a dissipation path it
            // writes nothing.
            if (this.DPTFile == null)
            {
                return;
            }

            using (StreamWriter streamWriter = new StreamWriter(this.DPTFile.FullName, true))
            {
                // "#" is written between tests but not before the first one, because the header
                // from CreateFiles already ends with a "#" line.
                bool isFirstLine = true;

                foreach (DissipationTest test in tests)
                {
                    if (!isFirstLine)
                    {
                        streamWriter.WriteLine("#");
                    }

                    isFirstLine = false;

                    for (int j = 0; j < test.Data.Count; j++)
                    {
                        // Elapsed time is measured from each test's own start, so it restarts at
                        // zero for every test. For example, a sample 65.24 s after the start is
                        // written as "65.2".
                        TimeSpan timeFromStart = test.Data[j].DateTime - test.Start;

                        string elapsedTime = Math.Round(timeFromStart.TotalSeconds, 1).ToString("0.0", CultureInfo.InvariantCulture);
                        // The elapsed seconds open each row without a leading comma; every tag
                        // after it carries one.
                        string dissipationLineString = SgfExportOld.GD(SgfDataOld.ElapsedSeconds, true, false) + elapsedTime;

                        // Columns here run pore pressure, point, friction, which is a different
                        // order from the CPT rows built by CreateDataLine.
                        if (this.detectedChannels.PorePressure)
                        {
                            dissipationLineString += SgfExportOld.GD(SgfDataOld.PorePressure, false, false)
                                                     + Math.Round(test.Data[j].PorePressure, 2).ToString("0.00", CultureInfo.InvariantCulture);
                        }

                        if (this.detectedChannels.PointResistance)
                        {
                            dissipationLineString += SgfExportOld.GD(SgfDataOld.Point, false, false) + Math.Round(test.Data[j].Point, 4).ToString("0.000", CultureInfo.InvariantCulture);
                        }

                        if (this.detectedChannels.Friction)
                        {
                            dissipationLineString += SgfExportOld.GD(SgfDataOld.Friction, false, false) + Math.Round(test.Data[j].Friction, 2).ToString("0.00", CultureInfo.InvariantCulture);
                        }

                        // Depth is written only on the first row of each test, as the last column.
                        // KeyDepth is in millimetres, so 12345 becomes "12.345".
                        if (j == 0)
                        {
                            double depthInMeter = test.Data[j].KeyDepth / 1000d;
                            dissipationLineString += SgfExportOld.GD(SgfDataOld.Depth, false, false) + Math.Round(depthInMeter, 3).ToString("0.000", CultureInfo.InvariantCulture);
                        }

                        streamWriter.WriteLine(dissipationLineString);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the files with the probe header.
        /// </summary>
        protected void CreateFiles()
        {
            // The header begins with "$" on its own line and the fixed HA, HB and HC tags, then
            // appends each GD tag followed by its value. Text and position values are appended
            // with their default string conversion, while the probe factors below are formatted
            // with the invariant culture.
            string line = "$\r\nHA=1,HB=1,HC=CPTLOG-2.10";
            line += SgfExportOld.GD(SgfheadOld.Borehole) + this.FieldTest.Borehole;
            line += SgfExportOld.GD(SgfheadOld.ProjectNumber) + this.FieldTest.ProjectNumber;
            line += SgfExportOld.GD(SgfheadOld.MethodCode) + "07"; // It seems like the code is always 07, but in the future it may be different'
            line += SgfExportOld.GD(SgfheadOld.Date) + this.FieldTest.StartTime;
            line += SgfExportOld.GD(SgfheadOld.Operator) + this.FieldTest.OperatorName;
            line += SgfExportOld.GD(SgfheadOld.Text) + this.FieldTest.ProjectName;
            line += SgfExportOld.GD(SgfheadOld.PositionSurveyingX) + this.FieldTest.PositionSurveyingX;
            line += SgfExportOld.GD(SgfheadOld.PositionSurveyingY) + this.FieldTest.PositionSurveyingY;
            line += SgfExportOld.GD(SgfheadOld.PositionSurveyingZ) + this.FieldTest.PositionSurveyingZ;

            string preDrillingString = "0";

            // A predrilling of zero is written as "0". Any other value is converted from
            // millimetres to metres and given two decimals.
            if (this.FieldTest.Predrilling != 0)
            {
                double predrilConvert = DepthConverter.ConvertFromMillimeterToUnit(this.FieldTest.Predrilling, Unit.Depth.Meter);
                preDrillingString = predrilConvert.ToString("0.00", CultureInfo.InvariantCulture);
            }

            line += SgfExportOld.GD(SgfheadOld.DepthOfPredrilling) + preDrillingString;
            // The probe certificate is read without a null check, so a field test reaching this
            // point needs one.
            line += SgfExportOld.GD(SgfheadOld.SerialNumberOfInvestigationProbe) + this.FieldTest.ProbeCertificate.SerialNumber.ToString(CultureInfo.InvariantCulture);
            line += SgfExportOld.GD(SgfheadOld.AreaFactorTip) + this.FieldTest.ProbeCertificate.AreaFactorA.ToString("0.000", CultureInfo.InvariantCulture);
            line += SgfExportOld.GD(SgfheadOld.AreaFactorSleeve) + this.FieldTest.ProbeCertificate.AreaFactorB.ToString("0.000", CultureInfo.InvariantCulture);
            line += SgfExportOld.GD(SgfheadOld.AreaTip) + this.FieldTest.ProbeCertificate.AreaPoint.ToString("0.00", CultureInfo.InvariantCulture);
            line += SgfExportOld.GD(SgfheadOld.AreaSleeve) + this.FieldTest.ProbeCertificate.AreaFriction.ToString("0.00", CultureInfo.InvariantCulture);
            line += SgfExportOld.GD(SgfheadOld.ScalingFactorTip) + this.FieldTest.ProbeCertificate.ScalingFactorPoint.ToString(CultureInfo.InvariantCulture);
            line += SgfExportOld.GD(SgfheadOld.ScalingFactorFriction) + this.FieldTest.ProbeCertificate.ScalingFactorFriction.ToString(CultureInfo.InvariantCulture);
            line += SgfExportOld.GD(SgfheadOld.ScalingFactorPorepressure) + this.FieldTest.ProbeCertificate.ScalingFactorPorePressure.ToString(CultureInfo.InvariantCulture);

            // The force scaling factor is written only when a drilling rig is set.
            if (this.FieldTest.DrillingRig != null)
            {
                line += SgfExportOld.GD(SgfheadOld.ScalingFactorForce) + this.FieldTest.DrillingRig.ScalingFactor.ToString("0.00", CultureInfo.InvariantCulture);
            }

            // Both conductivity factors are written when either one is a number, so the other may
            // appear as "NaN".
            if (this.FieldTest.ConductivityAdapter != null
                && (!double.IsNaN(this.FieldTest.ConductivityAdapter.ScalingFactorA)
                    || !double.IsNaN(this.FieldTest.ConductivityAdapter.ScalingFactorB)))
            {
                line += SgfExportOld.GD(SgfheadOld.CondFactorA) + this.FieldTest.ConductivityAdapter.ScalingFactorA.ToString(CultureInfo.InvariantCulture);
                line += SgfExportOld.GD(SgfheadOld.CondFactorB) + this.FieldTest.ConductivityAdapter.ScalingFactorB.ToString("0.000000", CultureInfo.InvariantCulture);
            }

            // The same header goes to both files, closed by a "#" line.
            using (StreamWriter cptWriter = new StreamWriter(this.CPTfile.FullName, true))
            {
                cptWriter.WriteLine(line + "\r\n#");
            }

            if (this.DPTFile != null)
            {
                using (StreamWriter dptWriter = new StreamWriter(this.DPTFile.FullName, true))
                {
                    dptWriter.WriteLine(line + "\r\n#");
                }
            }
        }

        /// <summary>
        /// Create a data line string.
        /// </summary>
        /// <param name="probeData">ProbeData </param>
        /// <returns>Line as string.</returns>
        protected string CreateDataLine(ProbeData probeData)
        {
            // Neccesary data
            double depthInMeter = probeData.KeyDepth / 1000d;
            // Depth is always the first tag and has no leading comma. KeyDepth is in millimetres,
            // so 2500 becomes "2.500".
            string line = SgfExportOld.GD(SgfDataOld.Depth, true) + Math.Round(depthInMeter, 3).ToString("0.000", CultureInfo.InvariantCulture);

            // Each optional channel is added only when the hardware reported it. The set of
            // columns can therefore differ between probes but stays the same for every row of one
            // export.
            if (this.detectedChannels.PointResistance)
            {
                line += SgfExportOld.GD(SgfDataOld.Point) + Math.Round(probeData.Point, 4).ToString("0.000", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.Friction)
            {
                line += SgfExportOld.GD(SgfDataOld.Friction) + Math.Round(probeData.Friction, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.PorePressure)
            {
                line += SgfExportOld.GD(SgfDataOld.PorePressure) + Math.Round(probeData.PorePressure, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.Tilt)
            {
                line += SgfExportOld.GD(SgfDataOld.Tilt) + Math.Round(probeData.Tilt, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.Speed)
            {
                // Speed is appended with its default string conversion, with no rounding or
                // invariant formatting.
                line += SgfExportOld.GD(SgfDataOld.PenetrationSpeed) + probeData.Speed;
            }

            if (this.detectedChannels.Temperature)
            {
                line += SgfExportOld.GD(SgfDataOld.Temperature) + Math.Round(probeData.Temperature, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.Force)
            {
                line += SgfExportOld.GD(SgfDataOld.Force) + probeData.Force.ToString("0.00", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.Conductivity)
            {
                // Conductivity is scaled by 1000, and resistivity is its reciprocal. For example,
                // a conductivity of 0.02 gives "20.00" and "50.000".
                line += SgfExportOld.GD(SgfDataOld.Conductivity) + Math.Round(probeData.Conductivity * 1000, 2).ToString("0.00", CultureInfo.InvariantCulture);
                line += SgfExportOld.GD(SgfDataOld.Resistivity) + Math.Round(1 / probeData.Conductivity, 5).ToString("0.000", CultureInfo.InvariantCulture);
            }

            return line;
        }

        /// <summary>
        /// Add flags, so SGF-Merge will know the condition of the start of the dissipation test
        /// and that it is losing depth.
        /// </summary>
        /// <param name="probeData">Probedata to check for different flags.</param>
        /// <returns>Sgf flags concated togther as one string.</returns>
        protected string AppendSgfFlag(ProbeData probeData)
        {
            // Each set flag adds ",tag" with no "=", in a fixed order: dissipation start,
            // unchanged depth, point resistance, tilt derivative. When no flag is set the result
            // is an empty string.
            var flag = string.Empty;

            if (probeData.DissipationStart)
            {
                flag += SgfExportOld.GD(SgfFlagOld.DissipationStart, false, true);
            }

            if (probeData.DepthUnchangedFor5Second)
            {
                flag += SgfExportOld.GD(SgfFlagOld.DepthUnchangedFor5Second, false, true);
            }

            if (probeData.PointResitanceAlarm)
            {
                flag += SgfExportOld.GD(SgfFlagOld.PointResitanceAlarm, false, true);
            }

            if (probeData.TiltDerivativeAlarm)
            {
                flag += SgfExportOld.GD(SgfFlagOld.TiltDerivativeAlarm, false, true);
            }

            return flag;
        }

        /// <summary>
        /// Zero values in the start or end of a pushing.
        /// </summary>
        /// <returns>Zero line.</returns>
        protected string AppendZeros(ProbeZero probeZero)
        {
            // Zero readings are written only for the point, friction and pore pressure channels
            // the hardware reported. Point uses four decimals and the others use one.
            var line = string.Empty;

            if (this.detectedChannels.PointResistance)
            {
                line += SgfExportOld.GD(SgfDataOld.ZeroPointResitance)
                        + Math.Round(probeZero.PointResistance, 4).ToString("0.0000", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.Friction)
            {
                line += SgfExportOld.GD(SgfDataOld.ZeroFriction)
                        + Math.Round(probeZero.Friction, 1).ToString("0.0", CultureInfo.InvariantCulture);
            }

            if (this.detectedChannels.PorePressure)
            {
                line += SgfExportOld.GD(SgfDataOld.ZeroPorepressure)
                        + Math.Round(probeZero.PorePressure, 1).ToString("0.0", CultureInfo.InvariantCulture);
            }

            return line;
        }

        /// <summary>
        /// From list of Comment to string for in Sgf file.
        /// </summary>
        /// <param name="probeData">ProbeData with comments.</param>
        /// <returns>A comment of comments.</returns>
        private string AppendComments(ProbeData probeData)
        {
            var line = string.Empty;

            // Null comments yield an empty string. Text comments add their text after the text
            // tag, and the others add their number after the SGF tag, in list order.
            if (probeData.Comments != null)
            {
                foreach (CommentCode comment in probeData.Comments)
                {
                    if (comment.IsTextComment)
                    {
                        line += SgfExportOld.GD(SgfCommentCode.Text) + comment.Text;
                    }
                    else
                    {
                        line += SgfExportOld.GD(SgfCommentCode.Sgf) + comment.Number.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }

            return line;
        }

        /// <summary>
        /// Get a description part from enum.
        /// </summary>
        /// <param name="en">Sgf enum, SgfheadOld or SgfDataOld</param>
        /// <param name="first">True if first tag, because there is no need for a ',' first.</param>
        /// <param name="isFlag">Enums with flags will have a diffent description.</param>
        /// <returns>The description as a tag, or an empty string.</returns>
        protected static string GD(Enum en, bool first = false, bool isFlag = false)
        {
            if (en == null)
            {
                return string.Empty;
            }

            // The tag text is read from the Description attribute on the enum member found by its
            // name. Without that attribute the method returns an empty string, so the caller's
            // value is appended with no tag.
            Type elemType = en.GetType();
            System.Reflection.MemberInfo[] descriptionAtt = elemType.GetMember(en.ToString());
            if (descriptionAtt != null && descriptionAtt.Length > 0)
            {
                object[] attrs = descriptionAtt[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs != null && attrs.Length > 0)
                {
                    // isFlag takes precedence over first. For a description "X", a flag gives
                    // ",X", first gives "X=", and the default gives ",X=".
                    if (isFlag)
                    {
                        return "," + ((DescriptionAttribute)attrs[0]).Description;
                    }

                    if (first)
                    {
                        return ((DescriptionAttribute)attrs[0]).Description + "=";
                    }
                    else
                    {
                        return "," + ((DescriptionAttribute)attrs[0]).Description + "=";
                    }
                }
            }

            return string.Empty;
        }
    }
}
