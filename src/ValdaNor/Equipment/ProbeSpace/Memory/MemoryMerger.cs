/*
 * Rebuilds a probe test from its logs. It reads a restore log, a penetration log and, optionally,
 * a probe memory file. It then pairs each penetration log line with the memory row closest in time
 * and converts the raw channel counts into calibrated values. From these it assembles start and
 * end zeros, penetration samples at key depths and dissipation tests, and passes them to
 * SgfPrinterRestored. All state is static: ReadLogAndMemory must run first, because
 * SyncLogAndMemory relies on the readers, settings and memory file it stores. During the sync
 * loop, CalculateValue reads _decodingState, _probeZeros and isReversing as the loop sets them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Equipment.Probespace;
using global::Memory;
using ValdaNor.Logging;
using ValdaNor.ProbeSpace.Memory;
using ValdaNor.Resource.Memory;
using ProbeMemoryHandler = Equipment.Probespace.ProbeMemoryHandler;

namespace ValdaNor.Equipment.ProbeSpace.Memory
{
    /// <summary>
    /// All members are static, so each ReadLogAndMemory or SyncLogAndMemory call overwrites what
    /// the previous call left behind.
    /// </summary>
    public static class MemoryMerger
    {
        /// <summary>
        /// Decoding state of the log line currently being converted; CalculateValue uses it to
        /// decide whether the start zero is subtracted from a raw count.
        /// </summary>
        private static DecodingState _decodingState;
        /// <summary>
        /// Recreated at the start of each sync; once the start zero finishes, CalculateValue
        /// subtracts StartDigital from raw counts, and while it is null the ?. chains make the
        /// offset 0.
        /// </summary>
        private static ProbeZeroBundle _probeZeros;
        /// <summary>
        /// Running maximum of computed point resistance, raised in CalculateValue and reset to 0 on
        /// each depth reset and after each key-depth sample.
        /// </summary>
        private static double HighestPointPressure;

        #region Events

        /// <summary>
        /// Raised with a null sender for every stage and failure, carrying either a
        /// MemoryMergeStatus or a free-text message.
        /// </summary>
        public static event EventHandler<MemoryMergeEventArgs> OnMergeUpdate;

        public static event EventHandler<MemoryMergeDownloadEventArgs> OnMemoryFileNotFound;
        #endregion Events

        /// <summary>
        /// Replaced by a new empty list on every ReadLogAndMemory call and null before the first
        /// one, so IsDecodedOK needs a read to have happened.
        /// </summary>
        public static List<MergeError> MergeErrors { get; private set; }


        /// <summary>
        /// Returns a zero TimeSpan when no memory file has been loaded.
        /// </summary>
        public static TimeSpan TimeDiffFromFile
        {
            get
            {
                return MemoryFile?.TimeDiff ?? new TimeSpan();
            }
        }

        public static string MergeFailureReason { get; private set; }

        public static bool UseMemory { get; private set; }
        public static bool IsDecodedOK => !MergeErrors.Any();
        public static SgfReader SgfReader { get; private set; }
        public static ValdaNor.Log.PenetrationLogReader PenetrationLogReader { get; private set; }
        
        public static ValdaNor.Log.RestoreLogX RestoreLogX { get; private set; }
        public static MemoryFile MemoryFile { get; private set; }

        /// <summary>
        /// Groups the penetration log lines by calendar day using the "yyyy MM dd" key, so two
        /// lines on one day and one on the next give two keys; needs PenetrationLogReader to be
        /// set.
        /// </summary>
        public static List<string> DatesAvailableFromLog =>
            PenetrationLogReader.FileContent.GroupBy(x => x.DT.ToString("yyyy MM dd"))
                .ToDictionary(c => c.Key, c => c.ToList()).Keys.ToList();

        /// <summary>
        /// Null until a read with memory enabled has filled memoryGrouped.
        /// </summary>
        public static List<string> DatesAvailableFromMemory => memoryGrouped.Keys.ToList();



        /// <summary>
        /// Memory rows keyed by day in the same "yyyy MM dd" format as DatesAvailableFromLog, so
        /// keys from both lists can be compared directly.
        /// </summary>
        private static Dictionary<string, List<MemoryFileRow>> memoryGrouped;

        /// <summary>
        /// Concatenates the rows of each requested day in the given order; a null list gives an
        /// empty result, a repeated day adds its rows twice, and a day missing from memoryGrouped
        /// makes the dictionary indexer throw.
        /// </summary>
        public static List<MemoryFileRow> GetDataForDates(List<string> dates)
        {
            var result = new List<MemoryFileRow>();
            dates?.ForEach(x => result.AddRange(memoryGrouped[x]));
            return result;
        }


        /// <summary>
        /// Reads the restore log, the penetration log and, optionally, the probe memory file.
        /// </summary>
        public static bool ReadLogAndMemory(SgfReader sgfReader, bool useMemory = true)
        {

            // Order matters: the restore log must be read first because the penetration log reader
            // is built from it, and the memory search needs the SGF push times. Each failing step
            // raises an event and returns false, and most steps also record a MergeError.
            UseMemory = useMemory;
            MergeErrors = new List<MergeError>();

            SgfReader = sgfReader;
            // Only this line tolerates a null reader; the next line dereferences
            // SgfReader.FieldTest directly, so sgfReader must not be null.
            FileInfo fileInfo = SgfReader?.FieldTest?.fileName;

            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(SgfReader.FieldTest.fileName.Name));

            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.LogXRead));
            RestoreLogX = ValdaNor.Log.RestoreLogXHandler.ReadRestoreLogX(fileInfo);
            if (RestoreLogX == null)
            {
                OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.LogXDecodeFailed));
                MergeErrors.Add(MergeError.RestoreLogX);
                return false;
            }

            // Enum.IsDefined rejects numeric transmission values that match no member of
            // Transmission.
            if (!Enum.IsDefined(typeof(Transmission), RestoreLogX.Transmission))
            {
                OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs($"Transmission not supported"));
                MergeErrors.Add(MergeError.RestoreLogX);
                return false;
            }

            if (RestoreLogX.Transmission == Transmission.CableRdall)
            {
                OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs($"Cable Rdall transmission not supported yet"));
                MergeErrors.Add(MergeError.RestoreLogX);
                return false;
            }
            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.LogXDecodedOK));

            // These restore-log settings are copied into static properties that CalculateValue
            // reads while the sync loop runs.
            IsBidirectionalPenetration = RestoreLogX.DepthEncoderMode == DepthEncoderMode.Bidirectional;

            FullFlowCorrectionFactorDownward = RestoreLogX.FFlA;
            FullFlowCorrectionFactorReverse = RestoreLogX.FFlB;
            ForceZero = RestoreLogX.ForceZero;

            if (SgfReader != null && RestoreLogX != null)
            {
                // Errors already collected by the SGF reader stop the read here without an event
                // or a MergeError entry.
                if (SgfReader.Errors.Count > 0)
                {
                    return false;
                }

                OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.LogfileRead));
                PenetrationLogReader = new ValdaNor.Log.PenetrationLogReader(fileInfo, RestoreLogX);

                // A log with no lines and a log with no logging messages are both treated as a
                // decode failure.
                if (!PenetrationLogReader.FileContent.Any())
                {
                    OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.LogFileDecodeFailed));
                    MergeErrors.Add(MergeError.PenetrationLog);
                    return false;
                }

                if (!PenetrationLogReader.LoggingMessages.Any())
                {
                    OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.LogFileDecodeFailed));
                    MergeErrors.Add(MergeError.PenetrationLog);
                    return false;
                }
            }
            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.LogFileDecodedOK));

            // In log-only mode the read ends here, and MemoryFile and memoryGrouped keep whatever
            // an earlier call stored.
            if (!UseMemory)
                return true;

            MemoryFileInfo memoryFileInfo = null;
            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.MemoryFileInfoSearch));
            Console.WriteLine("CheckIfMemoryFileIsAvailable");
            // The memory file is located from the probe certificate serial number and the start
            // and end times of pushing; a null result means no matching file.
            memoryFileInfo = ProbeMemoryHandler.CheckIfMemoryFileIsAvailable(SgfReader.FieldTest.ProbeCertificate.SerialNumber, SgfReader.FieldTest.StartPushing, SgfReader.FieldTest.EndPushing);
            if (memoryFileInfo == null)
            {
                MergeErrors.Add(MergeError.MemoryFileInfo);
                OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.MemoryFileInfoNotFound));
                return false;
            }
            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.MemoryFileRead));
            Console.WriteLine("MemoryFileIsAvailable");

            MemoryFile = new ProbeSpace.Memory.MemoryFile(memoryFileInfo);

            if (MemoryFile == null)
            {
                MergeErrors.Add(MergeError.MemoryFile);
                return false;
            }

            // Groups memory rows by day for DatesAvailableFromMemory and GetDataForDates.
            memoryGrouped = MemoryFile.Data.GroupBy(x => x.DT.ToString("yyyy MM dd"))
                .ToDictionary(c => c.Key, c => c.ToList());

            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MemoryMergeStatus.MemoryFileDecodedOK));

            return true;
        }

        private static double AverageLastSeconds(List<TimeStampedValue> values, int seconds)
        {
            if (values == null || values.Count == 0)
                return double.NaN;

            var endTime = values[values.Count - 1].TimeStamp;
            var startTime = endTime.AddSeconds(-seconds);

            return values
                .Where(x => x.TimeStamp >= startTime && x.TimeStamp <= endTime)
                .Average(x => x.ValueDigital);
        }
        /// <summary>
        /// Largest gap allowed between a log line and the offset memory timestamp. For example,
        /// with a zero offset, a row at 12.300 s and a log line at 12.900 s differ by 600 ms and
        /// are rejected.
        /// </summary>
        const double MaxTimeDiffMs = 500.0;

        /// <summary>
        /// Set from the restore log's depth encoder mode. When true, decreasing depth is accepted
        /// and key depths step in both directions.
        /// </summary>
        public static bool IsBidirectionalPenetration { get; set; } = false;


        /// <summary>
        /// Works in two passes. The first pairs each non-message log line with a memory row, adding
        /// timeSpan to memory timestamps. The second walks the pairs to build zeros, key-depth
        /// penetration samples and dissipation tests, then writes the restored output. A false
        /// return comes with MergeFailureReason set and an event raised.
        /// </summary>
        public static bool SyncLogAndMemory(TimeSpan timeSpan, bool createMatchfile = false)
        {
            MergeFailureReason = null;

            #region Match the different records from Log and Memory
            int? prevDepth = null;
            // Passed by ref, so each search starts from where the previous one ended; this relies
            // on log lines and memory rows both being in time order.
            int memorySearchStart = 1;
            var matchedLines = new List<MemoryLogMatchLine>();
            foreach (var item in PenetrationLogReader.FileContent)
            {
                if (!item.IsLoggingMessageLine)
                {
                    // The depth-decrease check only applies to lines that carry penetration depth:
                    // Logging, LoggingPaused and Dissipation.
                    if (item.DecodingState == DecodingState.Logging || item.DecodingState == DecodingState.LoggingPaused || item.DecodingState == DecodingState.Dissipation)
                    {
                        // Logs without a calculated depth column in a one-way test abort when
                        // depth drops, for example from 1200 to 50, because the counter reset
                        // cannot be told apart from a real move.
                        if (!item.HasCalculatedDepthColumn
                            && !IsBidirectionalPenetration
                            && prevDepth != null
                            && item.Depth < prevDepth.Value)
                        {
                            MergeFailureReason =
                                "Cannot restore this legacy log: the depth decreases in a test that is not bidirectional. "
                                + "A depth counter reset cannot be reconstructed reliably.";
                            OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MergeFailureReason));
                            return false;
                        }

                        prevDepth = item.Depth;
                    }

                    //If log has calculated depth - do not accept that the calculation failed
                    if (item.HasCalculatedDepthColumn && item.CalculatedDepth == null)
                        continue;
                    MemoryFileRow foundRow = null;
                    // In log-only mode no search is made, so MemoryLine stays null for every pair.
                    if (UseMemory && TryFindClosestMemoryRow(timeSpan, MemoryFile.Data, ref memorySearchStart, item, out var closestMemoryFileRow, out var timeDiffMs))
                    {
                        foundRow = closestMemoryFileRow;
                    }

                    var matchLine = new MemoryLogMatchLine() { LogLine = item, MemoryLine = foundRow , UsedLetter = item.StartLetter};
                    // A Z line has no known channel pair; when a memory row matched, its letter is
                    // written back into the log line itself and the pair is flagged as restored.
                    if (item.StartLetter == InterfaceLineStartLetter.Z && foundRow != null)
                    {
                        item.StartLetter = foundRow.Letter;
                        matchLine.UsedLetter = foundRow.Letter;
                        matchLine.LetterWasRestoredFromMemory = true;
                    }

                    matchedLines.Add(matchLine);
                }
            }
            //matchedLines now contains good matches.
            if (createMatchfile)
                File.WriteAllLines(Path.ChangeExtension(SgfReader.FieldTest.fileName.FullName, ".memorymatch.csv"), new[] { MemoryLogMatchLine.CsvHeader }.Concat(matchedLines.Select(x => x.ToCsv())));
            #endregion Match the different records from Log and Memory

            // Fails when no line survived, or in memory mode when not a single line found a row
            // within MaxTimeDiffMs.
            if (matchedLines.Count == 0 || (UseMemory && matchedLines.All(x => x.MemoryLine == null)))
            {
                MergeFailureReason = $"No memory row lies within {MaxTimeDiffMs} ms of a log line: check the memory time offset.";
                OnMergeUpdate?.Invoke(null, new MemoryMergeEventArgs(MergeFailureReason));
                return false;
            }
            // Seeded with the first line's state, so a test that begins in StartZero reaches the
            // start-zero completion block on the first line with a different state.
            var _previousDecodingState = matchedLines[0].LogLine.DecodingState;

            bool extendedZero = RestoreLogX.ExtendedZero;
            // An extended zero averages the last 60 seconds per channel, a normal zero the last 5.
            int zeroWindowSeconds = extendedZero ? 60 : 5;

            // One sample collector per channel, each averaging over zeroWindowSeconds; the
            // collectors are replaced whenever an end zero starts.
            _probeZeros = new ProbeZeroBundle();
            var pointZero = new ProbeChannelZero(zeroWindowSeconds);
            var frictionZero = new ProbeChannelZero(zeroWindowSeconds);
            var porePressureZero = new ProbeChannelZero(zeroWindowSeconds);
            var temperatureZero = new ProbeChannelZero(zeroWindowSeconds);
            var tiltZero = new ProbeChannelZero(zeroWindowSeconds);


            // _pd carries values across lines: each letter updates only its own two channels, so a
            // stored sample holds the latest value of every channel seen so far.
            ProbeData _pd = new ProbeData();

            // The speed filters are static, so they are cleared to keep samples from an earlier
            // run out of this one.
            FeedingSpeedHandler.Clear();
            SpeedCalculator.Clear();

            // previousDepthDelta is the offset between true depth and counter depth; a change in
            // it marks a counter reset or a new calculated offset.
            int previousDepthDelta = 0;
            int previousDepth = 0;
            bool hasSomethingBeenLogged = false;

            int previousDepthWhenEvenDepthDeltaIsCalculated = 0;
            List<ProbeData> _subsegmentPenetrationCalculatedData = new List<ProbeData>();
            List<ProbeData> _dissipationCalculatedData = new List<ProbeData>();
            List<DissipationTest> _dissipationCalculatedDataFinal = new List<DissipationTest>();

            var _penetrationCalculatedData = new List<ProbeData>();

            // The suffix is "_MEM" or "_LOG" followed by the current local time as 14 digits; the
            // zero text file and the printed restored file share it.
            var restoredFileSuffix = (UseMemory ? "_MEM" : "_LOG")
                + DateTime.Now.ToString("yyyyMMddHHmmss", new System.Globalization.CultureInfo("sv"));
            var sgfName = Path.GetFileNameWithoutExtension(SgfReader.FieldTest.fileName.FullName);

            // The zero text file goes in the SGF file's directory, named from the SGF name plus
            // the suffix with a ".txt" extension.
            var zeroFilePath = SgfReader.FieldTest.fileName.DirectoryName + "\\" + sgfName + restoredFileSuffix + ".txt";

            // Defaults to 20 when the restore log gives no interval; 0 switches to storing a
            // sample at every depth change.
            var keySampleIntervall = RestoreLogX.LoggingInterval ?? 20;
            // Records whether a second end zero was completed; if not, the second end zero is
            // taken after the loop from the current collectors.
            bool endzero3 = false;
            MemoryLogMatchLine lastLine = null;
            foreach (var item in matchedLines)
            {
                #region Complete the list of penetration data
                var previousDecodingStateForSubSegment = _previousDecodingState;
                lastLine = item;
                InterfaceLineStartLetter startLetter;
                if (UseMemory)
                    startLetter = item.UsedLetter;
                else
                    startLetter = item.LogLine.StartLetter;

                _decodingState = item.LogLine.DecodingState;
                // A line is converted only if its letter is known and, in memory mode, a row
                // matched. Skipped lines also skip every state-transition check, so a transition
                // is noticed on the next converted line.
                if (UseMemory ? item.MemoryLine != null && startLetter != InterfaceLineStartLetter.Z : startLetter != InterfaceLineStartLetter.Z)
                {
                    var DT = item.LogLine.DT;

                    // The raw counts come from the memory row in memory mode and from the log line
                    // otherwise; time, speed and depth always come from the log.
                    var rawChannel1 = UseMemory ? item.MemoryLine.Position1 : item.LogLine.Position1;
                    var rawChannel2 = UseMemory ? item.MemoryLine.Position2 : item.LogLine.Position2;

                    var Speed = item.LogLine.Speed;
                    var feedingSpeed = item.LogLine.Speed;
                    var Depth = item.LogLine.Depth;
                    // Without a calculated column, true depth is counter depth plus predrilling:
                    // depth 350 with predrilling 100 gives 450 and a depthDelta of 100.
                    var trueDepth = item.LogLine.HasCalculatedDepthColumn ? item.LogLine.CalculatedDepth.Value : Depth + SgfReader.FieldTest.Predrilling;


                    int depthDelta = trueDepth - Depth;

                    // The first converted line, or any change in depthDelta, starts a new segment:
                    // the subsegment, speed filters and peak point are cleared, and _pd is flagged
                    // as a depth reset except on the first line.
                    if (!hasSomethingBeenLogged || depthDelta != previousDepthDelta)
                    {
                        bool hasBeenSet = hasSomethingBeenLogged;
                        hasSomethingBeenLogged = true;

                        previousDepthDelta = depthDelta;
                        previousDepth = previousDepthDelta;
                        previousDepthWhenEvenDepthDeltaIsCalculated = previousDepthDelta;

                        _subsegmentPenetrationCalculatedData.Clear();
                        SpeedCalculator.Clear();
                        FeedingSpeedHandler.Clear();
                        HighestPointPressure = 0.0;

                        _pd.DepthReset = hasBeenSet;

                    }

                    // Filtered mode smooths the logged speed, Calculated mode derives speed from
                    // time and true depth, and any other mode keeps the raw logged speed.
                    if (UserSettings.UserSettingsHandler.SpeedMode == SpeedMode.Filtered)
                        feedingSpeed = FeedingSpeedHandler.AddSpeed(Speed);

                    if (UserSettings.UserSettingsHandler.SpeedMode == SpeedMode.Calculated)
                        feedingSpeed = SpeedCalculator.AddSample(DT, trueDepth);

                    // Depth and speed change only in Logging and Dissipation, so paused and zero
                    // lines keep the previous values in _pd.
                    if (_decodingState == DecodingState.Logging || _decodingState == DecodingState.Dissipation)
                    {
                        _pd.Depth = trueDepth;
                        _pd.Speed = feedingSpeed;
                    }

                    // Set before the channel switch, so CalculateValue picks the reverse or
                    // downward full-flow factor for this line's point value.
                    isReversing = trueDepth < previousDepth;

                    //and then analyze the data 
                    if (_previousDecodingState == DecodingState.StartZero && _decodingState != DecodingState.StartZero)
                    {
                        _previousDecodingState = _decodingState;

                        _probeZeros.StartDigital = new ProbeZero(pointZero.AverageDigital(), frictionZero.AverageDigital(), porePressureZero.AverageDigital(), DT);

                        _probeZeros.StartCalculated = new ProbeZero(pointZero.Average(), frictionZero.Average(), porePressureZero.Average(), DT);

                        if (extendedZero)
                        {
                            // The start zero passes "" as the zero number, so it gets the start
                            // zero section label and no column-name suffix.
                            ExtendedZero.CreateZeroTextAndWriteToFile(zeroFilePath, pointZero, frictionZero, porePressureZero, tiltZero, temperatureZero,
                                    SgfReader.DetectedHardwareChannels, "");
                        }
                    }
                    //EndZero1
                    if (_previousDecodingState != DecodingState.EndZero && _decodingState == DecodingState.EndZero)
                    {
                        _previousDecodingState = _decodingState;

                        //init for first EndTest
                        porePressureZero = new ProbeChannelZero(zeroWindowSeconds);
                        temperatureZero = new ProbeChannelZero(zeroWindowSeconds);
                        pointZero = new ProbeChannelZero(zeroWindowSeconds);
                        frictionZero = new ProbeChannelZero(zeroWindowSeconds);
                        tiltZero = new ProbeChannelZero(zeroWindowSeconds);
                    }
                    // Leaving the first end zero stores its averages, time-stamped with the
                    // current line.
                    if (_previousDecodingState == DecodingState.EndZero && _decodingState != DecodingState.EndZero)
                    {
                        _previousDecodingState = _decodingState;

                        _probeZeros.EndDigital = new ProbeZero(pointZero.AverageDigital(), frictionZero.AverageDigital(), porePressureZero.AverageDigital(), DT);

                        _probeZeros.EndCalculated = new ProbeZero(pointZero.Average(), frictionZero.Average(), porePressureZero.Average(), DT);


                        if (extendedZero)
                        {
                            // first zero after first EndZero
                            ExtendedZero.CreateZeroTextAndWriteToFile(zeroFilePath, pointZero, frictionZero, porePressureZero, tiltZero, temperatureZero,
                                    SgfReader.DetectedHardwareChannels, "1");
                        }
                    }
                    //EndZero2
                    if (_previousDecodingState != DecodingState.EndZeroSecond && _decodingState == DecodingState.EndZeroSecond)
                    {
                        _previousDecodingState = _decodingState;

                        // init for first second EndTest
                        porePressureZero = new ProbeChannelZero(zeroWindowSeconds);
                        temperatureZero = new ProbeChannelZero(zeroWindowSeconds);
                        pointZero = new ProbeChannelZero(zeroWindowSeconds);
                        frictionZero = new ProbeChannelZero(zeroWindowSeconds);
                        tiltZero = new ProbeChannelZero(zeroWindowSeconds);
                    }
                    // Leaving the second end zero stores its averages and sets endzero3, so the
                    // fallback after the loop is skipped.
                    if (_previousDecodingState == DecodingState.EndZeroSecond && _decodingState != DecodingState.EndZeroSecond)
                    {
                        _previousDecodingState = _decodingState;

                        _probeZeros.EndDigitalSecond = new ProbeZero(pointZero.AverageDigital(), frictionZero.AverageDigital(), porePressureZero.AverageDigital(), DT);

                        _probeZeros.EndCalculatedSecond = new ProbeZero(pointZero.Average(), frictionZero.Average(), porePressureZero.Average(), DT);
                        endzero3 = true;

                        if (extendedZero)
                        {
                            // second zero after first EndZero
                            ExtendedZero.CreateZeroTextAndWriteToFile(zeroFilePath, pointZero, frictionZero, porePressureZero, tiltZero, temperatureZero,
                                    SgfReader.DetectedHardwareChannels, "2");
                        }
                    }
                    // Samples go into the zero collectors only while the line is in StartZero,
                    // EndZero or EndZeroSecond.
                    bool isInStartOrEndZero = item.LogLine.DecodingState == DecodingState.StartZero || item.LogLine.DecodingState == DecodingState.EndZero
                        || item.LogLine.DecodingState == DecodingState.EndZeroSecond;
                    // Each letter maps raw position 1 and position 2 to a fixed pair of channels;
                    // letters not listed here leave _pd unchanged apart from the depth and speed
                    // set above.
                    switch (startLetter)
                    {
                        //A Temperature, Pore Pressure
                        case InterfaceLineStartLetter.A:
                            _pd.DateTime = new DateTime(DT.Ticks);

                            _pd.Temperature = CalculateCptValue(Channel.Temperature, rawChannel1);
                            _pd.PorePressure = CalculateCptValue(Channel.PorePressure, rawChannel2);

                            if (isInStartOrEndZero)
                            {
                                porePressureZero.AddSample(_pd.PorePressure, rawChannel2, DT);
                                temperatureZero.AddSample(_pd.Temperature, rawChannel1, DT);
                            }
                            break;

                        //B Conductivity logging records
                        case InterfaceLineStartLetter.B:
                            _pd.DateTime = new DateTime(DT.Ticks);

                            _pd.Conductivity = CalculateCptValue(Channel.Conductivity, rawChannel2);
                            break;

                        //C Cone Tip Resistance-Penetration, Cone Tip Inclination-Penetration
                        case InterfaceLineStartLetter.C:

                            _pd.DateTime = new DateTime(DT.Ticks);

                            _pd.Point = CalculateCptValue(Channel.PointResistance, rawChannel1);
                            _pd.Tilt = CalculateCptValue(Channel.TiltAngle, rawChannel2);

                            if (isInStartOrEndZero)
                            {
                                pointZero.AddSample(_pd.Point, rawChannel1, DT);
                                tiltZero.AddSample(_pd.Tilt, rawChannel2, DT);
                            }
                            break;

                        //D Pore Pressure, Supply Voltage-Penetration
                        case InterfaceLineStartLetter.D:
                            _pd.DateTime = new DateTime(DT.Ticks);

                            _pd.PorePressure = CalculateCptValue(Channel.PorePressure, rawChannel1);

                            _pd.Voltage = CalculateCptValue(Channel.Voltage, rawChannel2);
                            if (isInStartOrEndZero)
                            {
                                porePressureZero.AddSample(_pd.PorePressure, rawChannel1, DT);
                            }
                            break;

                        //E Cone Tip Resistance-Penetration, Pore Pressure-Penetration
                        case InterfaceLineStartLetter.E:
                            _pd.DateTime = new DateTime(DT.Ticks);

                            _pd.PorePressure = CalculateCptValue(Channel.PorePressure, rawChannel1);
                            _pd.Point = CalculateCptValue(Channel.PointResistance, rawChannel2);

                            if (isInStartOrEndZero)
                            {
                                porePressureZero.AddSample(_pd.PorePressure, rawChannel1, DT);
                                pointZero.AddSample(_pd.Point, rawChannel2, DT);
                            }
                            break;

                        //F Friction Sleeve- Penetration, Pore Pressure-Penetration
                        case InterfaceLineStartLetter.F:
                            _pd.DateTime = new DateTime(DT.Ticks);

                            _pd.PorePressure = CalculateCptValue(Channel.PorePressure, rawChannel1);
                            _pd.Friction = CalculateCptValue(Channel.LocalFriction, rawChannel2);

                            if (isInStartOrEndZero)
                            {
                                porePressureZero.AddSample(_pd.PorePressure, rawChannel1, DT);
                                frictionZero.AddSample(_pd.Friction, rawChannel2, DT);
                            }
                            break;
                    }
                    if (_decodingState == DecodingState.Logging)
                    {
                        _previousDecodingState = _decodingState;

                        // Whenever depth rises above the stored level the subsegment restarts;
                        // otherwise the sample is appended. The subsegment therefore holds the
                        // samples taken since depth last increased, such as the stop before a
                        // dissipation.
                        if (_pd.Depth > previousDepthWhenEvenDepthDeltaIsCalculated)
                        {
                            // some burst logging devices add time but not enough to split the segment
                            // in that case use last data in the segment as beginning in new segment
                            previousDepthWhenEvenDepthDeltaIsCalculated = _pd.Depth;
                            _subsegmentPenetrationCalculatedData.Clear();
                        }
                        else
                        {
                            _subsegmentPenetrationCalculatedData.Add(_pd);
                        }

                        // The first sample deeper than 1 is always stored, keyed at depthDelta,
                        // and previousDepth is aligned to that offset.
                        if (!_penetrationCalculatedData.Any() && _pd.Depth > 1)
                        {
                            // allow first line in penetration to be incomplete in order to true up for counter delta
                            previousDepth = depthDelta;
                            _pd.KeyDepth = depthDelta;
                            _penetrationCalculatedData.Add(_pd);
                        }
                        else if (keySampleIntervall == 0)
                        {
                            // With no interval, a sample is stored on every depth increase, or on
                            // any depth change in bidirectional tests.
                            bool isDepthIncreasingOrBidirectionalMoved = IsBidirectionalPenetration ? _pd.Depth != previousDepth : _pd.Depth > previousDepth;
                            if (isDepthIncreasingOrBidirectionalMoved)
                            {
                                _pd.KeyDepth = _pd.Depth;
                                _penetrationCalculatedData.Add(_pd);
                                previousDepth = _pd.Depth;
                                _pd.ClearFlags();
                            }
                        }
                        else
                        {
                            // One key sample is stored per interval crossed. With previousDepth
                            // 100, interval 20 and depth 145, keys 120 and 140 are stored and
                            // previousDepth becomes 140. In a bidirectional test, a later depth of
                            // 95 stores 120 and 100.
                            while (IsBidirectionalPenetration ? Math.Abs(_pd.Depth - previousDepth) >= keySampleIntervall : _pd.Depth - previousDepth >= keySampleIntervall)
                            {
                                //Change the direction of the key depth if the depth is decreasing
                                int depthDeltaDirection = _pd.Depth > previousDepth ? 1 : -1;

                                _pd.KeyDepth = previousDepth + keySampleIntervall * depthDeltaDirection;
                                _penetrationCalculatedData.Add(_pd);
                                _pd.ClearFlags();
                                previousDepth += keySampleIntervall * depthDeltaDirection;
                                HighestPointPressure = 0.0;
                            }
                        }
                    }

                    #region Dissipation Handling

                    // Start cumulative sample
                    if (previousDecodingStateForSubSegment != DecodingState.Dissipation && _decodingState == DecodingState.Dissipation)
                    {
                        _previousDecodingState = _decodingState;

                        previousDepthWhenEvenDepthDeltaIsCalculated = _pd.Depth;
                        _pd.DissipationStart = true;

                        // add previous samples to count the initial duration from pushing to beginning of dissipation
                        _dissipationCalculatedData.AddRange(_subsegmentPenetrationCalculatedData);
                    }

                    // When dissipation has started add new samples to dissipation sequence
                    if (_decodingState == DecodingState.Dissipation)
                        _dissipationCalculatedData.Add(_pd);

                    // End dissipation
                    if (previousDecodingStateForSubSegment == DecodingState.Dissipation && _decodingState != DecodingState.Dissipation)
                    {
                        _previousDecodingState = _decodingState;

                        _dissipationCalculatedDataFinal.Add(new DissipationTest() { Data = new List<ProbeData>(_dissipationCalculatedData) });
                        _dissipationCalculatedData.Clear();
                    }
                    #endregion Dissipation Handling
                }
                #endregion Complete the list of penetration data
            }

            // A dissipation still running at the last line is closed here.
            if (_previousDecodingState == DecodingState.Dissipation && _dissipationCalculatedData.Count > 0)
                _dissipationCalculatedDataFinal.Add(new DissipationTest() { Data = new List<ProbeData>(_dissipationCalculatedData) });

            // The start and end zeros stay unset if the log never passed through those states.
            SgfReader.FieldTest.Start = _probeZeros.StartCalculated;
            SgfReader.FieldTest.End = _probeZeros.EndCalculated;
            
            // Without a completed second end zero, the values come from whichever collectors are
            // current, either the end-zero ones or the start-zero ones if no end zero began,
            // stamped with the last line's time. lastLine is non-null because an empty match list
            // returned earlier.
            if (!endzero3)
            {
                _probeZeros.EndDigitalSecond = new ProbeZero(pointZero.AverageDigital(), frictionZero.AverageDigital(), porePressureZero.AverageDigital(), lastLine.LogLine.DT);
                _probeZeros.EndCalculatedSecond = new ProbeZero(pointZero.Average(), frictionZero.Average(), porePressureZero.Average(), lastLine.LogLine.DT);
                if (extendedZero)
                {
                        ExtendedZero.CreateZeroTextAndWriteToFile(zeroFilePath, pointZero, frictionZero, porePressureZero, tiltZero, temperatureZero,
                            SgfReader.DetectedHardwareChannels, "2");
                }
            }

            SgfReader.FieldTest.EndSecond = _probeZeros.EndCalculatedSecond;
            // The restored penetration and dissipation data are passed to SgfPrinterRestored with
            // the same suffix as the zero file.
            new global::SGF.SgfPrinterRestored(filenameModification: restoredFileSuffix, SGFreader: SgfReader, RestoredPushing: _penetrationCalculatedData, RestoredDissipation: _dissipationCalculatedDataFinal);
            return true;
        }

        /// <summary>
        /// Searches near memoryIndex instead of scanning the whole list. It walks left while the
        /// previous row has a matching letter and is closer in time, then walks right, skipping
        /// rows whose letter does not match. If it ends on a non-matching row, it scans 20 rows
        /// each way for the closest match. Any result beyond MaxTimeDiffMs is rejected. memoryIndex
        /// keeps the final position for the next call.
        /// </summary>
        private static bool TryFindClosestMemoryRow(TimeSpan timeSpan, List<MemoryFileRow> memory, ref int memoryIndex, ValdaNor.Log.PenetrationLogLine line, out MemoryFileRow memoryRow, out double timeDiffMs)
        {
            // A Z log line has no known letter, so every memory row counts as a match for it.
            bool MatchLetter(MemoryFileRow row) => line.StartLetter == InterfaceLineStartLetter.Z || row.Letter == line.StartLetter;

            memoryRow = null;
            timeDiffMs = double.MaxValue;
            if (memory == null || memory.Count == 0)
                return false;

            // Clamps the carried index into range, so a start value beyond the list becomes the
            // last row.
            memoryIndex = Math.Max(0, Math.Min(memoryIndex, memory.Count - 1));

            // Walk left while the previous index is a closer match.
            while (memoryIndex > 0)
            {
                var prev = memory[memoryIndex - 1];
                // The left walk stops at the first previous row that has a different letter or is
                // not closer.
                if (MatchLetter(prev) && Math.Abs(prev.DT.Add(timeSpan).Subtract(line.DT).TotalMilliseconds) < Math.Abs(memory[memoryIndex].DT.Add(timeSpan).Subtract(line.DT).TotalMilliseconds))
                    memoryIndex--;
                else
                    break;
            }

            // Walk right while the next index is a closer match.
            while (memoryIndex < memory.Count - 1)
            {
                var next = memory[memoryIndex + 1];
                if (!MatchLetter(next))
                {
                    // Skipped rows still advance the index, so the right walk can end on a row
                    // whose letter does not match, which the fallback scan below handles.
                    memoryIndex++; // Skip non-matching rows.
                    continue;
                }

                bool nextIsBetter = Math.Abs(next.DT.Add(timeSpan).Subtract(line.DT).TotalMilliseconds) < Math.Abs(memory[memoryIndex].DT.Add(timeSpan).Subtract(line.DT).TotalMilliseconds);
                if (!nextIsBetter)
                    break;

                memoryIndex++;
            }

            // If the row at memoryIndex isn't a letter match,
            // scan outward for a close letter match before giving up.
            if (!MatchLetter(memory[memoryIndex]))
            {
                int bestIndex = -1;
                double bestMs = double.MaxValue;
                // The fallback checks at most 41 rows centred on the current index.
                int scanStart = Math.Max(0, memoryIndex - 20);
                int scanEnd = Math.Min(memory.Count - 1, memoryIndex + 20);
                for (int j = scanStart; j <= scanEnd; j++)
                {
                    if (!MatchLetter(memory[j]))
                        continue;
                    double ms = Math.Abs(memory[j].DT.Add(timeSpan).Subtract(line.DT).TotalMilliseconds);
                    if (ms < bestMs)
                    {
                        bestMs = ms;
                        bestIndex = j;
                    }
                }

                if (bestIndex < 0)
                    return false;

                memoryIndex = bestIndex;
            }

            memoryRow = memory[memoryIndex];
            timeDiffMs = Math.Abs(memoryRow.DT.Add(timeSpan).Subtract(line.DT).TotalMilliseconds);

            // For example, a best row 700 ms from the log line is discarded and the line gets no
            // memory row, but memoryIndex keeps its new position.
            if (timeDiffMs > MaxTimeDiffMs)
            {
                // The candidate row is too far away in time -> treat it as no match.
                memoryRow = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// NaN and infinite results become 0; for example, conductivity without an adapter yields
        /// NaN and is stored as 0.
        /// </summary>
        private static double CalculateCptValue(Channel channel, int value)
        {
            var calculatedValue = CalculateValue(channel, value);

            if (double.IsInfinity(calculatedValue) || double.IsNaN(calculatedValue))
                return 0;

            return calculatedValue;
        }
        /// <summary>
        /// Converts a raw count into an engineering value using the probe certificate factors; a
        /// missing factor becomes 0 and SafeDivide then turns the result into 0.
        /// </summary>
        private static double CalculateValue(Channel channel, int value)
        {
            switch (channel)
            {
                case Channel.PointResistance:
                    double calibrationFactorPoint = SgfReader.FieldTest.ProbeCertificate?.ScalingFactorPoint ?? 0;
                    double calculatedPointValue;
                    // During StartZero the raw count is used as is. Afterwards the start zero is
                    // subtracted: value 1000, zero 200 and factor 610 give 800 × 24.4 / 610 / 32 =
                    // 1.0, which bidirectional tests then scale by the full-flow factor.
                    if (_decodingState == DecodingState.StartZero)
                    {
                        calculatedPointValue = SafeDivide(value * 24.4, calibrationFactorPoint);
                        calculatedPointValue = SafeDivide(calculatedPointValue, 32.0);
                        if (IsBidirectionalPenetration)
                            calculatedPointValue *= FullFlowCorrectionFactorDownward;
                    }
                    else
                    {

                        calculatedPointValue = SafeDivide((value - (_probeZeros?.StartDigital?.PointResistance ?? 0)) * 24.4, calibrationFactorPoint);
                        calculatedPointValue = SafeDivide(calculatedPointValue, 32.0);
                        if (IsBidirectionalPenetration)
                            calculatedPointValue = isReversing ? calculatedPointValue * FullFlowCorrectionFactorReverse : calculatedPointValue * FullFlowCorrectionFactorDownward;
                    }
                    // Only finite values raise the peak; a non-finite value larger than the peak
                    // resets it to 0.
                    if (calculatedPointValue > HighestPointPressure)
                        HighestPointPressure = double.IsInfinity(calculatedPointValue) || double.IsNaN(calculatedPointValue) ? 0 : calculatedPointValue;

                    return calculatedPointValue;

                // Friction uses the same zero-then-scale pattern as point resistance with constant
                // 1220, but without a full-flow factor.
                case Channel.LocalFriction:
                    double calibrationFactorFriction = SgfReader.FieldTest.ProbeCertificate?.ScalingFactorFriction ?? 0;
                    if (_decodingState == DecodingState.StartZero)
                        return SafeDivide(SafeDivide(value * 1220.0, calibrationFactorFriction), 32.0);
                    return SafeDivide(SafeDivide((value - (_probeZeros?.StartDigital?.Friction ?? 0)) * 1220.0, calibrationFactorFriction), 32.0);

                // Pore pressure uses the same pattern with constant 2440.
                case Channel.PorePressure:
                    double calibrationFactorPorePressure = SgfReader.FieldTest.ProbeCertificate?.ScalingFactorPorePressure ?? 0;
                    if (_decodingState == DecodingState.StartZero)
                        return SafeDivide(SafeDivide(value * 2440.0, calibrationFactorPorePressure), 32.0);
                    return SafeDivide(SafeDivide((value - (_probeZeros?.StartDigital?.PorePressure ?? 0)) * 2440.0, calibrationFactorPorePressure), 32.0);

                case Channel.TiltAngle:
                    double scalingFactorTiltAngle = SgfReader.FieldTest?.ProbeCertificate?.ScalingFactorTilt ?? 0;
                    // Tilt has no zero offset: count / 320 times the certificate factor.
                    return SafeDivide(value, 320) * scalingFactorTiltAngle;

                case Channel.Temperature:
                    double scalingFactorTemperature = SgfReader.FieldTest?.ProbeCertificate?.ScalingFactorTemperature ?? 0;
                    // A count of 35200 gives 110 − 100 = 10, multiplied by the certificate factor.
                    return (SafeDivide(value, 320) - 100) * scalingFactorTemperature;

                case Channel.Conductivity:
                    if (SgfReader.FieldTest?.ConductivityAdapter != null)
                    {
                        double scalingFactorA = SgfReader.FieldTest.ConductivityAdapter.ScalingFactorA;
                        double scalingFactorB = SgfReader.FieldTest.ConductivityAdapter.ScalingFactorB;
                        // Conductivity is A × count^B / 1000 from the adapter factors, and NaN
                        // when no adapter is set.
                        return SafeDivide(scalingFactorA * Math.Pow(value, scalingFactorB), 1000);
                    }
                    return double.NaN;

                case Channel.Voltage:
                    return SafeDivide(value, 3200.0);

                // Force needs a drilling rig with a positive scaling factor; otherwise NaN, which
                // CalculateCptValue would turn into 0.
                case Channel.Force:
                    if (SgfReader.FieldTest?.DrillingRig != null)
                    {
                        double scalingFactor = SgfReader.FieldTest.DrillingRig.ScalingFactor;
                        if (scalingFactor > 0)
                            return SafeDivide((value - ForceZero) * scalingFactor, 100);
                    }
                    return double.NaN;

                default:
                    // Any channel without a case throws.
                    throw new NotImplementedException("Error calculate channel value");
            }
        }

        /// <summary>
        /// Returns 0 instead of an infinity or NaN when dividing by zero, which is why a missing
        /// calibration factor produces 0 values.
        /// </summary>
        private static double SafeDivide(double numerator, double denominator)
        {
            if (denominator == 0) return 0;
            return numerator / denominator;
        }

        #region Properties

        /// <summary>
        /// Updated per converted line in SyncLogAndMemory: true when true depth is below
        /// previousDepth.
        /// </summary>
        public static bool isReversing { get; private set; }

        /// <summary>
        /// Defaults to 1 (no correction) and is overwritten from the restore log by
        /// ReadLogAndMemory.
        /// </summary>
        public static double FullFlowCorrectionFactorDownward
        {
            get;
            set;
        } = 1;

        public static double FullFlowCorrectionFactorReverse
        {
            get;
            set;
        } = 1;

        /// <summary>
        /// Restore-log force zero, subtracted from raw force counts in CalculateValue.
        /// </summary>
        static double ForceZero = 0;

        #endregion Properties
    }
}
