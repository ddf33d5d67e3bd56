/*
 * Turns text lines from a geotechnical interface into scaled probe samples for one field test, and
 * records them as zero readings, pushing rows at fixed depth steps and dissipation series. Each
 * line enters DecodeLineFromInterface under a lock and is matched against a per-format pattern and
 * position table. It then passes a depth guard, is scaled from raw counts using the probe
 * certificate and start zeros, and is routed by ProcessDecodedData according to DecodingState. All
 * state is static and shared. Calls follow an order: StartNew plus start zeros, or StartRestored;
 * then logging with optional dissipations, two end-zero readings, and End.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Timers;
using Comment;
using Equipment.Probespace;
using ValdaNor.Equipment.ProbeSpace;
using ValdaNor.Log;
using ValdaNor.Logging;
using UserSettings;
using Timer = System.Timers.Timer;
using System.Globalization;


namespace ValdaNor
{
    public static class PenetrationHandler
    {
        /// <summary>
        /// A raw force count equal to this constant, like a count of zero, does not mark the force
        /// channel as detected during start zeros; any other raw value does.
        /// </summary>
        private const int ForceNoSensorConnected = 35544;

        /// <summary>
        /// One pattern per transmission format, picked by DecodeMode. Each is anchored only at the
        /// end of the line, so text before the fields is allowed. The lettered formats capture a
        /// start letter followed by four, five or six numbers. The CableRdall format captures
        /// fourteen numbers and no letter. WirelessFast has no entry of its own and is matched with
        /// the Wireless pattern.
        /// </summary>
        private static readonly Dictionary<Transmission, Regex> rxRegex
            = new Dictionary<Transmission, Regex>()
            {
                {Transmission.Wireless, new Regex("([A|B|C|D|E|F|Z]),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+)$")},
                {Transmission.WirelessForce, new Regex("([A|B|C|D|E|F|Z]),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+)$")},
                {Transmission.Cable, new Regex("([A|B|C|D|E|F|Z]),([0-9]+),([0-9]+),([0-9]+),([0-9]+)$")},
                {Transmission.CableRdall, new Regex("([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+)$")}
            };
        /// <summary>
        /// Maps each field to its regex group number per format; group 0 is the whole match, so
        /// positions start at 1. For Cable, a line shaped as letter,first,second,depth,speed yields
        /// depth from group 4. CableRdall groups 4, 7, 8, 10 and 13 are captured but never read. A
        /// field missing from a format's map, such as Signal for Cable, is skipped by the
        /// ContainsKey checks in the decoder.
        /// </summary>
        private static readonly Dictionary<Transmission, Dictionary<InterfaceLine, int>> TransmissionPosition
            = new Dictionary<Transmission, Dictionary<InterfaceLine, int>>()
            {
                {Transmission.Cable, new Dictionary<InterfaceLine, int>()
                    {
                        {InterfaceLine.StartLetter,1},
                        {InterfaceLine.FirstValue,2},
                        {InterfaceLine.SecondValue,3},
                        {InterfaceLine.Depth,4},
                        {InterfaceLine.Speed,5}
                    }
                },
                {Transmission.Wireless, new Dictionary<InterfaceLine, int>()
                    {
                        {InterfaceLine.StartLetter,1},
                        {InterfaceLine.FirstValue,2},
                        {InterfaceLine.SecondValue,3},
                        {InterfaceLine.Depth,4},
                        {InterfaceLine.Speed,5},
                        {InterfaceLine.Signal,6}
                    }
                },
                {Transmission.WirelessForce, new Dictionary<InterfaceLine, int>()
                    {
                        {InterfaceLine.StartLetter,1},
                        {InterfaceLine.FirstValue,2},
                        {InterfaceLine.SecondValue,3},
                        {InterfaceLine.Depth,4},
                        {InterfaceLine.Speed,5},
                        {InterfaceLine.Signal,6},
                        {InterfaceLine.Force,7}
                    }
                },
                {Transmission.CableRdall, new Dictionary<InterfaceLine, int>()
                    {
                        {InterfaceLine.TipResistance,1},
                        {InterfaceLine.SleeveFriction,2},
                        {InterfaceLine.PorePressure,3},
                        {InterfaceLine.TiltAngle,5},
                        {InterfaceLine.Temperature,6},
                        {InterfaceLine.Conductivity,9},
                        {InterfaceLine.Depth,11},
                        {InterfaceLine.Speed,12},
                        {InterfaceLine.Force,14}
                    }
                }
            };
        /// <summary>
        /// Last raw force count read from a line, shared with CheckAlarm, which skips the force
        /// alarm while it is 0. In the lettered formats a line without a usable force value sets it
        /// to 0; lines that bypass force handling leave it as it was.
        /// </summary>
        private static int ForceRaw { get; set; } = 0;

        /// <summary>
        /// Lock shared by line decoding, StartLogging, RequireDepthConfirmation and
        /// ConfirmDepthReset, so a depth reset and a decoded line never interleave.
        /// RequireDepthConfirmation runs inside the decoding lock; C# locks are re-entrant on the
        /// same thread, so that nested lock succeeds.
        /// </summary>
        private static readonly object depthSync = new object();
        /// <summary>
        /// Window passed to each zero accumulator by ClearZeros: 60 with extended zeros on,
        /// otherwise 5. It is read when ClearZeros runs, so changing the setting during a reading
        /// affects only the next reading.
        /// </summary>
        private static int NumberOfSecondsForZeroReading => UserSettingsHandler.UseExtendedZeros ? 60 : 5;

        /// <summary>
        /// Depth step between stored pushing rows; 0 stores a row on every depth change instead. A
        /// restored test falls back to 20 when its restore record has no value.
        /// </summary>
        public static int LoggingInterval { get; set; } = 20;
        /// <summary>
        /// Added to every raw depth from the interface to get the test depth. It starts at
        /// predrilling for a new test and at the final depth for a restored one, and it becomes the
        /// confirmed depth after a reset.
        /// </summary>
        public static int DepthOffset { get; set; }
        /// <summary>
        /// True between a rejected depth jump and ConfirmDepthReset. While it is set, decoded lines
        /// are only logged, and StartLogging and StartDissipation do nothing.
        /// </summary>
        public static bool DepthResetPending { get; private set; }
        /// <summary>
        /// Last good depth around a reset: AcceptDepth sets it to the last stored row's depth, and
        /// ConfirmDepthReset writes that value to the log before replacing it.
        /// </summary>
        public static int HighestAcceptedDepth { get; private set; }
        /// <summary>
        /// Raised inside the depth lock when a jump is rejected; a handler that calls
        /// ConfirmDepthReset on the same thread re-enters the lock.
        /// </summary>
        public static event EventHandler? OnDepthResetRequired;
        /// <summary>
        /// Set on each decoded line when the new test depth is below lastDepthMeasured; point
        /// scaling reads it to pick the reverse full-flow factor.
        /// </summary>
        private static bool isReversing = false;

        /// <summary>
        /// When true, depth may go down as well as up: rows are stored in both directions, the
        /// depth-drop check is skipped and point resistance is scaled by the full-flow factors.
        /// </summary>
        public static bool IsBidirectionalPenetration { get; set; } = false;
        /// <summary>
        /// Multipliers for point resistance in bidirectional mode, downward for rising depth and
        /// reverse for falling. CheckAlarm divides by or multiplies with the downward factor in
        /// every mode; both default to the neutral 1.0.
        /// </summary>
        public static double FullFlowCorrectionFactorDownward { get; set; } = 1.0;
        public static double FullFlowCorrectionFactorReverse { get; set; } = 1.0;

        /// <summary>
        /// Called by both start methods before any line is decoded. It turns off the one-time depth
        /// check and clears any pending reset, with the given depth as the last good value.
        /// </summary>
        private static void ResetDepthMonitoring(int initialDepth)
        {
            doCheckDepth = false;
            DepthResetPending = false;
            HighestAcceptedDepth = initialDepth;
        }

        /// <summary>
        /// Moves decoding into a waiting state after a rejected depth. A running dissipation is
        /// stopped first so its series is saved. The state is then forced to LoggingPaused,
        /// overriding the state StopDissipation restored, and buffered samples are dropped so they
        /// cannot seed a later dissipation. A second call while a reset is pending returns at once,
        /// so the event fires once per jump.
        /// </summary>
        private static void RequireDepthConfirmation()
        {
            lock (depthSync)
            {
                if (DepthResetPending)
                    return;

                if (DecodingState == DecodingState.Dissipation)
                    StopDissipation();

                DepthResetPending = true;
                DecodingState = DecodingState.LoggingPaused;
                DissipationBuffer.Clear();

                OnDepthResetRequired?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs for each line that matches the depth pattern. The jump check applies only to the
        /// first such line after StartLogging(true), because doCheckDepth is cleared here; later
        /// lines pass unless a reset is pending. Example: DepthOffset 500 and raw depth 0 give 500;
        /// in one-way mode, if the last stored row is at 520, 500 is below it and logging waits for
        /// confirmation. With no stored rows the line passes.
        /// </summary>
        private static bool AcceptDepth(int rawDepth)
        {
            if (DepthResetPending)
                return false;

            if (!doCheckDepth)
                return true;

            doCheckDepth = false;
            if (FieldTest.Pushing.Count == 0)
                return true;

            int lastAccepted = FieldTest.Pushing[FieldTest.Pushing.Count - 1].Depth;
            // Recorded here so that ConfirmDepthReset can log the depth that was last accepted
            // before the jump.
            HighestAcceptedDepth = lastAccepted;

            long candidateDepth = (long)rawDepth + DepthOffset;

            // A sum beyond int range is treated as a jump, and so is any drop below the last
            // stored row in one-way mode.
            if (candidateDepth > int.MaxValue
                || (!IsBidirectionalPenetration && candidateDepth < lastAccepted))
            {
                RequireDepthConfirmation();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the operator's confirmed depth. The offset becomes the confirmed depth, so after
        /// confirming 600 a raw depth of 15 gives 615. The interval generator, dissipation tracking
        /// and current sample all restart from 600. Speed, feeding-speed and tilt-derivative
        /// history are cleared so values from before the jump do not mix with new ones. With no
        /// reset pending the call does nothing.
        /// </summary>
        public static void ConfirmDepthReset(int confirmedDepth)
        {
            lock (depthSync)
            {
                if (!DepthResetPending)
                    return;

                // Logged before HighestAcceptedDepth is overwritten, so the record holds both the
                // old and the new depth.
                PenetrationLog?.AddDepthResetMessage(
                    HighestAcceptedDepth,
                    confirmedDepth);

                HighestAcceptedDepth = confirmedDepth;
                DepthOffset = confirmedDepth;
                DissipationDepth = confirmedDepth;
                // The interval generator restarts at the confirmed depth, so it does not fill rows
                // across the rejected jump.
                lastDepthMeasured = confirmedDepth;

                DissipationBuffer.Clear();

                // Reset current decoded sample so the first sample after the
                // accepted reset does not include the rejected depth jump.
                probeData.ClearFlags();
                probeData.DepthReset = true;
                probeData.Depth = probeData.KeyDepth = confirmedDepth;
                probeData.Speed = 0;
                // The point peak restarts, so a one-way end row cannot carry a peak from before
                // the reset.
                HighestPointPressure = 0;

                SpeedCalculator.Clear();
                FeedingSpeedHandler.Clear();
                TiltDerivateHandler.Clear();

                DepthResetPending = false;

                // Keep LoggingPaused. Operator must press Start logging.
                DecodingState = DecodingState.LoggingPaused;
            }
        }

        /// <summary>
        /// Depth at which the last alarm event fired; CheckAlarm raises a new one only past this
        /// depth plus the alarm interval.
        /// </summary>
        private static int AlarmDepth;
        /// <summary>
        /// Reused list that CheckAlarm refills on each logging sample; each alarm event gets its
        /// own copy.
        /// </summary>
        private static List<Channel> AlarmChannels;
        /// <summary>
        /// Start and end zero readings. StartDigital holds the raw averages that are subtracted
        /// from point, friction and pore pressure counts before scaling.
        /// </summary>
        public static ProbeZeroBundle ProbeZeros;
        /// <summary>
        /// Raw force average from the start zeros, subtracted from force counts; it is 0 until
        /// zeros are read or restored.
        /// </summary>
        private static double ForceZero = 0;
        /// <summary>
        /// Channels seen during start zeros, or set from the certificate for CableRdall. It is sent
        /// with the list events, and the CableRdall decoder scales only the channels flagged here.
        /// </summary>
        public static DetectedHardwareChannel detectedChannels;
        private static readonly CultureInfo StringCulture = new CultureInfo("sv");
        /// <summary>
        /// Depth at the previous five-second tick, which OnTimedEvent compares with the current
        /// depth.
        /// </summary>
        private static int depthForFlag;

        public static DateTime DT { get; set; }
        /// <summary>
        /// Selects the pattern and the field positions; WirelessFast is switched to Wireless by the
        /// first line that passes the depth check.
        /// </summary>
        public static Transmission DecodeMode { get; set; }
        /// <summary>
        /// Set by a Z line and cleared by any A to F line or CableRdall line. ProcessDecodedData
        /// copies it onto the sample, and it suppresses the point and tilt-derivative alarms.
        /// </summary>
        private static bool IsTransmissionLost { get; set; }
        /// <summary>
        /// Largest point value scaled since the last stored row, zero reading or reset, with
        /// infinite or NaN results kept out. In one-way mode ReadingEndZerosSecondDone reports it
        /// as the final row's point.
        /// </summary>
        private static double HighestPointPressure { get; set; }
        /// <summary>
        /// State before StartDissipation, which StopDissipation restores, so a dissipation begun
        /// while paused returns to paused.
        /// </summary>
        private static DecodingState decodingStateWhenStartDissipation;
        /// <summary>
        /// Sample built up from incoming lines. Each line updates only some channels; the rest keep
        /// their earlier values until a line carrying them arrives.
        /// </summary>
        private static ProbeData probeData;
        /// <summary>Rows a restored test read back from its file: they are written already.</summary>
        private static int restoredRows;
        /// <summary>
        /// Point range from the certificate or the restore record; the percentage point alarm is
        /// skipped while it is not positive.
        /// </summary>
        private static double RangePoint { get; set; }
        /// <summary>
        /// Drives what every decoded line does. Lines arriving in Setting or Ended are ignored
        /// entirely and are not even logged.
        /// </summary>
        public static DecodingState DecodingState { get; private set; }
        /// <summary>
        /// Zero accumulators, replaced by ClearZeros at each zero reading and fed both raw and
        /// scaled values while a zero state is active.
        /// </summary>
        public static ProbeChannelZero point { get; set; }
        public static ProbeChannelZero friction { get; set; }
        public static ProbeChannelZero porePressure { get; set; }
        public static ProbeChannelZero force { get; set; }
        public static ProbeChannelZero tilt { get; set; }
        public static ProbeChannelZero temperature { get; set; }
        /// <summary>
        /// Ticks every five seconds once start zeros are done and marks the current sample when
        /// depth has not moved between ticks.
        /// </summary>
        private static Timer DepthUnchangedTimer;
        /// <summary>
        /// Logging samples taken since depth last reached a new maximum; they seed the series when
        /// a dissipation starts.
        /// </summary>
        private static List<ProbeData> DissipationBuffer { get; set; }
        /// <summary>
        /// Series for the running dissipation; StartDissipation creates it and StopDissipation
        /// hands it to FieldTest.Dissipation.
        /// </summary>
        private static List<ProbeData> DissipationTest { get; set; }
        /// <summary>
        /// Highest depth seen while logging; a sample deeper than it empties DissipationBuffer.
        /// </summary>
        private static int DissipationDepth { get; set; }
        /// <summary>
        /// Written into the restore record as Ver by ReadingStartZerosDone.
        /// </summary>
        public static double ProgramVersion { get; set; }
        public static event EventHandler<AlarmEventArgs>? OnAlarm;
        public static event EventHandler<SgfPrintStartEventArgs>? OnStart;
        public static event EventHandler<SgfPrintEndEventArgs>? OnEnd;
        /// <summary>
        /// Raised with the row before the newest once a later row is stored; the newest row arrives
        /// through OnEnd instead.
        /// </summary>
        public static event EventHandler<SgfPrintEventArgs>? OnProbeDataAdded;
        public static event EventHandler<ProbeZeroEventArgs>? OnStartZero;
        public static event EventHandler<ProbeZeroEventArgs>? OnEndZero;
        public static event EventHandler<ProbeZeroEventArgs>? OnEndZeroSecond;
        public static event EventHandler<ProbeDataScaledEventArgs>? OnProbeDataUpdated;
        public static event EventHandler<LoggingCollectionEventArgs>? OnPushingListUpdated;
        public static event EventHandler<LoggingCollectionEventArgs>? OnChannelsDetected;
        public static event EventHandler<SgfPrintEventArgs>? OnDissipationStarted;
        public static event EventHandler<LoggingCollectionEventArgs>? OnDissipationListUpdated;
        public static event EventHandler<LoggingCollectionEventArgs>? OnFullFlowUpdated;
        public static event EventHandler<SgfPrintEventArgs>? OnDissipationDataAdded;
        public static event EventHandler<SignalEventArgs>? OnSignalStrengthUpdated;
        /// <summary>
        /// One-second watchdog that every arriving line restarts; it elapses only after a full
        /// second with no line and then reports signal 0 as lost.
        /// </summary>
        private static System.Timers.Timer? InterfaceUpdate;

        /// <summary>
        /// Finishes a session. Pending depth state is dropped, queued log text is written and the
        /// log released, then the depth timer, the interface subscription and the watchdog are torn
        /// down. It expects StartNew or StartRestored to have run, since those create the depth
        /// timer and the watchdog.
        /// </summary>
        public static void End()
        {
            doCheckDepth = false;
            DepthResetPending = false;
            PenetrationLog?.PrintQueue();
            PenetrationLog = null;
            DepthUnchangedTimer.Elapsed -= OnTimedEvent;
            DepthUnchangedTimer.Dispose();
            StopListen();
        }

        /// <summary>
        /// Subscribes the decoder to interface lines and starts the one-second watchdog, which
        /// repeats until StopListen.
        /// </summary>
        public static void StartListen()
        {
            GeotechInterfaceConnection.OnGeotechInterfaceLineReceived
                += DecodeLineFromInterface;
            InterfaceUpdate = new Timer(1000)
            {
                AutoReset = true,
            };
            InterfaceUpdate.Start();
            InterfaceUpdate.Elapsed += InterfaceUpdate_Elapsed;
        }

        /// <summary>
        /// Stop followed by Start restarts the countdown, so the elapsed handler fires only after a
        /// full second without a line.
        /// </summary>
        public static void ResetInterfaceTimer()
        {
            if (InterfaceUpdate != null)
            {
                InterfaceUpdate.Stop();
                InterfaceUpdate.Start();
            }
        }

        /// <summary>
        /// Reports signal strength 0 with both flags true when no line has arrived for a second.
        /// </summary>
        private static void InterfaceUpdate_Elapsed(object? sender, ElapsedEventArgs e)
        {
            OnSignalStrengthUpdated?.Invoke(null, new SignalEventArgs(0, true, true));
        }
        /// <summary>
        /// Undoes StartListen. The watchdog is released and set to null, so ResetInterfaceTimer
        /// then ignores it, and lines are no longer decoded.
        /// </summary>
        public static void StopListen()
        {
            InterfaceUpdate.Elapsed -= InterfaceUpdate_Elapsed;
            InterfaceUpdate.Dispose();
            InterfaceUpdate = null;
            GeotechInterfaceConnection.OnGeotechInterfaceLineReceived
                -= DecodeLineFromInterface;
        }

        /// <summary>
        /// Resumes a test from its restore record. The values a start-zero reading would have
        /// produced (raw start zeros, force zero, point range, logging interval, full-flow factors)
        /// come from the record written by ReadingStartZerosDone, so decoding goes straight to
        /// LoggingPaused without new zeros. Depth continues from the final stored depth, and rows
        /// already in the file are counted so they are not emitted again.
        /// </summary>
        public static void StartRestored(FieldTest fieldTest,
            DetectedHardwareChannel detectedHardwareChannel,
            RestoreLogX restored, string version)
        {
            ResetDepthMonitoring(fieldTest.FinalDepth);
            IsBidirectionalPenetration = restored.DepthEncoderMode == DepthEncoderMode.Bidirectional;

            AlarmChannels = new List<Channel>();
            LoggingInterval = restored.LoggingInterval.GetValueOrDefault(20);
            DecodeMode = restored.Transmission;
            DecodingState = DecodingState.Setting;
            detectedChannels = detectedHardwareChannel;
            TiltDerivateHandler.Clear();
            if (UserSettingsHandler.SpeedMode == SpeedMode.Calculated)
            {
                // The setting is scaled by 1000 and rounded, so a setting of 0.5 becomes 500; the
                // other two arguments are fixed.
                SpeedCalculator.Configure((int)Math.Round(UserSettingsHandler.SpeedCalculatedValue * 1000, 0),0.05, 0);
            }
            FeedingSpeedHandler.Clear();
            ProbeZeros = new ProbeZeroBundle();
            StartListen();

            FieldTest = fieldTest;
            // lastDepthMeasured and DissipationDepth start at the last stored depth, so the next
            // generated row follows on from it.
            DepthOffset = FieldTest.FinalDepth;
            // ProcessDecodedData compares the row count against this number, so the last restored
            // row is not emitted again through OnProbeDataAdded.
            restoredRows = FieldTest.Pushing.Count;
            lastDepthMeasured = DepthOffset;
            ForceZero = restored.ForceZero;
            RangePoint = restored.RangePoint;
            ProbeZeros.StartDigital = new ProbeZero(
                restored.ProbeZero.PointResistance,
                restored.ProbeZero.Friction, restored.ProbeZero.PorePressure,
                DateTime.Now);
            probeData = new ProbeData();
            if (FieldTest.Pushing.Count > 0)
            {
                // The current sample starts as a copy of the last logged row (ProbeData is a
                // struct), so later updates change only the copy, not the stored row.
                probeData = FieldTest.Pushing.Last();
            }
            // Speed starts at 0 instead of the stored row's speed.
            probeData.Speed = 0;
            DissipationDepth = DepthOffset;
            fieldTest.Dissipation = new List<DissipationTest>();
            DissipationBuffer = new List<ProbeData>();
            DepthUnchangedTimer = new Timer
            {
                Interval = 5000,
                AutoReset = true
            };
            DepthUnchangedTimer.Elapsed += OnTimedEvent;
            // Any earlier log is flushed and dropped before the log for the restored file is
            // opened.
            PenetrationLog?.PrintQueue();
            PenetrationLog = null;
            PenetrationLog = new PenetrationLog(fieldTest.fileName, version, true);
            PenetrationLog.AddLoggingMessage(LoggingMessage.Restored);
            PenetrationLog.PrintQueue();
            // A restored test waits in LoggingPaused; StartLogging resumes it and can turn on the
            // one-time depth-jump check.
            DecodingState = DecodingState.LoggingPaused;
            OnChannelsDetected?.Invoke(null, new LoggingCollectionEventArgs(null, detectedChannels));
            FullFlowCorrectionFactorDownward = 1.0;
            FullFlowCorrectionFactorReverse = 1.0;
            // The factors were reset to 1.0 above and are taken from the record only for a
            // bidirectional encoder, so a one-way restore keeps the neutral 1.0.
            if (restored.DepthEncoderMode == DepthEncoderMode.Bidirectional)
            { 
                IsBidirectionalPenetration = true;
                FullFlowCorrectionFactorDownward = restored.FFlA;
                FullFlowCorrectionFactorReverse = restored.FFlB;
            }
            SendPushingList();
        }

        /// <summary>
        /// Prepares a fresh test that starts at predrilling depth: rows, dissipation lists, zeros,
        /// force zero and alarm depth all start empty or at the offset. DecodingState stays in
        /// Setting, so lines are ignored until BeginReadStartZeros. The depth timer is created here
        /// but started only when start zeros are done.
        /// </summary>
        public static void StartNew(FieldTest fieldTest, string version, int loggingInterval)
        {
            ResetDepthMonitoring(fieldTest.Predrilling);
            AlarmChannels = new List<Channel>();
            LoggingInterval = loggingInterval;
            DecodingState = DecodingState.Setting;
            TiltDerivateHandler.Clear();
            StartListen();

            FieldTest = fieldTest;
            RangePoint = fieldTest.ProbeCertificate.RangePoint;
            restoredRows = 0;
            DepthOffset = FieldTest.Predrilling;
            PenetrationLog?.PrintQueue();
            PenetrationLog = null;
            PenetrationLog = new PenetrationLog(fieldTest.fileName, version, false);
            // Fresh channel flags, which DetectChannels fills during start zeros.
            detectedChannels = new DetectedHardwareChannel();
            if (UserSettingsHandler.SpeedMode == SpeedMode.Calculated)
            {
                SpeedCalculator.Configure((int)Math.Round(UserSettingsHandler.SpeedCalculatedValue * 1000,0), 0.05, 0);
            }
            FeedingSpeedHandler.Clear();
            FieldTest.Pushing = new List<ProbeData>();
            probeData = new ProbeData()
            {
                AreaFactorA = fieldTest.ProbeCertificate.AreaFactorA,
                AreaFactorB = fieldTest.ProbeCertificate.AreaFactorB,
                Depth = DepthOffset,
                KeyDepth = DepthOffset,
                Comments = new List<CommentCode>()
            };
            fieldTest.Dissipation = new List<DissipationTest>();
            DissipationBuffer = new List<ProbeData>();
            DissipationDepth = DepthOffset;
            ProbeZeros = new ProbeZeroBundle();
            ForceZero = 0;
            AlarmDepth = DepthOffset;
            DepthUnchangedTimer = new Timer
            {
                Interval = 5000,
                AutoReset = true
            };
            DepthUnchangedTimer.Elapsed += OnTimedEvent;
        }

        /// <summary>
        /// Resumes storing rows unless a depth reset is pending. With checkDepth true, the next
        /// line's depth is compared once with the last stored row, which catches a counter jump
        /// after a pause or restore.
        /// </summary>
        public static void StartLogging(bool checkDepth = false)
        {
            lock (depthSync)
            {
                if (DepthResetPending)
                    return;

                doCheckDepth = checkDepth;
                DecodingState = DecodingState.Logging;
            }
        }

        /// <summary>
        /// In LoggingPaused, lines still update the display, but the sample's depth and speed stop
        /// changing and no rows are stored.
        /// </summary>
        public static void PauseLogging()
        {
            DecodingState = DecodingState.LoggingPaused;
        }

        /// <summary>
        /// Starts a dissipation series. It is refused while a reset is pending and ignored if a
        /// dissipation is already running, so the saved prior state is never overwritten with
        /// Dissipation. The series begins with the samples buffered since depth last rose. If there
        /// are none, it begins with the current sample, which is marked as the start.
        /// </summary>
        public static void StartDissipation()
        {
            if (DepthResetPending)
                return;

            if (DecodingState == DecodingState.Dissipation)
                return;

            decodingStateWhenStartDissipation = DecodingState;
            DissipationTest = new List<ProbeData>();
            DissipationTest.AddRange(DissipationBuffer);
            probeData.DissipationStart = true;
            if (DissipationTest.Count == 0)
            {
                DissipationTest.Add(probeData);
            }
            DecodingState = DecodingState.Dissipation;
            OnDissipationStarted?.Invoke(null, new SgfPrintEventArgs(DissipationTest, detectedChannels));
            PenetrationLog.AddLoggingMessage(LoggingMessage.StartDissipation);
        }

        /// <summary>
        /// Closes the running series. The current sample is appended as the final point, listeners
        /// get the full list and the last sample, the series is stored on the field test, and the
        /// state from before the start comes back. It needs StartDissipation to have run first,
        /// since it appends to the series that call creates.
        /// </summary>
        public static void StopDissipation()
        {
            DissipationTest.Add(probeData);
            OnDissipationListUpdated?.Invoke(null, new LoggingCollectionEventArgs(DissipationTest, null));
            OnDissipationDataAdded?.Invoke(null, new SgfPrintEventArgs(probeData));
            FieldTest.Dissipation.Add(
                new DissipationTest
                {
                    Data = DissipationTest
                }
            );
            DecodingState = decodingStateWhenStartDissipation;
            PenetrationLog.AddLoggingMessage(LoggingMessage.StopDissipation);
        }

        /// <summary>
        /// Sends the current dissipation series to listeners again without changing it.
        /// </summary>
        public static void SendDissipationList()
        {
            OnDissipationListUpdated?.Invoke(null, new LoggingCollectionEventArgs(DissipationTest, null));
        }
        /// <summary>
        /// Announces the detected channels again and, when a test is loaded, the whole pushing
        /// list.
        /// </summary>
        public static void SendPushingList()
        {
            OnChannelsDetected?.Invoke(null, new LoggingCollectionEventArgs(null, detectedChannels));
            if (FieldTest != null)
            {
                OnPushingListUpdated?.Invoke(null, new LoggingCollectionEventArgs(FieldTest.Pushing, detectedChannels));
            }
        }

        /// <summary>
        /// Starts a start-zero reading with fresh accumulators. While in StartZero, channel
        /// detection is active and scaling leaves out the start-zero offsets.
        /// </summary>
        public static void BeginReadStartZeros()
        {
            ClearZeros();
            DecodingState = DecodingState.StartZero;
            PenetrationLog.AddLoggingMessage(LoggingMessage.Zero);
        }

        /// <summary>
        /// Ends the start-zero reading. Raw averages become StartDigital, which later scaling
        /// subtracts; scaled averages become StartCalculated, which is sent with OnStart. The
        /// restore record written here holds the values that StartRestored reads back. The depth
        /// timer starts, the sample's measured values and the point peak are zeroed, and decoding
        /// waits in LoggingPaused.
        /// </summary>
        public static void ReadingStartZerosDone()
        {
            ProbeZeros.StartDigital = new ProbeZero(point.AverageDigital(), friction.AverageDigital(), porePressure.AverageDigital(), DateTime.Now);
            ProbeZeros.StartCalculated = new ProbeZero(point.Average(), friction.Average(), porePressure.Average(), DateTime.Now);
            OnChannelsDetected?.Invoke(null, new LoggingCollectionEventArgs(null, detectedChannels));
            ForceZero = force.AverageDigital();
            RestoreLogXHandler.CreateRestoreLog(FieldTest.fileName, new RestoreLogX
            {
                Ver = ProgramVersion,
                Filename = FieldTest.fileName.ToString(),
                Transmission = DecodeMode,
                ProbeZero = ProbeZeros.StartDigital,
                ForceZero = ForceZero,
                DepthEncoderMode = GeotechInterfaceConnection.DepthEncoderMode,
                FFlA = FullFlowCorrectionFactorDownward,
                FFlB = FullFlowCorrectionFactorReverse,
                RangePoint = RangePoint,
                ExtendedZero = UserSettingsHandler.UseExtendedZeros,
                LoggingInterval = LoggingInterval,
            });
            // Setting Enabled and then calling Stop and Start makes the five-second period begin
            // now, even if the timer was already running.
            DepthUnchangedTimer.Enabled = true;
            DepthUnchangedTimer.Stop();
            DepthUnchangedTimer.Start();
            // Starting reference for OnTimedEvent, so the first tick compares against the depth at
            // the moment zeros were completed.
            depthForFlag = probeData.Depth;
            probeData.Force = 0.0;
            probeData.Friction = 0.0;
            probeData.Point = 0.0;
            HighestPointPressure = 0;
            probeData.PorePressure = 0.0;
            DecodingState = DecodingState.LoggingPaused;
            PenetrationLog.AddLoggingMessage(LoggingMessage.ZeroStop);

            if (UserSettingsHandler.UseExtendedZeros)
            {
                ExtendedZero.CreateZeroTextAndWriteToFile(FieldTest.fileName.FullName, point, friction, porePressure, tilt, temperature, detectedChannels, "");
            }
        }

        /// <summary>
        /// Begins the first end-zero reading with fresh accumulators; force samples are collected
        /// in this reading as well as in start zeros.
        /// </summary>
        public static void BeginReadEndZeros()
        {
            ClearZeros();
            DecodingState = DecodingState.EndZero;
            PenetrationLog.AddLoggingMessage(LoggingMessage.Zero1);
        }

        /// <summary>
        /// Stores the first end zeros and moves to EndZeroPaused, where a decoded line raises only
        /// the signal update. Extended zeros go to a file with suffix 1.
        /// </summary>
        public static void ReadingEndZerosDone()
        {
            ProbeZeros.EndDigital = new ProbeZero(point.AverageDigital(), friction.AverageDigital(), porePressure.AverageDigital(), DateTime.Now);
            ProbeZeros.EndCalculated = new ProbeZero(point.Average(), friction.Average(), porePressure.Average(), DateTime.Now);
            DecodingState = DecodingState.EndZeroPaused;
            PenetrationLog.AddLoggingMessage(LoggingMessage.ZeroStop);
            if (UserSettingsHandler.UseExtendedZeros)
            {
                ExtendedZero.CreateZeroTextAndWriteToFile(FieldTest.fileName.FullName, point, friction, porePressure, tilt, temperature, detectedChannels, "1");
            }
        }

        /// <summary>
        /// Starts the second end-zero reading, which collects point, friction, pore pressure, tilt
        /// and temperature samples but no force.
        /// </summary>
        public static void BeginReadEndZerosSecond()
        {
            DecodingState = DecodingState.EndZeroSecond;
            PenetrationLog.AddLoggingMessage(LoggingMessage.Zero2);
            ClearZeros();
        }

        /// <summary>
        /// Completes the test. Second end zeros are stored, and the last stored row, or an empty
        /// sample if there is none, is sent with OnEnd together with both scaled end zeros;
        /// otherwise rows are emitted only when a later row arrives. The state becomes Ended, which
        /// stops all decoding, and the log is flushed and released.
        /// </summary>
        public static void ReadingEndZerosSecondDone()
        {
            ProbeZeros.EndDigitalSecond = new ProbeZero(point.AverageDigital(), friction.AverageDigital(), porePressure.AverageDigital(), DateTime.Now);
            ProbeZeros.EndCalculatedSecond = new ProbeZero(point.Average(), friction.Average(), porePressure.Average(), DateTime.Now);
            var pushingLast = FieldTest.Pushing.Count > 0
                ? FieldTest.Pushing.Last()
                : new ProbeData();
            // A DepthReset flag set by ConfirmDepthReset stays on the current sample until a row
            // is stored; OR-ing keeps it on the final row.
            pushingLast.DepthReset |= probeData.DepthReset;

            if (!IsBidirectionalPenetration)
            {
                // In one-way mode, the copy handed to OnEnd gets the peak seen since the last
                // step as its point value; the stored last row is not changed.
                pushingLast.Point = HighestPointPressure;
            }
            OnEnd?.Invoke(null, new SgfPrintEndEventArgs(pushingLast, ProbeZeros.EndCalculated, ProbeZeros.EndCalculatedSecond));
            DecodingState = DecodingState.Ended;
            PenetrationLog.AddLoggingMessage(LoggingMessage.ZeroStop);
            if (UserSettingsHandler.UseExtendedZeros)
            {
                ExtendedZero.CreateZeroTextAndWriteToFile(FieldTest.fileName.FullName, point, friction, porePressure, tilt, temperature, detectedChannels, "2");
            }
            PenetrationLog.PrintQueue();
            PenetrationLog = null;
        }

        /// <summary>
        /// Fresh accumulators for all six channels, sized by the current zero-reading length; each
        /// of the three zero readings calls this at its start.
        /// </summary>
        private static void ClearZeros()
        {
            point = new ProbeChannelZero(NumberOfSecondsForZeroReading);
            friction = new ProbeChannelZero(NumberOfSecondsForZeroReading);
            porePressure = new ProbeChannelZero(NumberOfSecondsForZeroReading);
            force = new ProbeChannelZero(NumberOfSecondsForZeroReading);
            tilt = new ProbeChannelZero(NumberOfSecondsForZeroReading);
            temperature = new ProbeChannelZero(NumberOfSecondsForZeroReading);
        }

        /// <summary>
        /// Marks channels as present, but only during start zeros. Flags are only ever set here,
        /// never cleared, so a channel seen once in that reading stays detected.
        /// </summary>
        private static void DetectChannels(DetectedHardwareChannel dc, bool pointResistance = false, bool friction = false, bool porePressure = false, bool tilt = false, bool temperature = false, bool conductivity = false, bool voltage = false, bool force = false)
        {
            if (DecodingState != DecodingState.StartZero) return;

            if (pointResistance)
                dc.PointResistance = true;
            if (friction)
                dc.Friction = true;
            if (porePressure)
                dc.PorePressure = true;
            if (tilt)
                dc.Tilt = true;
            if (temperature)
                dc.Temperature = true;
            if (conductivity)
                dc.Conductivity = true;
            if (voltage)
                dc.Voltage = true;
            if (force)
                dc.Force = true;
        }
        /// <summary>
        /// Runs on a timer thread every five seconds. The flag is true when the depth equals the
        /// depth at the previous tick.
        /// </summary>
        private static void OnTimedEvent(object? source, ElapsedEventArgs e)
        {
            probeData.DepthUnchangedFor5Second = depthForFlag == probeData.Depth;
            depthForFlag = probeData.Depth;
        }

        /// <summary>
        /// Set by StartLogging(true) and cleared after the first checked line or by a reset; it
        /// tells AcceptDepth to compare once against the last stored row.
        /// </summary>
        private static bool doCheckDepth = false;
        public static FieldTest FieldTest;
        private static PenetrationLog? PenetrationLog;
        /// <summary>
        /// Key depth of the last stored row. New rows are generated from it, and isReversing
        /// compares against it.
        /// </summary>
        private static int lastDepthMeasured;

        /// <summary>
        /// Entry point for every interface line; the depth lock keeps decoding from running at the
        /// same time as StartLogging and ConfirmDepthReset.
        /// </summary>
        public static void DecodeLineFromInterface(Object sender, 
                GeotechInterfaceLineEventArgs e)
        {
            lock (depthSync)
            {
                DecodeLineWithDepthGuard(sender, e);
            }
        }

        /// <summary>
        /// Logs every line and decodes only those with an accepted depth. A line matching the
        /// current format has its depth field parsed and passed through AcceptDepth. The log gets
        /// the raw line, its time, the state on arrival, and the offset depth only when it is
        /// accepted. Lines that fail the pattern, fail the check or overflow int are logged without
        /// depth and go no further.
        /// </summary>
        private static void DecodeLineWithDepthGuard(Object sender,
            GeotechInterfaceLineEventArgs e)
        {
            
            // Any line, even one ignored below, counts as interface activity for the watchdog.
            ResetInterfaceTimer();
            if (DecodingState == DecodingState.Setting || DecodingState == DecodingState.Ended)
            {
                return;
            }

            // Captured before AcceptDepth, which can switch the state to LoggingPaused, so the log
            // records the state the line arrived in.
            DecodingState stateOnArrival = DecodingState;
            int? lineDepth = null;
            // WirelessFast lines share the Wireless layout, so they are matched with that pattern.
            var decodeMode = DecodeMode == Transmission.WirelessFast ? Transmission.Wireless : DecodeMode;
            var lineMatch = rxRegex[decodeMode].Match(e.Line);

            bool loggedAsValuesLine = false;

            if (lineMatch.Success &&
                int.TryParse(lineMatch.Groups[TransmissionPosition[decodeMode][InterfaceLine.Depth]].Value, out int rawLineDepth))
            {
                // Summed as long so that a large offset plus raw depth cannot wrap. For example,
                // 2,000,000,000 plus 500,000,000 stays above int.MaxValue and is rejected.
                long candidateDepth = (long)rawLineDepth + DepthOffset;

                loggedAsValuesLine = AcceptDepth(rawLineDepth)
                    && candidateDepth >= int.MinValue
                    && candidateDepth <= int.MaxValue;

                if (loggedAsValuesLine)
                {
                    lineDepth = (int)candidateDepth;
                }
            }

            PenetrationLog.AddLogline(e.Line, e.DT, stateOnArrival, lineDepth);

            if (!loggedAsValuesLine)
                return;

            if (DepthResetPending)
                return;

            if (DecodeMode == Transmission.CableRdall)
            {
                DecodeCableRdallLine(e);
                return;
            }
            // Once a WirelessFast line is accepted, the mode switches to Wireless for good, and
            // later lines use that table directly.
            if (DecodeMode == Transmission.WirelessFast)
            {
                DecodeMode = Transmission.Wireless;
            }

            var rx = rxRegex[DecodeMode];
            if (!rx.IsMatch(e.Line))
            {
                return;
            }
            var match = rx.Match(e.Line);
            if (!Enum.TryParse(match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.StartLetter]].Value, out InterfaceLineStartLetter startLetter))
            {
                return;
            }

            string firstValue = match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.FirstValue]].Value;
            string secondValue = match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.SecondValue]].Value;
            string depth = match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.Depth]].Value;
            string speed = match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.Speed]].Value;

            if (!int.TryParse(firstValue, out int firstInt))
            {
                return;
            }
            if (!int.TryParse(secondValue, out int secondInt))
            {
                return;
            }
            if (!int.TryParse(depth, out int depthInt))
            {
                return;
            }
            if (!int.TryParse(speed, out int speedInt))
            {
                return;
            }

            // The raw speed is kept only for the console trace in calculated mode.
            int speedRaw = speedInt;
            // Filtered mode passes the line's speed through the feeding-speed filter. Calculated
            // mode ignores it and derives speed from the line time and the raw depth. Any other
            // mode uses the line's speed as given.
            if (UserSettingsHandler.SpeedMode == SpeedMode.Filtered)
            {
                speedInt = FeedingSpeedHandler.AddSpeed(speedInt);
            }

            if (UserSettingsHandler.SpeedMode == SpeedMode.Calculated)
            {
                speedInt = SpeedCalculator.AddSample(e.DT, depthInt);
                Console.WriteLine( $"Speed (Raw)(calc)\t{speedRaw}\t{speedInt}");
            }

            // Worked out before any channel is scaled, because point scaling on this same line
            // reads it. Example: offset 0, last row at 200 and raw depth 190 give 190 < 200, so
            // the reverse factor applies in bidirectional mode.
            isReversing = ((long)depthInt + DepthOffset) < lastDepthMeasured;

            // Only formats with a signal field update strength; an unparsable value reads as 0,
            // and Cable lines leave the last strength unchanged.
            if (TransmissionPosition[DecodeMode].ContainsKey(InterfaceLine.Signal))
            {
                if (int.TryParse(match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.Signal]].Value, out int signal))
                {
                    probeData.SignalStrength = signal;
                }
                else
                {
                    probeData.SignalStrength = 0;
                }
            }

            // Force is handled only when the format has a force field and a drilling rig is set. A
            // rig scaling factor of 0 or less, or an empty or unparsable field, gives a raw force
            // of 0.
            if (TransmissionPosition[DecodeMode].ContainsKey(InterfaceLine.Force) && FieldTest.DrillingRig != null)
            {
                if (FieldTest.DrillingRig.ScalingFactor > 0 && !string.IsNullOrEmpty(match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.Force]].Value) && 
                    int.TryParse(match.Groups[TransmissionPosition[DecodeMode][InterfaceLine.Force]].Value, out int forceValue)) 
                {
                    ForceRaw = forceValue;
                }
                else
                {
                    ForceRaw = 0;
                }
                switch (DecodingState)
                {
                    case DecodingState.StartZero:
                        // Detection ignores 0 and the no-sensor constant, but the sample is still
                        // added to the zero accumulator.
                        if (ForceRaw != 0 && ForceRaw != ForceNoSensorConnected)
                        {
                            DetectChannels(detectedChannels, force: true);
                        }
                        // The digital average, and so ForceZero, comes from the raw count; the
                        // scaled value passed here is the force from earlier lines.
                        force.AddSample(probeData.Force, ForceRaw, e.DT);
                        break;
                    case DecodingState.Logging:
                    case DecodingState.LoggingPaused:
                    case DecodingState.Dissipation:
                    {
                        // Force is scaled in every live state, paused included, so both the
                        // display and the force alarm see the current force.
                        probeData.Force = CalculateCptValue(Channel.Force, ForceRaw);
                        break;
                    }
                    case DecodingState.EndZero:
                    {
                        force.AddSample(probeData.Force, ForceRaw, e.DT);
                        break;
                    }
                }
            }
            // During start zeros, any decoded line marks depth and speed as available.
            if (DecodingState == DecodingState.StartZero)
            {
                detectedChannels.Speed = true;
                detectedChannels.Depth = true;
            }
            // Depth and speed move only while logging or in dissipation. In paused and zero states
            // the sample keeps its last depth, so motion then creates no rows or dissipation
            // points.
            if (DecodingState == DecodingState.Logging || DecodingState == DecodingState.Dissipation)
            {
                probeData.Depth = depthInt + DepthOffset;
                probeData.Speed = speedInt;
            }
            // Each start letter carries a different pair of channels in its first and second
            // values. A letter updates only its own channels; the others keep their values from
            // earlier lines.
            switch (startLetter)
            {
                case InterfaceLineStartLetter.A:
                {
                    IsTransmissionLost = false;
                    probeData.DateTime = e.DT;
                    probeData.Temperature = CalculateCptValue(Channel.Temperature, firstInt);
                    probeData.PorePressure = CalculateCptValue(Channel.PorePressure, secondInt);
                    // Detection is requested on every line, but DetectChannels acts only in
                    // StartZero.
                    DetectChannels(detectedChannels, porePressure: true, temperature: true);
                    switch (DecodingState)
                    {
                        case DecodingState.StartZero:
                        case DecodingState.EndZero:
                        case DecodingState.EndZeroSecond:
                        {
                            porePressure.AddSample(probeData.PorePressure, secondInt, e.DT);
                            temperature.AddSample(probeData.Temperature, firstInt, e.DT);
                            break;
                        }
                    }
                    break;
                }
                case InterfaceLineStartLetter.B:
                {
                    IsTransmissionLost = false;
                    probeData.DateTime = e.DT;
                    probeData.Conductivity = CalculateCptValue(Channel.Conductivity, secondInt);
                    DetectChannels(detectedChannels, conductivity: true);
                    break;
                }
                case InterfaceLineStartLetter.C:
                {
                    IsTransmissionLost = false;
                    probeData.DateTime = e.DT;
                    probeData.Point = CalculateCptValue(Channel.PointResistance, firstInt);
                    probeData.Tilt = CalculateCptValue(Channel.TiltAngle, secondInt);
                    DetectChannels(detectedChannels, pointResistance: true, tilt: true);
                    switch (DecodingState)
                    {
                        case DecodingState.StartZero:
                        {
                            point.AddSample(probeData.Point, firstInt, e.DT);
                            tilt.AddSample(probeData.Tilt, secondInt, e.DT);
                            break;
                        }
                        case DecodingState.Logging:
                            // The tilt-derivative history is fed only while logging, with the tilt
                            // and the current depth.
                            probeData.TiltDerivate = TiltDerivateHandler.AddValue(probeData.Tilt, probeData.Depth);
                            break;
                        case DecodingState.EndZero:
                        case DecodingState.EndZeroSecond:
                        {
                            point.AddSample(probeData.Point, firstInt, e.DT);
                            tilt.AddSample(probeData.Tilt, secondInt, e.DT);
                            break;
                        }
                    }
                    break;
                }
                case InterfaceLineStartLetter.D:
                {
                    IsTransmissionLost = false;
                    probeData.DateTime = e.DT;
                    probeData.PorePressure = CalculateCptValue(Channel.PorePressure, firstInt);
                    probeData.Voltage = CalculateCptValue(Channel.Voltage, secondInt);
                    DetectChannels(detectedChannels, porePressure: true, voltage: true);
                    switch (DecodingState)
                    {
                        case DecodingState.StartZero:
                        case DecodingState.EndZero:
                        case DecodingState.EndZeroSecond:
                        {
                            porePressure.AddSample(probeData.PorePressure, firstInt, e.DT);
                            break;
                        }
                    }
                    break;
                }
                case InterfaceLineStartLetter.E:
                {
                    IsTransmissionLost = false;
                    probeData.DateTime = e.DT;
                    probeData.PorePressure = CalculateCptValue(Channel.PorePressure, firstInt);
                    probeData.Point = CalculateCptValue(Channel.PointResistance, secondInt);
                    DetectChannels(detectedChannels, pointResistance: true, porePressure: true);
                    switch (DecodingState)
                    {
                        case DecodingState.StartZero:
                        case DecodingState.EndZero:
                        case DecodingState.EndZeroSecond:
                        {
                            porePressure.AddSample(probeData.PorePressure, firstInt, e.DT);
                            point.AddSample(probeData.Point, secondInt, e.DT);
                            break;
                        }
                    }
                    break;
                }
                case InterfaceLineStartLetter.F:
                {
                    IsTransmissionLost = false;
                    probeData.DateTime = e.DT;
                    probeData.PorePressure = CalculateCptValue(Channel.PorePressure, firstInt);
                    probeData.Friction = CalculateCptValue(Channel.LocalFriction, secondInt);
                    DetectChannels(detectedChannels, friction: true, porePressure: true);
                    switch (DecodingState)
                    {
                        case DecodingState.StartZero:
                        case DecodingState.EndZero:
                        case DecodingState.EndZeroSecond:
                            porePressure.AddSample(probeData.PorePressure, firstInt, e.DT);
                            friction.AddSample(probeData.Friction, secondInt, e.DT);
                            break;
                    }
                    break;
                }
                // A Z line reads no values. It sets the lost flag for ProcessDecodedData, and
                // while logging or in dissipation it marks the sample as well.
                case InterfaceLineStartLetter.Z:
                {
                    IsTransmissionLost = true;
                    probeData.DateTime = e.DT;
                    switch (DecodingState)
                    {
                        case DecodingState.Logging:
                        case DecodingState.Dissipation:
                            probeData.TransmissionLost = true;
                            break;
                    }
                    break;
                }
            }
            ProcessDecodedData();
        }

        /// <summary>
        /// CableRdall lines carry no start letter, so channels come from the certificate. A channel
        /// counts as present when its scaling factor is positive; with no certificate, only depth
        /// and speed are present. Conductivity and force are not set here.
        /// </summary>
        public static void InitializeDetectedChannelsForCableRdall(ProbeCertificate certificate)
        {
            detectedChannels = new DetectedHardwareChannel();
            detectedChannels.Depth = true;
            detectedChannels.Speed = true;
            detectedChannels.PointResistance = (certificate?.ScalingFactorPoint ?? 0) > 0;
            detectedChannels.Friction = (certificate?.ScalingFactorFriction ?? 0) > 0;
            detectedChannels.PorePressure = (certificate?.ScalingFactorPorePressure ?? 0) > 0;
            detectedChannels.Tilt = (certificate?.ScalingFactorTilt ?? 0) > 0;
            detectedChannels.Temperature = (certificate?.ScalingFactorTemperature ?? 0) > 0;
            OnChannelsDetected?.Invoke(null, new LoggingCollectionEventArgs(null, detectedChannels));
        }

        /// <summary>
        /// Takes the given flags as they are and announces them.
        /// </summary>
        public static void InitializeDetectedChannelsForCableRdall(DetectedHardwareChannel channels)
        {
            detectedChannels = channels;
            OnChannelsDetected?.Invoke(null, new LoggingCollectionEventArgs(null, detectedChannels));
        }

        /// <summary>
        /// Decodes the fourteen-field CableRdall line. The six required fields must parse or the
        /// line is dropped. Only channels flagged in detectedChannels are scaled and fed to the
        /// zero accumulators, so a channel whose flag is false keeps its earlier value. Like the
        /// lettered path, it ends in ProcessDecodedData.
        /// </summary>
        private static void DecodeCableRdallLine(GeotechInterfaceLineEventArgs e)
        {
            var rx = rxRegex[Transmission.CableRdall];
            if (!rx.IsMatch(e.Line))
                return;

            var match = rx.Match(e.Line);
            var positions = TransmissionPosition[Transmission.CableRdall];

            if (!int.TryParse(match.Groups[positions[InterfaceLine.TipResistance]].Value, out int tipResistanceInt))
                return;
            if (!int.TryParse(match.Groups[positions[InterfaceLine.SleeveFriction]].Value, out int sleeveFrictionInt))
                return;
            if (!int.TryParse(match.Groups[positions[InterfaceLine.PorePressure]].Value, out int porePressureInt))
                return;
            if (!int.TryParse(match.Groups[positions[InterfaceLine.TiltAngle]].Value, out int tiltAngleInt))
                return;
            if (!int.TryParse(match.Groups[positions[InterfaceLine.Speed]].Value, out int speedInt))
                return;
            if (!int.TryParse(match.Groups[positions[InterfaceLine.Depth]].Value, out int depthInt))
                return;

            int forceInt = 0;
            // Optional field: a failed parse leaves 0, and the line is still used.
            int.TryParse(match.Groups[positions[InterfaceLine.Force]].Value, out forceInt);

            int temperatureInt = 0;
            if (positions.ContainsKey(InterfaceLine.Temperature))
            {
                int.TryParse(match.Groups[positions[InterfaceLine.Temperature]].Value, out temperatureInt);
            }

            int conductivityInt = 0;
            if (positions.ContainsKey(InterfaceLine.Conductivity))
            {
                int.TryParse(match.Groups[positions[InterfaceLine.Conductivity]].Value, out conductivityInt);
            }

            if (UserSettingsHandler.SpeedMode == SpeedMode.Filtered)
            {
                speedInt = FeedingSpeedHandler.AddSpeed(speedInt);
            }
            if (UserSettingsHandler.SpeedMode == SpeedMode.Calculated)
            {
                speedInt = SpeedCalculator.AddSample(e.DT, depthInt);
            }

            // As in the lettered path, the reversing flag is set before point scaling reads it.
            isReversing = ((long)depthInt + DepthOffset) < lastDepthMeasured;

            // This format has no lost-transmission marker and no signal field, so each line clears
            // the lost flag and reports strength 0.
            IsTransmissionLost = false;
            probeData.DateTime = e.DT;
            probeData.SignalStrength = 0;

            if (DecodingState == DecodingState.Logging || DecodingState == DecodingState.Dissipation)
            {
                probeData.Depth = depthInt + DepthOffset;
                probeData.Speed = speedInt;
            }

            if (detectedChannels.PointResistance)
            {
                probeData.Point = CalculateCptValue(Channel.PointResistance, tipResistanceInt);
                switch (DecodingState)
                {
                    case DecodingState.StartZero:
                        point.AddSample(probeData.Point, tipResistanceInt, e.DT);
                        break;
                    case DecodingState.EndZero:
                    case DecodingState.EndZeroSecond:
                        point.AddSample(probeData.Point, tipResistanceInt, e.DT);
                        break;
                }
            }
            if (detectedChannels.Friction)
            {
                probeData.Friction = CalculateCptValue(Channel.LocalFriction, sleeveFrictionInt);
                switch (DecodingState)
                {
                    case DecodingState.StartZero:
                        friction.AddSample(probeData.Friction, sleeveFrictionInt, e.DT);
                        break;
                    case DecodingState.EndZero:
                    case DecodingState.EndZeroSecond:
                        friction.AddSample(probeData.Friction, sleeveFrictionInt, e.DT);
                        break;
                }
            }
            if (detectedChannels.PorePressure)
            {
                probeData.PorePressure = CalculateCptValue(Channel.PorePressure, porePressureInt);
                switch (DecodingState)
                {
                    case DecodingState.StartZero:
                        porePressure.AddSample(probeData.PorePressure, porePressureInt, e.DT);
                        break;
                    case DecodingState.EndZero:
                    case DecodingState.EndZeroSecond:
                        porePressure.AddSample(probeData.PorePressure, porePressureInt, e.DT);
                        break;
                }
            }
            if (detectedChannels.Tilt)
            {
                probeData.Tilt = CalculateCptValue(Channel.TiltAngle, tiltAngleInt);
                switch (DecodingState)
                {
                    case DecodingState.StartZero:
                    case DecodingState.EndZero:
                    case DecodingState.EndZeroSecond:
                        tilt.AddSample(probeData.Tilt, tiltAngleInt, e.DT);
                        break;
                    case DecodingState.Logging:
                        probeData.TiltDerivate = TiltDerivateHandler.AddValue(probeData.Tilt, probeData.Depth);
                        break;
                }
            }
            if (detectedChannels.Temperature)
            {
                probeData.Temperature = CalculateCptValue(Channel.Temperature, temperatureInt);
                switch (DecodingState)
                {
                    case DecodingState.StartZero:
                        temperature.AddSample(probeData.Temperature, temperatureInt, e.DT);
                        break;
                    case DecodingState.EndZero:
                    case DecodingState.EndZeroSecond:
                        temperature.AddSample(probeData.Temperature, temperatureInt, e.DT);
                        break;
                }
            }

            if (detectedChannels.Conductivity)
            {
                probeData.Conductivity = CalculateCptValue(Channel.Conductivity, conductivityInt);
            }

            // Force is handled only with a rig scaling factor above 0. It is scaled only after
            // detection in start zeros, so a sensor not seen then keeps its earlier force value.
            if (FieldTest?.DrillingRig != null && FieldTest.DrillingRig.ScalingFactor > 0)
            {
                ForceRaw = forceInt;

                if (DecodingState == DecodingState.StartZero)
                {
                    if (ForceRaw != 0 && ForceRaw != ForceNoSensorConnected)
                    {
                        DetectChannels(detectedChannels, force: true);
                    }
                }

                switch (DecodingState)
                {
                    case DecodingState.StartZero:
                        force.AddSample(probeData.Force, ForceRaw, e.DT);
                        break;

                    case DecodingState.Logging:
                    case DecodingState.LoggingPaused:
                    case DecodingState.Dissipation:
                        if (detectedChannels.Force)
                        {
                            probeData.Force = CalculateCptValue(Channel.Force, ForceRaw);
                        }
                        break;
                    case DecodingState.EndZero:
                        force.AddSample(probeData.Force, ForceRaw, e.DT);
                        break;
                }
            }

            ProcessDecodedData();
        }

        /// <summary>
        /// Routes the finished sample by state. Zero states raise their zero events with the
        /// accumulators, and paused only updates the display. Logging updates dissipation tracking,
        /// alarms and the display, then stores rows. Dissipation appends the sample to the running
        /// series. EndZeroPaused raises only the signal update above.
        /// </summary>
        private static void ProcessDecodedData()
        {
            probeData.TransmissionLost = IsTransmissionLost;
            OnSignalStrengthUpdated?.Invoke(null, new SignalEventArgs(probeData.SignalStrength, IsTransmissionLost, false));
            switch (DecodingState)
            {
                case DecodingState.StartZero:
                    OnStartZero?.Invoke(null, new ProbeZeroEventArgs(probeData, point, friction, porePressure, force, detectedChannels));
                    // During start zeros the display gets an empty sample at the offset depth
                    // instead of the unzeroed values.
                    OnProbeDataUpdated?.Invoke(null, new ProbeDataScaledEventArgs(ProbeDataConversion.ConvertToUnit(new ProbeData { Depth = DepthOffset })));
                    break;
                case DecodingState.EndZero:
                    OnEndZero?.Invoke(null, new ProbeZeroEventArgs(probeData, point, friction, porePressure, force, detectedChannels));
                    break;
                case DecodingState.EndZeroSecond:
                    OnEndZeroSecond?.Invoke(null, new ProbeZeroEventArgs(probeData, point, friction, porePressure, force, detectedChannels));
                    break;
                case DecodingState.LoggingPaused:
                    OnProbeDataUpdated?.Invoke(null, new ProbeDataScaledEventArgs(ProbeDataConversion.ConvertToUnit(probeData)));
                    break;
                case DecodingState.Logging:
                {
                    // A sample deeper than any before empties the buffer, and samples at the same
                    // depth or shallower collect in it. A dissipation started while halted
                    // therefore includes the time since depth last rose.
                    if (probeData.Depth > DissipationDepth)
                    {
                        DissipationDepth = probeData.Depth;
                        DissipationBuffer.Clear();
                    }
                    else
                    {
                        DissipationBuffer.Add(probeData);
                    }

                    CheckAlarm();

                    OnProbeDataUpdated?.Invoke(null, new ProbeDataScaledEventArgs(ProbeDataConversion.ConvertToUnit(probeData)));
                    bool exportPushingData = false;
                    // First row of a new test. It is stored once depth passes 1, with its key
                    // depth pinned to the offset, and it is announced through OnStart with the
                    // scaled start zeros rather than through OnProbeDataAdded.
                    if (FieldTest.Pushing.Count < 1 && probeData.Depth > 1)
                    {
                        lastDepthMeasured = probeData.KeyDepth = DepthOffset;
                        FieldTest.Pushing.Add(probeData);
                        OnStart?.Invoke(null, new SgfPrintStartEventArgs(probeData, ProbeZeros.StartCalculated, detectedChannels));
                        probeData.ClearFlags();
                        exportPushingData = true;
                    }
                    else if (LoggingInterval == 0)
                    {
                        // With interval 0, a row is stored for each change of depth; in one-way
                        // mode only a greater depth counts, so standing still or pulling up adds
                        // nothing.
                        if (IsBidirectionalPenetration ? (probeData.Depth != lastDepthMeasured) : probeData.Depth > lastDepthMeasured)
                        {
                            probeData.KeyDepth = probeData.Depth;
                            FieldTest.Pushing.Add(probeData);
                            lastDepthMeasured = probeData.Depth;
                            HighestPointPressure = 0;
                            // Rows are announced one step late: each add emits the row before it,
                            // and the newest waits for the next row or for OnEnd. The threshold
                            // keeps the OnStart row or the last restored row from being emitted
                            // again. Example: with 10 restored rows, the 11th row emits nothing
                            // and the 12th emits row index 10.
                            if (FieldTest.Pushing.Count > Math.Max(2, restoredRows + 1))
                            {
                                OnProbeDataAdded?.Invoke(null, new SgfPrintEventArgs(FieldTest.Pushing[FieldTest.Pushing.Count - 2]));
                            }
                            probeData.ClearFlags();
                            exportPushingData = true;
                        }
                    }
                    else
                    {
                        // Generates missing loggingIntervals
                        while (IsBidirectionalPenetration ? (Math.Abs(probeData.Depth - lastDepthMeasured) >= LoggingInterval) : (probeData.Depth - lastDepthMeasured >= LoggingInterval))
                        {
                            // Fills every interval crossed since the last row, each keyed at an
                            // exact step. Example: interval 20, last key 100 and depth 165 give
                            // rows at 120, 140 and 160, leaving the last key at 160. In
                            // bidirectional mode a drop to 55 gives rows at 80 and 60. Every such
                            // row keeps the actual depth 165 or 55; only KeyDepth differs.
                            int direction = probeData.Depth > lastDepthMeasured ? 1 : -1;
                            probeData.KeyDepth = lastDepthMeasured + LoggingInterval * direction;
                            // ProbeData is a struct, so each pass adds a separate copy with its
                            // own KeyDepth. Flags are cleared after each add, so only the first
                            // row made by one line carries them.
                            FieldTest.Pushing.Add(probeData);

                            if (FieldTest.Pushing.Count > Math.Max(2, restoredRows + 1))
                            {
                                OnProbeDataAdded?.Invoke(null, new SgfPrintEventArgs(FieldTest.Pushing[FieldTest.Pushing.Count - 2]));
                            }
                            probeData.ClearFlags();
                            lastDepthMeasured += LoggingInterval * direction;
                            // HighestPointPressure is reset on each interval step, as it is for
                            // each row in the interval-zero branch.
                            HighestPointPressure = 0;
                            exportPushingData = true;
                        }
                    }
                    // The whole list is sent again once per line, and only when at least one row
                    // was added.
                    if (exportPushingData)
                    {
                        OnPushingListUpdated?.Invoke(null, new LoggingCollectionEventArgs(FieldTest.Pushing, detectedChannels));
                    }
                }
                    break;
                case DecodingState.EndZeroPaused:
                    break;
                // In dissipation every sample joins the series, with no depth step.
                case DecodingState.Dissipation:
                    OnProbeDataUpdated?.Invoke(null, new ProbeDataScaledEventArgs(ProbeDataConversion.ConvertToUnit(probeData)));
                    DissipationTest.Add(probeData);
                    OnDissipationDataAdded?.Invoke(null, new SgfPrintEventArgs(probeData));
                    OnDissipationListUpdated?.Invoke(null, new LoggingCollectionEventArgs(DissipationTest, null));
                    break;
            }
        }

        /// <summary>
        /// Evaluates alarms on each logging sample and raises at most one event per alarm interval
        /// of depth. A percentage point alarm fires when Point exceeds RangePoint times the
        /// downward factor times the percentage; for example, range 50, factor 1 and 80% give a
        /// limit of 40. A MPa point alarm compares Point divided by the downward factor with the
        /// set value. The force alarm needs a format with a force field and a non-zero raw count.
        /// </summary>
        private static void CheckAlarm()
        {
            AlarmChannels.Clear();
            if (UserSettingsHandler.DoUsePointAlarm && !IsTransmissionLost)
            {
                switch (UserSettingsHandler.PointAlarm)
                {
                    case Unit.PointAlarm.RangePercentage:
                        if (RangePoint > 0)
                        {
                            probeData.PointResitanceAlarm = probeData.Point > (RangePoint * FullFlowCorrectionFactorDownward) * SafeDivide((double)UserSettingsHandler.PointAlarmValue, 100);
                        }
                        break;
                    case Unit.PointAlarm.MegaPascal:
                        probeData.PointResitanceAlarm = (SafeDivide(probeData.Point, FullFlowCorrectionFactorDownward) > (double)UserSettingsHandler.PointAlarmValue);
                        break;
                }
                if (probeData.PointResitanceAlarm)
                {
                    AlarmChannels.Add(Channel.PointResistance);
                }
            }
            if (UserSettingsHandler.DoUseForceAlarm && TransmissionPosition[DecodeMode].ContainsKey(InterfaceLine.Force) && ForceRaw != 0)
            {
                switch (UserSettingsHandler.ForceAlarm)
                {
                    case Unit.ForceAlarm.DrillRigRangePercentage:
                        // The limit is the rig range times the percentage; for example, range 200
                        // at 90% gives 180.
                        if (probeData.Force > FieldTest.DrillingRig.Range * SafeDivide((double)UserSettingsHandler.ForceAlarmValue, 100))
                        {
                            AlarmChannels.Add(Channel.Force);
                        }
                        break;
                    case Unit.ForceAlarm.KiloNewton:
                        if (probeData.Force > (double)UserSettingsHandler.ForceAlarmValue)
                        {
                            AlarmChannels.Add(Channel.Force);
                        }
                        break;
                }
            }
            // The tilt-derivative flag is stored on the sample even when transmission is lost, but
            // the alarm channel is added only when it is not lost.
            probeData.TiltDerivativeAlarm = TiltDerivateHandler.IsAlarm;
            if (TiltDerivateHandler.IsAlarm && !IsTransmissionLost)
            {
                AlarmChannels.Add(Channel.TiltDerivate);
            }
            // Events are spaced by depth. With AlarmDepth 100 and interval 50, the next event
            // needs a depth above 150, and firing moves AlarmDepth to the current depth.
            if (AlarmChannels.Any() && (probeData.Depth > (AlarmDepth + UserSettingsHandler.AlarmInterval)))
            {
                OnAlarm?.Invoke(null, new AlarmEventArgs(AlarmChannels.ToList()));
                AlarmDepth = probeData.Depth;
            }
        }

        /// <summary>
        /// Turns NaN and infinity into 0, so a missing conductivity adapter or drilling rig yields
        /// 0 in the sample instead of NaN.
        /// </summary>
        private static double CalculateCptValue(Channel channel, int value)
        {
            var calculatedValue = CalculateValue(channel, value);
            return double.IsInfinity(calculatedValue) || double.IsNaN(calculatedValue) ? 0 : calculatedValue;
        }
        /// <summary>
        /// Scales a raw count to a channel value using the probe certificate, the raw start zeros
        /// and the rig. In StartZero, point, friction and pore pressure are scaled without
        /// subtracting zeros, because those zeros are being measured. A missing certificate gives a
        /// factor of 0, and SafeDivide then returns 0.
        /// </summary>
        private static double CalculateValue(Channel channel, int value)
        {
            switch (channel)
            {
                case Channel.PointResistance:
                {
                    var pointFactor = FieldTest?.ProbeCertificate?.ScalingFactorPoint ?? 0;
                    double point;
                    if (DecodingState == DecodingState.StartZero)
                    {
                        point = SafeDivide(value * 24.4, pointFactor);
                        point = SafeDivide(point, 32);
                        if (IsBidirectionalPenetration)
                        {
                            point *= FullFlowCorrectionFactorDownward;
                        }
                    }
                    else
                    {
                        // Example: raw 1000, zero 200 and factor 10 give 800 × 24.4 = 19520, then
                        // 19520 / 10 = 1952, then 1952 / 32 = 61. In bidirectional mode the result
                        // is then multiplied by the reverse or downward factor, as isReversing
                        // selects.
                        point = SafeDivide((value - (ProbeZeros?.StartDigital?.PointResistance ?? 0)) * 24.4, pointFactor);
                        point = SafeDivide(point, 32);
                        if (IsBidirectionalPenetration) {
                            point *= isReversing ? FullFlowCorrectionFactorReverse : FullFlowCorrectionFactorDownward;
                        }
                    }
                    // Every scaled point, zero readings included, can raise the peak;
                    // ProcessDecodedData resets it whenever a row is stored.
                    if (point > HighestPointPressure) HighestPointPressure = (double.IsInfinity(point) || double.IsNaN(point)) ? 0 : point;
                    return point;
                }
                case Channel.LocalFriction:
                {
                    var frictionFactor = FieldTest?.ProbeCertificate?.ScalingFactorFriction ?? 0;
                    if (DecodingState == DecodingState.StartZero)
                    {
                        return SafeDivide(SafeDivide(value * 1220d, frictionFactor), 32);
                    }
                    // Friction example: raw 500, zero 100 and factor 20 give 400 × 1220 / 20 / 32
                    // = 762.5.
                    return SafeDivide(SafeDivide((value - (ProbeZeros?.StartDigital?.Friction ?? 0)) * 1220, frictionFactor), 32);
                }
                case Channel.PorePressure:
                {
                    var pressureFactor = FieldTest?.ProbeCertificate?.ScalingFactorPorePressure ?? 0;
                    if (DecodingState == DecodingState.StartZero)
                    {
                        return SafeDivide(SafeDivide(value * 2440d, pressureFactor), 32);
                    }
                    // Pore pressure example: raw 300, zero 100 and factor 40 give 200 × 2440 / 40
                    // / 32 = 381.25.
                    return SafeDivide(SafeDivide((value - (ProbeZeros?.StartDigital?.PorePressure ?? 0)) * 2440, pressureFactor), 32);
                }
                case Channel.TiltAngle:
                {
                    var tiltFactor = FieldTest?.ProbeCertificate?.ScalingFactorTilt ?? 0;
                    // Tilt uses no zero: raw 3200 / 320 = 10, times the certificate factor.
                    return SafeDivide(value, 320) * tiltFactor;
                }
                case Channel.Temperature:
                {
                    var temperatureFactor = FieldTest?.ProbeCertificate?.ScalingFactorTemperature ?? 0;
                    // Raw 35200 / 320 = 110, minus 100 gives 10, times the factor; a factor of 0
                    // gives 0.
                    return (SafeDivide(value, 320) - 100) * temperatureFactor;
                }
                case Channel.Conductivity:
                {
                    if (FieldTest?.ConductivityAdapter != null)
                    {
                        var scalingFactorA = FieldTest.ConductivityAdapter.ScalingFactorA;
                        var scalingFactorB = FieldTest.ConductivityAdapter.ScalingFactorB;
                        // Power law a × raw^b / 1000 with the adapter's factors. With no adapter,
                        // NaN is returned and CalculateCptValue turns it into 0.
                        return SafeDivide(scalingFactorA * Math.Pow(value, scalingFactorB), 1000);
                    }
                    return Double.NaN;
                }
                case Channel.Voltage:
                {
                    // A raw count of 3200 gives 1.
                    return SafeDivide(value, 3200);
                }
                case Channel.Force:
                {
                    if (FieldTest?.DrillingRig != null)
                    {
                        var forceFactor = FieldTest.DrillingRig.ScalingFactor;
                        if (forceFactor > 0)
                        {
                            // Example: raw 1200, ForceZero 200 and factor 5 give 1000 × 5 / 100 =
                            // 50.
                            return SafeDivide((value - ForceZero) * forceFactor, 100);
                        }
                    }
                    return double.NaN;
                }
                default:
                    throw new NotImplementedException("Error calculate channel value");
            }
        }

        /// <summary>
        /// Returns 0 on a zero denominator instead of infinity or NaN, so an unset scaling factor
        /// produces 0.
        /// </summary>
        private static double SafeDivide(double numerator, double denominator)
        {
            if (denominator == 0) return 0;
            return numerator / denominator;
        }
    }
}
