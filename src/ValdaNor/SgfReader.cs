/*
 * Parses a field test file into a FieldTest: the text is cut at '$', '£' and '#' into header,
 * method and data sections, each split into comma tokens or lines, and SGFdecoder maps those
 * tokens onto the test's properties, probe certificate, drilling rig and conductivity adapter. The
 * data lines then become zero readings and pushing rows, and the first pushing row decides which
 * hardware channels count as present. Those flags gate the NaN checks that fill Errors. Any
 * structural failure returns early and leaves later fields unset. DeletePenetrations removes the
 * test's files derived from the same file name.
 */
using System;
using Equipment;
using System.IO;
using System.Linq;
using SGF;
using Comment;
using System.Collections.Generic;
using ValdaNor.Equipment;
using ValdaNor.Equipment.ProbeSpace;
using ValdaNor.FullFlow;
using ValdaNor.SGF;
using Equipment.Probespace;

namespace ValdaNor
{
    public class SgfReader
    {

        /// <summary>
        /// The constructor returns right after adding a structural error, so at most one of
        /// NoStartHead, NoEndHead, NoEndMethod or NoPushingData appears, and only as the last
        /// entry.
        /// </summary>
        public List<SgfReadResultError> Errors { get; } = new List<SgfReadResultError>();
        /// <summary>
        /// Filled by CheckChannels from the first pushing row only; it is not updated when the
        /// constructor returns early or the pushing list is empty.
        /// </summary>
        public DetectedHardwareChannel DetectedHardwareChannels { get; } = new DetectedHardwareChannel();

        /// <summary>
        /// Both readers are created at the end of the constructor and stay null whenever it returns
        /// early on a structural error.
        /// </summary>
        public DissipationReader DissipationReader;
        public FullFlowReader FullFlowReader;
        /// <summary>
        /// Built with the certificate's two area factors, so the method section must be decoded
        /// before the pushing rows are converted.
        /// </summary>
        private SGFdataDecoder fastSgfDecoder;

        public FieldTest FieldTest = new FieldTest();

        public List<CommentCode> StopComments;

