/*
 * Shared machinery for writing the two SGF text files of a field test: a CPT file of pushing rows
 * and a dissipation file. CreateFiles writes the header and method blocks built by headAndMethod
 * into both new files. Afterwards subclasses append one row at a time through PrintCptLine and
 * WriteDissipationLine, building each row from CreateDataLine, the zero and flag appenders and
 * comment text. Every field code in the output comes from an enum's Description attribute through
 * GD, and the detectedChannels flags decide which value columns appear in data and zero rows.
 * Write failures are absorbed and counted per file, and only every third consecutive failure is
 * shown to the user.
 */
using Constants;
using ValdaNor;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Equipment.Probespace;

namespace SGF {
    /// <summary>
    /// Base class for printing sgf files. Contains support methods to convert 
    /// and print SGF files.
    /// </summary>
    public abstract class SgfPrintBase {
        /// <summary>
        /// Source of all header values; it must be set before CreateFiles or headAndMethod runs.
        /// </summary>
        protected FieldTest FieldTest;
        protected FileInfo CPTfile;
        protected FileInfo dissipationFile;
        /// <summary>
        /// The Swedish culture is used only for integers, comment numbers and the row timestamp.
        /// Decimal values use InvariantCulture instead, so a decimal comma can never be mistaken
        /// for the comma that separates fields.
        /// </summary>
        protected CultureInfo StringCulture = new CultureInfo("sv");
        /// <summary>
        /// Starts as a non-null instance so that CreateDataLine and the zero appenders can read
        /// channel flags before a subclass supplies the detected set.
        /// </summary>
        protected DetectedHardwareChannel detectedChannels = new DetectedHardwareChannel();
        /// <summary>
        /// The two files keep separate consecutive-failure counts, so successful writes to one file
        /// do not reset the count of the other.
        /// </summary>
        int cptWriteErrorCount = 0;
        int fileWriteErrorCount = 0;
        const int MaxWriteErrorsBeforeShow = 3;

