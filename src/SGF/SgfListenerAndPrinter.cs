using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Equipment.Probespace;
using ValdaNor;

namespace SGF {
    /// <summary>
    /// This class prints the cpt and dissipation files when receiving an event from ValdaNor.
    /// This class sbscribes to event OnStart, OnProbeDataAdded, OnDissipationStarted, OnDissipationDataAdded
    /// and OnEnd.
    /// </summary>
    public class SgfListenerAndPrinter : SgfPrintBase, IDisposable {
        /// <summary>
        /// Comment codes wait here until the next written row, whichever file that row goes to, and
        /// AddComments empties the list once it has taken them.
        /// </summary>
        List<Comment.CommentCode> comments = new List<Comment.CommentCode>();
        bool isBidirectional;
        bool detectedChannelsInitialized;
        /// <summary>
        /// Depth of the dissipation block being written. It is null until the first sample, so the
        /// first sample always opens a block with "#".
        /// </summary>
        int? dissipationBlockDepth;
        Queue<string> fullFlowQueue = new Queue<string>();
        /// <summary>
        /// Timestamps already written in the current dissipation block. Samples that arrive twice
        /// through DissipationStarted and DissipationValueAdded are written once only.
        /// </summary>
        readonly HashSet<DateTime> writtenDissipationTimes = new HashSet<DateTime>();

        /// <summary>
        /// Instanciate a new instance of the listener and printer to print SGF files.
        /// </summary>
        /// <param name="fieldTest">Information about the field test</param>
        /// <param name="detectedHardwareChannel">The hardware channels that was detected</param>
        public SgfListenerAndPrinter(FieldTest fieldTest, DetectedHardwareChannel detectedHardwareChannel, bool isBidirectional) {
            // Channels given here decide which columns every data line and zero block holds. When
            // null, the first dissipation or OnStart can fill them later.
            detectedChannels = detectedHardwareChannel;
            detectedChannelsInitialized = detectedHardwareChannel != null;
            Init(fieldTest);
            this.isBidirectional = isBidirectional;
        }
        /// <summary>
        /// Instanciate a new instance of the listener and printer to print SGF files.
        /// </summary>
        /// <param name="fieldTest">Information about the field test</param>
        public SgfListenerAndPrinter(FieldTest fieldTest, bool isBidirectional) {
            // This overload leaves isBidirectional false whatever value is passed, and keeps the
            // default empty channel set from the base class.
            Init(fieldTest);
        }

        /// <summary>
        /// Subscribes to static PenetrationHandler events, so this instance stays reachable and
        /// keeps writing until Dispose unsubscribes it.
        /// </summary>
        private void Init(FieldTest fieldTest) {
            this.FieldTest = fieldTest;
            // Create cpt file for pushing data
            this.CPTfile = new System.IO.FileInfo(System.IO.Path.ChangeExtension(fieldTest.fileName.FullName, Description.Get(FileType.Cpt)));
            // Create cpt file for dissipation data
            this.dissipationFile = new System.IO.FileInfo(System.IO.Path.ChangeExtension(fieldTest.fileName.FullName, Description.Get(FileType.Dissipation)));

            // Subscribe to the pushing events.
            PenetrationHandler.OnStart += CreateFirstRow;
            PenetrationHandler.OnProbeDataAdded += NewRow;
            PenetrationHandler.OnDissipationStarted += DissipationStarted;
            PenetrationHandler.OnDissipationDataAdded += DissipationValueAdded;
            PenetrationHandler.OnEnd += TestEnd;
        }
        
        /// <summary>
        /// Add a comment that will be written to the next row of data.
        /// </summary>
        /// <param name="CommentCode">The numeric code and possible custom user text</param>
        public void AddComment(Comment.CommentCode CommentCode) {
            comments.Add(CommentCode);
        }
        /// <summary>
        /// Appends the comment codes to a string to write in the file.
        /// </summary>
        /// <returns>An empty string if there are no comment codes. Otherwise the Comment codes plus the SGF comment Flag.</returns>
        protected string AddComments() {
            string s = "";
            foreach (Comment.CommentCode c in comments) {
                if (c.IsTextComment) {
                    s += GD(SgfCommentCode.Text) + c.Text;
                } else {
                    s += GD(SgfCommentCode.Sgf) + c.Number.ToString(StringCulture);
                }
            }
            comments.Clear();
            return s;
        }