        public SgfReader(FileInfo fileName)
        {
            // A separate FileInfo for the same path, so the test does not share the caller's
            // instance; DeletePenetrations derives its file names from it.
            FieldTest.fileName = new FileInfo(fileName.FullName);

            // The whole file is read into memory as one string, and every section marker is
            // searched in it.
            string datafile = File.ReadAllText(fileName.FullName);

            var startHeadIdx = datafile.IndexOf("$", StringComparison.OrdinalIgnoreCase) + 1; // +1, damit nicht mit '$' vergleichen wird
            // IndexOf gives -1 when no '$' exists, and the +1 turns that into 0, which is why the
            // test is against 0 rather than -1. Example: '$' at index 0 gives startHeadIdx 1, the
            // first header character.
            if (startHeadIdx == 0)
            {
                Errors.Add(SgfReadResultError.NoStartHead);
                return;
            }
            // The header ends at the first '£' after its start; its comma tokens are trimmed and
            // empty ones dropped.
            var endHeadIdx = datafile.IndexOf("£", startHeadIdx, StringComparison.OrdinalIgnoreCase);
            if (endHeadIdx == -1)
            {
                Errors.Add(SgfReadResultError.NoEndHead);
                return;
            }
            //Kopfdaten
            string[] head = datafile.Substring(startHeadIdx, endHeadIdx - startHeadIdx).Split(',').Select(item => item.Trim()).Where(item => !string.IsNullOrEmpty(item)).ToArray();

            var startMethodIdx = endHeadIdx + 1;  // +1, damit nicht mit '£' vergleichen wird
            // Method fields run up to the first '#' after the header; a missing '#' here is fatal,
            // unlike the end of the data below.
            var endMethodIdx = datafile.IndexOf("#", startMethodIdx, StringComparison.OrdinalIgnoreCase);
            if (endMethodIdx == -1)
            {
                Errors.Add(SgfReadResultError.NoEndMethod);
                return;
            }
            //Eichdaten
            string[] method = datafile.Substring(startMethodIdx, endMethodIdx - startMethodIdx).Split(',').Select(item => item.Trim()).Where(item => !string.IsNullOrEmpty(item)).ToArray();

            var startDataIdx = endMethodIdx + 1; // +1, damit nicht mit '#' vergleichen wird
            // A second '#' closes the data and anything after it is ignored. Lines are split on
            // CRLF or LF with blank lines removed, so the line count excludes empty lines.
            var endDataIdx = datafile.IndexOf("#", startDataIdx, StringComparison.OrdinalIgnoreCase);
            if (endDataIdx == -1)
                endDataIdx = datafile.Length; //Alle Daten verwenden, wenn kein # Symbol für Stop gefunden wird.

            // Ganzes Datensegment:

            List<string> dataSegment = datafile.Substring(startDataIdx, endDataIdx - startDataIdx).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

            //Felder der Datei
            FieldTest.Dform = SGFdecoder.Decode(Sgfhead.Dform, head); 

            // Sgfhead keys are decoded against the header tokens and Sgfmethod keys against the
            // method tokens.
            FieldTest.ProjectName = SGFdecoder.Decode(Sgfhead.NamePlaceForProject, head);
            FieldTest.MethodCode = SGFdecoder.Decode(Sgfhead.MethodCode, head);
            FieldTest.ProjectNumber = SGFdecoder.Decode(Sgfhead.ProjectNumber, head);
            FieldTest.StartTime = SGFdecoder.Decode(Sgfhead.Date, head);
            FieldTest.OperatorName = SGFdecoder.Decode(Sgfhead.Operator, head);
            FieldTest.Borehole = SGFdecoder.Decode(Sgfhead.Borehole, head);
            FieldTest.SurveyingInDifferentOrder = SGFdecoder.Decode(Sgfhead.SurveyingIndifferentOrder, head);
            FieldTest.PositionSurveyingX = SGFdecoder.Decode(Sgfhead.PositionSurveyingX, head);
            FieldTest.PositionSurveyingY = SGFdecoder.Decode(Sgfhead.PositionSurveyingY, head);
            FieldTest.PositionSurveyingZ = SGFdecoder.Decode(Sgfhead.PositionSurveyingZ, head);
            FieldTest.LengthSurveyingLeft = SGFdecoder.Decode(Sgfhead.LengthSurveyingLeft, head);
            FieldTest.LengthSurveyingRight = SGFdecoder.Decode(Sgfhead.LengthSurveyingRight, head);
            FieldTest.LengthSurveyingLevel = SGFdecoder.Decode(Sgfhead.LengthSurveyingLevel, head);
            FieldTest.CasingDimension = SGFdecoder.Decode(Sgfhead.CasingDimension, head);
            FieldTest.WaterJob = SGFdecoder.Decode(Sgfhead.WaterJob, head);
            // The decoded predrilling depth is multiplied by 1000 and truncated to an int, e.g.
            // 1.2345 becomes 1234.
            FieldTest.Predrilling = (int)(SGFdecoder.DecodeValue(Sgfhead.DepthOfPredrilling, head) * 1000);
            FieldTest.FilterPosition = SGFdecoder.Decode(Sgfmethod.FilterPosition, method);
            FieldTest.FilterFluid = SGFdecoder.Decode(Sgfmethod.FluidTypeInFilter, method);
            FieldTest.FilterType = SGFdecoder.Decode(Sgfmethod.FilterType, method);
            // The certificate mixes sections: its serial number comes from the header, while the
            // area and scaling factors come from the method tokens. Its area factors A and B later
            // feed the data decoder and both readers.
            FieldTest.ProbeCertificate = new ProbeCertificate
            {
                AreaFactorA = SGFdecoder.DecodeValue(Sgfmethod.AreaFactorTip, method),
                AreaFactorB = SGFdecoder.DecodeValue(Sgfmethod.AreaFactorSleeve, method),
                SerialNumber = (int)SGFdecoder.DecodeValue(Sgfhead.SerialNumberOfInvestigationProbe,head),
                ScalingFactorTilt = SGFdecoder.DecodeValue(Sgfmethod.ScalingFactorTilt, method),
                ScalingFactorTemperature = SGFdecoder.DecodeValue(Sgfmethod.ScalingFactorTemperature, method),
                AreaPoint = SGFdecoder.DecodeValue(Sgfmethod.AreaTip, method),
                AreaFriction = SGFdecoder.DecodeValue(Sgfmethod.AreaSleeve, method),
                ScalingFactorPoint = SGFdecoder.DecodeValue(Sgfmethod.ScalingFactorTip, method),
                ScalingFactorFriction = SGFdecoder.DecodeValue(Sgfmethod.ScalingFactorFriction, method),
                ScalingFactorPorePressure = SGFdecoder.DecodeValue(Sgfmethod.ScalingFactorPorePressure, method)
            };
            // The global prefix picks the Equipment namespace at root level rather than one
            // resolved inside ValdaNor.
            FieldTest.DrillingRig = new global::Equipment.DrillingRig
            {
                // The rig serial number is read from the header and its force scaling factor from
                // the method section; the int cast truncates the serial number.
                SerialNumber = (int)SGFdecoder.DecodeValue(Sgfhead.DrillRig, head),
                ScalingFactor = SGFdecoder.DecodeValue(Sgfmethod.ScalingFactorForce, method)
            };
            // The adapter receives the Decode results for serial number and both factors, not
            // numeric DecodeValue results.
            FieldTest.ConductivityAdapter = new global::Equipment.ConductivityAdapter(SGFdecoder.Decode(Sgfmethod.ConductivitySerialNumber, method), SGFdecoder.Decode(Sgfmethod.CondFactorA, method), SGFdecoder.Decode(Sgfmethod.CondFactorB, method));

            //Pushing lesen
            if (dataSegment.Count < 2)
            {
                // At least two lines are needed because the first line supplies the start zero
                // readings and the last line the end zero readings.
                Errors.Add(SgfReadResultError.NoPushingData);
                return;
            }
            string[] StartZeroData = dataSegment.First().Split(',').Select(item => item.Trim()).Where(item => !string.IsNullOrEmpty(item)).ToArray();
            // Start zero values come from the first data line; the timestamp is a default DateTime
            // because no time is decoded here.
            FieldTest.Start = new ProbeZero(SGFdecoder.DecodeValue(SgfData.StartZeroPointResitance, StartZeroData), SGFdecoder.DecodeValue(SgfData.StartZeroFriction, StartZeroData), SGFdecoder.DecodeValue(SgfData.StartZeroPorepressure, StartZeroData), new DateTime());

            string[] EndZeroData = dataSegment.Last().Split(',').Select(item => item.Trim()).Where(item => !string.IsNullOrEmpty(item)).ToArray();
            // The last data line carries two sets of end zero values, stored as End and EndSecond.
            FieldTest.End = new ProbeZero(SGFdecoder.DecodeValue(SgfData.EndZeroPointResitance, EndZeroData), SGFdecoder.DecodeValue(SgfData.EndZeroFriction, EndZeroData), SGFdecoder.DecodeValue(SgfData.EndZeroPorePressure, EndZeroData), new DateTime());
            FieldTest.EndSecond = new ProbeZero(SGFdecoder.DecodeValue(SgfData.EndZeroSecondPointResitance, EndZeroData), SGFdecoder.DecodeValue(SgfData.EndZeroSecondFriction, EndZeroData), SGFdecoder.DecodeValue(SgfData.EndZeroSecondPorePressure, EndZeroData), new DateTime());

            fastSgfDecoder = new SGFdataDecoder(FieldTest.ProbeCertificate.AreaFactorA, FieldTest.ProbeCertificate.AreaFactorB);
            // The full data segment, including the first and last lines already used for zero
            // readings, is handed to the decoder to build the pushing rows.
            FieldTest.Pushing = fastSgfDecoder.ToProbeData(dataSegment);

            // Must run after Pushing is set, because the checks below depend on the channel flags
            // it fills.
            CheckChannels();

            //Checks
            if (DetectedHardwareChannels.PointResistance && double.IsNaN(FieldTest.ProbeCertificate.ScalingFactorPoint))
                Errors.Add(SgfReadResultError.ScalingPoint);
            // A missing scaling factor counts as an error only for a channel the first pushing row
            // shows as present; e.g. a test without pore pressure readings ignores a NaN pore
            // pressure factor.
            if (DetectedHardwareChannels.Friction && double.IsNaN(FieldTest.ProbeCertificate.ScalingFactorFriction))
                Errors.Add(SgfReadResultError.ScalingFriction);
            if (DetectedHardwareChannels.PorePressure && double.IsNaN(FieldTest.ProbeCertificate.ScalingFactorPorePressure))
                Errors.Add(SgfReadResultError.ScalingPorePressure);
            // Start zeros are validated per channel in the same way, so a channel absent from the
            // first row is never reported even if its zero value is NaN.
            if (DetectedHardwareChannels.PointResistance && double.IsNaN(FieldTest.Start.PointResistance))
                Errors.Add(SgfReadResultError.StartZeroPoint);
            if (DetectedHardwareChannels.Friction && double.IsNaN(FieldTest.Start.Friction))
                Errors.Add(SgfReadResultError.StartZeroFriction);
            if (DetectedHardwareChannels.PorePressure && double.IsNaN(FieldTest.Start.PorePressure))
                Errors.Add(SgfReadResultError.StartZeroPorePressure);

            // Both readers receive the original FileInfo and the certificate's area factors, the
            // same factors given to the pushing decoder.
            DissipationReader = new DissipationReader(fileName, FieldTest.ProbeCertificate.AreaFactorA, FieldTest.ProbeCertificate.AreaFactorB);

            FullFlowReader = new FullFlowReader(fileName, FieldTest.ProbeCertificate.AreaFactorA, FieldTest.ProbeCertificate.AreaFactorB);
        }