        /// <summary>
        /// Opens the CPT file in append mode for each line and closes it again, so every line is on
        /// disk once the call returns. Any exception makes it return false instead of throwing,
        /// which leaves the caller to decide what a lost line means.
        /// </summary>
        protected bool PrintCptLine(string line) {
            try {
                using (StreamWriter streamWriter = new StreamWriter(this.CPTfile.FullName, true)) {
                    streamWriter.WriteLine(line);
                }
                cptWriteErrorCount = 0;
                return true;
            } catch (Exception ex) {
                cptWriteErrorCount += 1;
                // Testing for equality and then resetting means a message appears on the third,
                // sixth, ninth consecutive failure, and not on every one. For example, failures 1
                // and 2 stay silent, failure 3 shows the message and sets the count back to 0.
                if (cptWriteErrorCount == MaxWriteErrorsBeforeShow) {
                    MessageBox.Show($"Failed to write CPT file {MaxWriteErrorsBeforeShow} times in a row:\n{ex.Message}", "File Write Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cptWriteErrorCount = 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Creates the SGF header and Methods.
        /// </summary>
        /// <param name="methodCode">Which SGF method code</param>
        /// <returns>The header and method code for SGF</returns>
        protected string headAndMethod(Constants.MethodCode methodCode) {
            // The '$' line opens the header block, and the '£' line below opens the method block.
            // The first field of each block uses first: true, so it carries no leading comma.
            string first = "$\r\n";
            first += GD(Sgfhead.Dform, first: true) + "r3:2012";
            first += GD(Sgfhead.NamePlaceForProject) + FieldTest.ProjectName;
            first += GD(Sgfhead.ProjectNumber) + FieldTest.ProjectNumber;
            first += GD(Sgfhead.MethodCode) + Description.Get(methodCode);
            first += GD(Sgfhead.Date) + FieldTest.StartTime;
            first += GD(Sgfhead.Operator) + FieldTest.OperatorName;
            first += GD(Sgfhead.Borehole) + FieldTest.Borehole;
            first += GD(Sgfhead.SurveyingIndifferentOrder);
            first += GD(Sgfhead.PositionSurveyingX) + FieldTest.PositionSurveyingX;
            first += GD(Sgfhead.PositionSurveyingY) + FieldTest.PositionSurveyingY;
            first += GD(Sgfhead.PositionSurveyingZ) + FieldTest.PositionSurveyingZ;
            // Zero location and water depth are written only when given. The fields written
            // unconditionally appear even when empty, as a code followed by '=' with no value.
            if (!string.IsNullOrEmpty(FieldTest.ZeroLocation)) {
                first += GD(Sgfhead.ZeroLocation) + FieldTest.ZeroLocation;
            }
            if (!string.IsNullOrEmpty(FieldTest.WaterDepth)) {
                first += GD(Sgfhead.WaterDepth) + FieldTest.WaterDepth;
            }
            first += GD(Sgfhead.WaterJob) + FieldTest.WaterJob;
            string depth = "0";
            // A predrilling of zero is written as the literal "0". Any other millimeter value is
            // converted to meters and fixed at two decimals with a point separator.
            if (FieldTest.Predrilling != 0) {
                depth = DepthConverter.ConvertFromMillimeterToUnit(FieldTest.Predrilling, Unit.Depth.Meter)
                    .ToString("0.00", CultureInfo.InvariantCulture);
            }
            first += GD(Sgfhead.DepthOfPredrilling) + depth;
            first += GD(Sgfhead.CasingDimension) + FieldTest.CasingDimension;
            // The rig and conductivity fields are left out when no rig or adapter is attached, so
            // null is allowed for both.
            if (FieldTest.DrillingRig != null) {
                first += GD(Sgfhead.DrillRig) + FieldTest.DrillingRig.SerialNumber.ToString();
            }
            // ProbeCertificate is read without a null check here and in the method block, so it
            // must be set.
            first += GD(Sgfhead.SerialNumberOfInvestigationProbe) + FieldTest.ProbeCertificate.SerialNumber.ToString(StringCulture);
            string second = "£\r\n";
            second += GD(Sgfmethod.ApplicationClass, true) + " ";
            second += GD(Sgfmethod.FilterPosition) + FieldTest.FilterPosition;
            second += GD(Sgfmethod.FluidTypeInFilter) + FieldTest.FilterFluid;
            second += GD(Sgfmethod.FilterType) + FieldTest.FilterType;
            // Casting to decimal before formatting avoids exponent notation: a double of 0.00001
            // prints as "1E-05", while its decimal prints as "0.00001".
            second += GD(Sgfmethod.AreaFactorTip) + ((decimal)FieldTest.ProbeCertificate.AreaFactorA).ToString(CultureInfo.InvariantCulture);
            second += GD(Sgfmethod.AreaFactorSleeve) + ((decimal)FieldTest.ProbeCertificate.AreaFactorB).ToString(CultureInfo.InvariantCulture);
            second += GD(Sgfmethod.AreaTip) + ((decimal)FieldTest.ProbeCertificate.AreaPoint).ToString(CultureInfo.InvariantCulture);
            second += GD(Sgfmethod.AreaSleeve) + ((decimal)FieldTest.ProbeCertificate.AreaFriction).ToString(CultureInfo.InvariantCulture);
            second += GD(Sgfmethod.ScalingFactorTip) + FieldTest.ProbeCertificate.ScalingFactorPoint.ToString();
            second += GD(Sgfmethod.ScalingFactorFriction) + FieldTest.ProbeCertificate.ScalingFactorFriction.ToString();
            second += GD(Sgfmethod.ScalingFactorPorePressure) + FieldTest.ProbeCertificate.ScalingFactorPorePressure.ToString();
            second += GD(Sgfmethod.ScalingFactorTilt) + ((decimal)FieldTest.ProbeCertificate.ScalingFactorTilt).ToString(CultureInfo.InvariantCulture);
            second += GD(Sgfmethod.ScalingFactorTemperature) + ((decimal)FieldTest.ProbeCertificate.ScalingFactorTemperature).ToString(CultureInfo.InvariantCulture);
            second += GD(Sgfmethod.CalibrationDate) + FieldTest.ProbeCalibrationDate;
            if (!string.IsNullOrEmpty(FieldTest.TipAreaDown)) {
                first += GD(Sgfmethod.TipAreaDown) + FieldTest.TipAreaDown;
            }
            if (!string.IsNullOrEmpty(FieldTest.TipAreaReverse)) {
                first += GD(Sgfmethod.TipAreaReverse) + FieldTest.TipAreaReverse;
            }
            // The NaN checks do more than skip empty values: casting NaN to decimal throws
            // OverflowException, which would abort building the whole header.
            if (FieldTest.DrillingRig != null && !double.IsNaN(FieldTest.DrillingRig.ScalingFactor)) {
                second += GD(Sgfmethod.ScalingFactorForce) + ((decimal)FieldTest.DrillingRig.ScalingFactor).ToString(CultureInfo.InvariantCulture);
            }
            if (FieldTest.ConductivityAdapter != null) {
                if (!double.IsNaN(FieldTest.ConductivityAdapter.ScalingFactorA)) {
                    second += GD(Sgfmethod.CondFactorA) + ((decimal)FieldTest.ConductivityAdapter.ScalingFactorA).ToString(CultureInfo.InvariantCulture);
                }
                if (!double.IsNaN(FieldTest.ConductivityAdapter.ScalingFactorB)) {
                    second += GD(Sgfmethod.CondFactorB) + ((decimal)FieldTest.ConductivityAdapter.ScalingFactorB).ToString(CultureInfo.InvariantCulture);
                }
                // A serial number of zero or less is treated as absent.
                if (FieldTest.ConductivityAdapter.SerialNumber > 0) {
                    second += GD(Sgfmethod.ConductivitySerialNumber) + FieldTest.ConductivityAdapter.SerialNumber.ToString();
                }
            }
            // Each block ends with CRLF; CreateFiles then adds '#' after the CPT header to close
            // it.
            return first
                + "\r\n"
                + second
                + "\r\n";
        }

        /// <summary>
        /// Creates the cpt and dissipation file with the header and method information as well as a # character to close the header part.
        /// </summary>
        public void CreateFiles() {
            // Both paths are checked before either file is created, so an existing file on either
            // side stops the call with an IOException before anything is written.
            foreach (string fileName in new string[] { CPTfile.FullName, dissipationFile.FullName }) {
                if (File.Exists(fileName)) {
                    throw new IOException("The file already exists and will not be overwritten:\n" + fileName);
                }
            }

            // FileMode.CreateNew also throws if a file appears between the check and the open, so
            // an existing test file is not overwritten here. This method must run before any row
            // is appended. Otherwise the append writers would create headerless files, and this
            // check would then refuse them.
            using (FileStream fsCPT = new FileStream(this.CPTfile.FullName, FileMode.CreateNew, FileAccess.Write, FileShare.None))
            using (FileStream fsDissip = new FileStream(this.dissipationFile.FullName, FileMode.CreateNew, FileAccess.Write, FileShare.None))
            using (StreamWriter swCPT = new StreamWriter(fsCPT))
            using (StreamWriter swDissip = new StreamWriter(fsDissip)) {
                // Only the CPT header is closed with '#' here. The dissipation file gets a '#'
                // before each block of samples instead: at each depth change in the live listener,
                // and once per test in the restored printer.
                swCPT.WriteLine(this.headAndMethod(MethodCode.CPT) +"#");
                swDissip.WriteLine(this.headAndMethod(MethodCode.Dissipation));
            }

        }

        /// <summary>
        /// Prints a line to the dissipation file
        /// </summary>
        /// <param name="line">The string to print</param>
        public void WriteDissipationLine(string line) {
            // Uses the same append-per-line writing and failure counting as PrintCptLine, but
            // reports no result, so a lost dissipation line stays silent until the third
            // consecutive failure.
            try {
                using (StreamWriter streamWriter = new StreamWriter(this.dissipationFile.FullName, true)) {
                    streamWriter.WriteLine(line);
                }
                fileWriteErrorCount = 0;
            } catch (Exception ex) {
                fileWriteErrorCount += 1;
                if (fileWriteErrorCount == MaxWriteErrorsBeforeShow) {
                    MessageBox.Show($"Failed to write dissipation file {MaxWriteErrorsBeforeShow} times in a row:\n{ex.Message}", "File Write Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    fileWriteErrorCount = 0;
                }
            }
        }

        /// <summary>
        /// Creates a data row of the SGF file.
        /// </summary>
        /// <param name="probeData">The data to convert</param>
        /// <returns>A SGF form string</returns>
        protected string CreateDataLine(ProbeData probeData) {
            // KeyDepth is in millimeters. For example, 12345 becomes 12.345 and is written after
            // the depth code as "12.345", always with three decimals and a point separator.
            double depth = probeData.KeyDepth / 1000.0;
            string line = GD(SgfData.Depth, first: true) + Math.Round(depth, 3).ToString("0.000", CultureInfo.InvariantCulture);

            // Each optional column is written only for a detected channel, so all rows of one file
            // share the same columns as long as detectedChannels does not change during the test.
            if (detectedChannels.PointResistance) {
                line += GD(SgfData.Point) + Math.Round(probeData.Point, 4).ToString("0.0000", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.Friction) {
                line += GD(SgfData.Friction) + Math.Round(probeData.Friction, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.PorePressure) {
                line += GD(SgfData.PorePressure) + Math.Round(probeData.PorePressure, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.Tilt) {
                line += GD(SgfData.Tilt) + Math.Round(probeData.Tilt, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.Speed) {
                line += GD(SgfData.PenetrationSpeed) + probeData.Speed.ToString();
            }
            if (detectedChannels.Temperature) {
                line += GD(SgfData.Temperature) + Math.Round(probeData.Temperature, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.Force) {
                line += GD(SgfData.Force) + Math.Round(probeData.Force, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.Voltage) {
                line += GD(SgfData.Voltage) + Math.Round(probeData.Voltage, 2).ToString("0.00", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.Conductivity) {
                line += GD(SgfData.Conductivity) + Math.Round(probeData.Conductivity, 5).ToString("0.00000", CultureInfo.InvariantCulture);
            }
            // The timestamp always ends the data part of the row. Its pattern comes from the
            // SGFDataRow format, and it is rendered with the Swedish culture.
            line += GD(SgfData.DateTime) + probeData.DateTime.ToString(Description.Get(Constants.DateFormat.SGFDataRow), this.StringCulture);
            return line;
        }

        /// <summary>
        /// Per row there can be an SGF flags with additional information for the row.
        /// </summary>
        /// <param name="probeData">The row of data to check for sgf flags</param>
        /// <returns>A string with the SGF flags, empty string if there are none.</returns>
        protected string AppendSgfFlag(ProbeData probeData) {
            string s = "";
            // The depth-reset text is a literal rather than a GD lookup and carries its own ",T="
            // prefix. The other flags use isFlag, so each is written as a comma and its code with
            // no '='.
            if (probeData.DepthReset) {
                s += ",T=Depth reset";
            }
            if (probeData.DissipationStart) {
                s += GD(SgfFlag.DissipationStart, isFlag: true);
            }
            if (probeData.DepthUnchangedFor5Second) {
                s += GD(SgfFlag.DepthUnchangedFor5Second, isFlag: true);
            }
            if (probeData.PointResitanceAlarm)
                s += GD(SgfFlag.PointresitanceAlarm, isFlag: true);
            if (probeData.TiltDerivativeAlarm)
                s += GD(SgfFlag.TiltDerivativeAlarm, isFlag: true);
            return s;
        }

        /// <summary>
        /// Appends the zero values to the first row.
        /// </summary>
        /// <param name="probeZero">The zero values</param>
        /// <returns>Upon each zero value either an empty string or the zero value prepended by its SGF code.</returns>
        protected string AppendStartZeros(ProbeZero probeZero) {
            // Start zeros are written only for point resistance, friction and pore pressure: four
            // decimals for point resistance and one decimal for the other two.
            string s = "";
            if (detectedChannels.PointResistance) {
                s += GD(SgfData.StartZeroPointResitance) + Math.Round(probeZero.PointResistance, 4).ToString("0.0000", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.Friction) {
                s += GD(SgfData.StartZeroFriction) + Math.Round(probeZero.Friction, 1).ToString("0.0", CultureInfo.InvariantCulture);
            }
            if (detectedChannels.PorePressure) {
                s += GD(SgfData.StartZeroPorepressure) + Math.Round(probeZero.PorePressure, 1).ToString("0.0", CultureInfo.InvariantCulture);
            }
            return s;
        }

        /// <summary>
        /// Appends the zero values to the end row.
        /// </summary>
        /// <param name="probeZero">The zero values</param>
        /// <param name="probeZeroSecond">The second zero valus</param>
        /// <returns>Upon each zero value either an empty string or the zero value prepended by its SGF code.</returns>
        protected string AppendEndZeros(ProbeZero probeZero, ProbeZero probeZeroSecond) {
            string s = "";
            // Either zero set may be null, and its group is then left out. The first set comes
            // before the second, and within each set the order is point resistance, friction, pore
            // pressure.
            if (probeZero != null) {
                if (detectedChannels.PointResistance) {
                    s += GD(SgfData.EndZeroPointResitance) + Math.Round(probeZero.PointResistance, 4).ToString("0.0000", CultureInfo.InvariantCulture);
                }
                if (detectedChannels.Friction) {
                    s += GD(SgfData.EndZeroFriction) + Math.Round(probeZero.Friction, 1).ToString("0.0", CultureInfo.InvariantCulture);
                }
                if (detectedChannels.PorePressure) {
                    s += GD(SgfData.EndZeroPorePressure) + Math.Round(probeZero.PorePressure, 1).ToString("0.0", CultureInfo.InvariantCulture);
                }
            }
            if (probeZeroSecond != null) {
                if (detectedChannels.PointResistance) {
                    s += GD(SgfData.EndZeroSecondPointResitance) + Math.Round(probeZeroSecond.PointResistance, 4).ToString("0.0000", CultureInfo.InvariantCulture);
                }
                if (detectedChannels.Friction) {
                    s += GD(SgfData.EndZeroSecondFriction) + Math.Round(probeZeroSecond.Friction, 1).ToString("0.0", CultureInfo.InvariantCulture);
                }
                if (detectedChannels.PorePressure) {
                    s += GD(SgfData.EndZeroSecondPorePressure) + Math.Round(probeZeroSecond.PorePressure, 1).ToString("0.0", CultureInfo.InvariantCulture);
                }
            }
            return s;
        }

        /// <summary>
        /// Extract the description of an enum
        /// </summary>
        /// <param name="en">The enum with the description attribute</param>
        /// <param name="first">If it is the first element</param>
        /// <param name="isFlag">If the whole string is it with a <code>,</code> prefix, otherwise with a <code>=</code> suffix</param>
        /// <returns>The description prepended or appended with a <code>,</code> or a <code>=</code></returns>
        protected static string GD(Enum en, bool first = false, bool isFlag = false) {
            // Reads the DescriptionAttribute of the enum member through reflection. It returns an
            // empty string when the value is null or the member has no attribute, so a missing
            // attribute silently drops that code from the output.
            if (en == null) {
                return "";
            }

            // A combined flags value has a ToString such as "A, B" that matches no member, so it
            // also yields an empty string.
            MemberInfo[] memInfo = en.GetType().GetMember(en.ToString());

            if (memInfo != null && memInfo.Length > 0) {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0) {

                    // isFlag takes precedence over first. With the description "X", isFlag gives
                    // ",X", first gives "X=", and the default gives ",X=".
                    if (isFlag) {
                        return "," + ((DescriptionAttribute)attrs[0]).Description;
                    } else if (first) {
                        return ((DescriptionAttribute)attrs[0]).Description + "=";
                    } else {
                        return "," + ((DescriptionAttribute)attrs[0]).Description + "=";
                    }
                }
            }

            return "";
        }
    }
}