        /// <summary>
        /// Prints the zero values when the test is finished.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">The two zero values</param>
        void TestEnd(object sender, SgfPrintEndEventArgs e) {
            // The listener only unsubscribes when the end line was written. After a failed write
            // it stays subscribed, so a later OnEnd can try again.
            if (PrintCptLine(CreateDataLine(e.ProbeData) + AppendEndZeros(e.ProbeZero, e.ProbeZeroSecond) + AppendSgfFlag(e.ProbeData) + AddComments())) {
                // Unsubscribe from the events since the test has ended and the cpt and dissipation file has been printed.
                Dispose();
            }
        }

        private void DissipationValueAdded(object sender, SgfPrintEventArgs e) {
            foreach (ProbeData data in e.ProbeData) {
                WriteDissipationSample(data);
            }
        }

        /// <summary>
        /// A change in KeyDepth starts a new dissipation block. A "#" separator is written and the
        /// duplicate filter is reset, so identical timestamps at another depth are still written.
        /// </summary>
        private void WriteDissipationSample(ProbeData probeData) {
            if (dissipationBlockDepth != probeData.KeyDepth) {
                WriteDissipationLine("#");
                dissipationBlockDepth = probeData.KeyDepth;
                writtenDissipationTimes.Clear();
            }
            // HashSet.Add returns false for a timestamp already written in this block, and that
            // sample is skipped.
            if (!writtenDissipationTimes.Add(probeData.DateTime)) {
                return;
            }
            WriteDissipationLine(CreateDataLine(probeData) + AppendSgfFlag(probeData) + AddComments());
        }

        /// <summary>
        /// Read all the data added at the time the dissipation starts and write them to the dissipation file.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">The ProbeData and the channels that was detected. DetectedChannels is only set for the first dissipation.</param>
        void DissipationStarted(object sender, SgfPrintEventArgs e) {
            // Only the first non-null channel set is taken, so a later dissipation cannot change
            // the columns in the middle of a file.
            if (!detectedChannelsInitialized && e.DetectedChannels != null) {
                detectedChannels = e.DetectedChannels;
                detectedChannelsInitialized = true;
            }
            foreach(ProbeData data in e.ProbeData) {
                WriteDissipationSample(data);
            }
        }

        /// <summary>
        /// Print the added rows of data to the cpt file.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">The data, channels and timer.</param>
        void NewRow(object sender, SgfPrintEventArgs e) {
            foreach (ProbeData data in e.ProbeData) {
                // A failed write is not retried. That row is lost, and its pending comments have
                // already been cleared.
                PrintCptLine(CreateDataLine(data) + AppendSgfFlag(data) + AddComments());
            }
        }

        /// <summary>
        /// Method to print the first row of a cpt file.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">The first data, the probe zero and channels.</param>
        void CreateFirstRow(object sender, SgfPrintStartEventArgs e) {
            // Set channels
            detectedChannels = e.DetectedChannels;
            // OnStart always replaces the channels, even with null, and that resets the flag so a
            // later dissipation may supply them.
            detectedChannelsInitialized = e.DetectedChannels != null;
            // Print to file.
            PrintCptLine(CreateDataLine(e.FirstData) + AppendStartZeros(e.ProbeZero)   + AppendSgfFlag(e.FirstData) + AddComments());
        }

        // IDisposable
        protected virtual void Dispose(bool disposing) {
            // Unsubscribing is guarded so TestEnd and an explicit Dispose can both call this
            // without harm.
            if(!disposedValue) {
                // DisconnectListener
                PenetrationHandler.OnStart -= CreateFirstRow;
                PenetrationHandler.OnProbeDataAdded -= NewRow;
                PenetrationHandler.OnDissipationStarted -= DissipationStarted;
                PenetrationHandler.OnDissipationDataAdded -= DissipationValueAdded;
                PenetrationHandler.OnEnd -= TestEnd;
                disposedValue = true;
            }
        }
        private bool disposedValue = false;
        /// <summary>
        /// Disconnects and unsubscribs from ValdaNors events.
        /// This method will be called as well when the test has ended.
        /// </summary>
        public void Dispose() {
            Dispose(true);
        }
    }
}