        /// <summary>
        /// Deletes the test's files (.cpt, .dpt, .log, .logx) so that it can start anew. When a file
        /// cannot be deleted the rows stay.
        /// </summary>
        public void DeletePenetrations()
        {
            try
            {
                // Path.ChangeExtension swaps only the last extension of the test's file name for
                // each type's extension. File.Delete does not fail on an absent file, so only a
                // file that exists but cannot be removed stops the loop, and the files after it
                // are then left untouched.
                foreach (var type in new[] { FileType.Cpt, FileType.Dissipation, FileType.Log, FileType.Logx })
                    File.Delete(Path.ChangeExtension(FieldTest.fileName.FullName, type.Get()));
                // Reached only when every delete succeeded; any exception is swallowed, so callers
                // get no signal that deletion failed.
                FieldTest.Pushing.Clear();
            }
            catch (Exception)
            {
            }
        }

        private void CheckChannels()
        {
            // With no pushing rows every flag keeps its initial value.
            if (!FieldTest.Pushing.Any())
                return;

            // Only the first row is inspected: a channel counts as present when its value there is
            // not NaN, so a channel that only starts reporting later in the test is treated as
            // absent.
            int index = 0;
            DetectedHardwareChannels.Depth = !double.IsNaN(FieldTest.Pushing[index].Depth);
            DetectedHardwareChannels.PointResistance = !double.IsNaN(FieldTest.Pushing[index].Point);
            DetectedHardwareChannels.Friction = !double.IsNaN(FieldTest.Pushing[index].Friction);
            DetectedHardwareChannels.PorePressure = !double.IsNaN(FieldTest.Pushing[index].PorePressure);
            DetectedHardwareChannels.Tilt = !double.IsNaN(FieldTest.Pushing[index].Tilt);
            DetectedHardwareChannels.Speed = !double.IsNaN(FieldTest.Pushing[index].Speed);
            DetectedHardwareChannels.Voltage = !double.IsNaN(FieldTest.Pushing[index].Voltage);
            DetectedHardwareChannels.Temperature = !double.IsNaN(FieldTest.Pushing[index].Temperature);
            DetectedHardwareChannels.Force = !double.IsNaN(FieldTest.Pushing[index].Force);
            DetectedHardwareChannels.Conductivity = !double.IsNaN(FieldTest.Pushing[index].Conductivity);
        }
    }
}
