/*
 * Talks to a probe over a serial port. ConnectToProbe locates the probe's COM port through the
 * FTDI device list, opens it at 9600 baud and waits for a version and serial-number reply. It then
 * stores the port and the parsed ConnectionInfo. SetTime, GetTime, DumpMemory and EraseMemory all
 * depend on that stored port, opening and closing it around each exchange. Commands are typed one
 * character at a time, mostly after escape characters, and replies are gathered by polling the
 * input buffer on fixed delays. Results go out through the static events, and GetTime leaves its
 * clock offset in TimeDiff for later events.
 */
using Equipment.Probespace.Memory;
using FTD2XX_NET;
using Microsoft.Win32.SafeHandles;
using ValdaNor;
using ValdaNor.Equipment.ProbeSpace;
using ValdaNor.Equipment.ProbeSpace.Memory;
using ValdaNor.Resource;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Equipment.Probespace {

   /// <summary>
   /// All probe I/O goes through one shared static Port; IsRunning is the only guard against two
   /// operations overlapping, and EraseMemory does not check it.
   /// </summary>
   public static class ProbeConnection {

      /// <summary>
      /// Used only by GetTime, to parse the probe's clock reply with the fixed yyMMddHHmmss
      /// pattern.
      /// </summary>
      private static CultureInfo CI = new CultureInfo("sv-SE");

      /// <summary>
      /// Recreated by each ConnectToProbe with a 5000 ms timeout, so GetProbeInfo gives up about
      /// five seconds after the attempt starts.
      /// </summary>
      private static CancellationTokenSource cts;

      #region public static event EventHandler<ProbeConnectionStatusEventArgs> OnProbeStatus
      public static event EventHandler<ProbeConnectionStatusEventArgs> OnProbeStatus;
      #endregion

      #region public static event EventHandler<ProbeConnectedEventArgs> OnProbeConnected
      public static event EventHandler<ProbeConnectedEventArgs> OnProbeConnected;
      #endregion

      #region public static event EventHandler<ProbeSyncedEventArgs> OnProbeSynced
      public static event EventHandler<ProbeSyncedEventArgs> OnProbeSynced;
      #endregion

      #region public static event EventHandler<MemoryDumpDataEventArgs> OnMemoryDumped
      public static event EventHandler<MemoryDumpDataEventArgs> OnMemoryDumped;
      #endregion

      #region public static event EventHandler<MemoryDumpProgressEventArgs> OnMemoryDumpProgress
      public static event EventHandler<MemoryDumpProgressEventArgs> OnMemoryDumpProgress;
      #endregion

      #region public static event EventHandler<MemoryEraseEventArgs> OnMemoryErase
      public static event EventHandler<MemoryEraseEventArgs> OnMemoryErase;
      #endregion

      #region public static async Task<bool> EraseMemory()
      /// <summary>
      /// Needs Port to be set by a prior successful ConnectToProbe; with a null Port the open check
      /// throws inside the try, so this returns false.
      /// </summary>
      public static async Task<bool> EraseMemory() {
         try {
            if (!Port.IsOpen) Port.Open();
         }
         catch (Exception) {
            return false;
         }

         // Two escape characters (code 27) are sent 50 ms apart, as in SetTime, before the input
         // buffer is cleared.
         Port.Write(Convert.ToChar(27).ToString());
         await Task.Delay(50);

         Port.Write(Convert.ToChar(27).ToString());
         await Task.Delay(50);

         Port.DiscardInBuffer();

         // ReadLine and ReadTo below throw once 5000 ms pass without their terminator; the catch
         // then closes the port and returns false.
         Port.ReadTimeout = 5000;

         string command = "erase \r\n";
         // Characters are written one at a time with a 1 ms pause, the same way the other commands
         // in this class are sent.
         for (int i = 0; i < command.Length; i++) {
            var c = command[i];
            await Task.Delay(1);
            Port.Write(c.ToString());
         }

         var erase = "16";
         try {
            // The first line received is dropped; progress values are the
            // carriage-return-terminated pieces that follow it.
            Port.ReadLine();

            while (true) {
               erase = Port.ReadTo("\r");
               OnMemoryErase?.Invoke(null, new MemoryEraseEventArgs(erase));
               // Each piece is forwarded to OnMemoryErase. A piece equal to "0" triggers a 150 ms
               // wait and a read of whatever is buffered. The loop ends only when that text
               // contains ">"; otherwise reading goes on.
               if (erase == "0") {
                  await Task.Delay(150);

                  erase = Port.ReadExisting();

                  if (erase.Contains(">")) break;
               }
            }
         }
         catch (Exception ex) {
            // A message box shows the exception before the port is closed, so callers only see
            // false.
            System.Windows.Forms.MessageBox.Show(ex.ToString());
            Port.Close();
            return false;
         }
         Port.Close();

         return true;
      }
      #endregion

      #region private static bool IsRunning
      /// <summary>
      /// Set by SetTime, GetTime, ConnectToProbe and DumpMemory while they use the port. A second
      /// call made meanwhile returns false at once instead of waiting.
      /// </summary>
      private static bool IsRunning;
      #endregion

      #region public static ValdaNor.ConnectionInfo ConnectionInfo { get; private set; }
      /// <summary>
      /// Cleared at the start of every ConnectToProbe and set only when the probe answered with
      /// both a version and a serial number.
      /// </summary>
      public static ConnectionInfo ConnectionInfo { get; private set; }
      #endregion

      #region private static System.IO.Ports.SerialPort Port { get; set; }
      /// <summary>
      /// Holds the port from the last successful ConnectToProbe, left closed, and is null after a
      /// failed attempt.
      /// </summary>
      private static SerialPort Port { get; set; }
      #endregion

      #region public static async Task<bool> ProbeSyncAsync()
      /// <summary>
      /// Connects, reads the clock for OnProbeConnected, sets the clock, then reads it again for
      /// OnProbeSynced. The first read happens only when OnProbeConnected has a subscriber, and a
      /// failed read is reported as TimeSpan.MaxValue. Any failed step falls through to the
      /// single-argument OnProbeConnected event and false, even after a successful connect.
      /// </summary>
      public static async Task<bool> ProbeSyncAsync() {
         if (await ConnectToProbe()) {
            if (OnProbeConnected != null) OnProbeConnected.Invoke(null, new ProbeConnectedEventArgs(await GetTime() ? TimeDiff : TimeSpan.MaxValue, ConnectionInfo.SerialNumber));
            if (await SetTime()) {
               if (await GetTime()) {
                  OnProbeSynced?.Invoke(null, new ProbeSyncedEventArgs(ConnectionInfo.SerialNumber, TimeDiff));
                  return true;
               }
            }
         }

         OnProbeConnected?.Invoke(null, new ProbeConnectedEventArgs(true));
         return false;
      }
      #endregion

      #region public static async Task<bool> FindProbeAndGetTime()
      /// <summary>
      /// The connect-and-read half of ProbeSyncAsync, without setting the clock. It returns true
      /// once connected, whether or not the time read succeeded.
      /// </summary>
      public static async Task<bool> FindProbeAndGetTime() {
         if (await ConnectToProbe()) {
            if (OnProbeConnected != null) OnProbeConnected.Invoke(null, new ProbeConnectedEventArgs(await GetTime() ? TimeDiff : TimeSpan.MaxValue, ConnectionInfo.SerialNumber));
            return true;
         }

         OnProbeConnected?.Invoke(null, new ProbeConnectedEventArgs(true));
         return false;
      }
      #endregion

      #region public static async Task<bool> SetTime()
      /// <summary>
      /// Sends date and time commands and returns true without reading any reply. It returns false
      /// only when another operation is running or no port is stored. An exception from Open
      /// reaches the caller, with IsRunning reset by the finally.
      /// </summary>
      public static async Task<bool> SetTime() {
         if (IsRunning) return false;
         if (Port == null) return false;

         IsRunning = true;

         try {
            if (!Port.IsOpen) Port.Open();

            OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs("Setting Time", true));

            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(50);

            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(50);

            // yyMMdd gives six digits (two-digit year, month and day) taken from the PC clock.
            var command = $"\r\ndate {DateTime.Now.ToString("yyMMdd")}\r\n";
            for (int i = 0; i < command.Length; i++) {
               var c = command[i];
               await Task.Delay(1);
               Port.Write(c.ToString());
            }

            await Task.Delay(50);

            // The time is taken 1700 ms ahead of the PC clock at the moment the string is built,
            // then truncated to whole seconds: 10:15:58.4 becomes "101600".
            command = $"\r\ntime {DateTime.Now.AddMilliseconds(1700).ToString("HHmmss")}\r\n";

            for (int i = 0; i < command.Length; i++) {
               var c = command[i];
               await Task.Delay(1);
               Port.Write(c.ToString());
            }

            Port.Close();
         }
         finally {
            IsRunning = false;
         }

         return true;
      }
      #endregion

      #region public static async Task<bool> GetTime()
      public static async Task<bool> GetTime() {
         if (IsRunning) return false;
         if (Port == null) return false;

         IsRunning = true;

         try {
            if (!Port.IsOpen) Port.Open();

            OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs("Getting Time", true));

            // Replies left from an earlier command (SetTime reads none) must not pass for this one.
            Port.DiscardInBuffer();

            string command = "\r\nrdtime\r\n";
            for (int i = 0; i < command.Length; i++) {
               var c = command[i];
               await Task.Delay(1);
               Port.Write(c.ToString());
            }

            // Matches six digits, a comma and six more digits; the comma is removed and the twelve
            // digits are parsed as yyMMddHHmmss.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\d{6},\d{6}");

            var _buffer = string.Empty;

            // MaxValue marks a missing reading. It stays if no parsable reply arrives, and the
            // return value is derived from it.
            TimeDiff = TimeSpan.MaxValue;

            // Polls up to 20 times at 200 ms, about four seconds in all, reporting a "." status
            // each time. All text received so far is kept, so a reply split across reads still
            // matches.
            for (int i = 0; i < 20; i++) {
               await Task.Delay(200);

               OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs(".", false));

               _buffer += Port.ReadExisting();

               if (reg.IsMatch(_buffer)) {
                  if (DateTime.TryParseExact(reg.Match(_buffer).ToString().Replace(",", ""), "yyMMddHHmmss", CI, DateTimeStyles.None, out DateTime dateTime)) {
                     OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs(string.Format("\r\nProbe Date and Time {0} {1} ", dateTime.ToLongDateString(), dateTime.ToLongTimeString()), true));

                     // Positive when the probe's clock is behind the PC clock, negative when it is
                     // ahead.
                     TimeDiff = DateTime.Now - dateTime;

                     break;
                  }
               }
            }

            if (TimeDiff.Ticks == TimeSpan.MaxValue.Ticks) {
               OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs("\r\nFailed to read time!", true));
            }

            // Escape characters and blank lines are sent before closing, whether or not the time
            // was read.
            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(50);

            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(100);

            command = "\r\n\r\n";
            for (int i = 0; i < command.Length; i++) {
               var c = command[i];
               await Task.Delay(1);
               Port.Write(c.ToString());
            }

            await Task.Delay(100);

            Port.Close();
         }
         finally {
            IsRunning = false;
         }

         return TimeDiff.Ticks == TimeSpan.MaxValue.Ticks ? false : true;
      }
      #endregion

      #region public static TimeSpan TimeDiff { get; private set; }
      /// <summary>
      /// Offset from the last GetTime, PC clock minus probe clock. It is zero before any GetTime
      /// has run and MaxValue after a failed one. ProbeSyncAsync, FindProbeAndGetTime and
      /// DumpMemory's OnMemoryDumped event read it.
      /// </summary>
      public static TimeSpan TimeDiff { get; private set; }
      #endregion

      #region public static async Task<bool> ConnectToProbe()
      /// <summary>
      /// Finds and opens the probe port and reads the probe's identity. Port and ConnectionInfo are
      /// cleared first, so a failed attempt leaves both null and later operations return false.
      /// Returns true only when GetProbeInfo parsed a serial number and a version.
      /// </summary>
      public static async Task<bool> ConnectToProbe() {
         if (IsRunning) {
            System.Console.WriteLine("Is running return");
            return false;
         }
            IsRunning = true;
         System.Console.WriteLine("I not running");
         Port = null;
         ConnectionInfo = null;
         cts = new CancellationTokenSource(5000);

         OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs("Searching....", true));

         // This is empty when no matching FTDI device is found; nothing is opened then, and the
         // result is false.
         var portName = ProbeSerialPort;
         System.Console.WriteLine("Portname = " + portName);

         if (!string.IsNullOrEmpty(portName)) {
            OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs(portName, true));
            System.Console.WriteLine("Portname = " + portName);
            // Uses 9600 baud, no parity, 8 data bits and one stop bit.
            Port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);

            const int FILE_FLAG_OVERLAPPED = 0x40000000;

            // The device path is opened once through a native call and then closed again. An
            // invalid handle ends the attempt with Port null before SerialPort.Open is tried.
            using (SafeFileHandle hFile = SafeNativeMethods.CreateFile(@"\\.\" + portName,
             unchecked((int)0xC0000000),
             0, IntPtr.Zero, 3, FILE_FLAG_OVERLAPPED, IntPtr.Zero))
            {
               if (hFile.IsInvalid) {
                  hFile.Close();
                  System.Console.WriteLine("hFile.IsInvalid");
                  Port = null;
               }
               else {
                  hFile.Close();

                  try {
                     Port.Open();
                  }
                  catch {
                     OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs("Failed to open port!", true));
                     System.Console.WriteLine("Failed Open");
                     Port = null;
                  }

                  if (Port != null) {
                     OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs("Getting Serial...", true));

                     ConnectionInfo info;
                     try {
                        // Task.Run unwraps the async lambda, so the await yields the
                        // ConnectionInfo. Any exception is treated like a missing reply: the port
                        // is closed and the result is an empty ConnectionInfo with a null port.
                        info = await Task.Run(() => GetProbeInfo(Port, cts.Token));
                     }
                     catch {
                        try { if (Port.IsOpen) Port.Close(); } catch { }
                        info = new ConnectionInfo(null, null, null);
                     }

                     // Port is cleared and put back only from info.Port. GetProbeInfo closes that
                     // port before returning it, so a successful connect leaves a closed port for
                     // later operations to reopen.
                     Port = null;

                     if (info.Port != null) {
                        OnProbeStatus?.Invoke(null, new ProbeConnectionStatusEventArgs(info.SerialNumber, true));
                        ConnectionInfo = info;
                        Port = info.Port;
                     }
                  }
               }
            }
         }
         IsRunning = false;

         return Port != null ? true : false;
      }
      #endregion

      #region private static async Task<ValdaNor.ConnectionInfo> GetProbeInfo(SerialPort _port, CancellationToken ct)
      /// <summary>
      /// Sends two escapes and "VER", then every 100 ms appends whatever is buffered. It stops once
      /// the text holds both "VER P" plus three digits and "SER.NO" plus digits ending in CRLF.
      /// Example: "VER P123\r\nSER.NO 4567\r\n" gives serial "4567" and version "P123". If ct is
      /// cancelled first, an empty ConnectionInfo is returned instead.
      /// </summary>
      private static async Task<ConnectionInfo> GetProbeInfo(SerialPort _port, CancellationToken ct) {
         try {
            _port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(10);
            _port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(130);
            string command = "\r\nVER\r\n";
            for (int i = 0; i < command.Length; i++) {
               var c = command[i];
               await Task.Delay(1);
               _port.Write(c.ToString());
            }
         }
         catch {
            // If writing failed, the port is closed here, and the loop below then only waits for
            // ct to cancel.
            _port.Close();
         }

         var buffer = "";

         Regex verReg;
         Regex serialReg;

         while (true) {
            await Task.Delay(100);
            if (ct.IsCancellationRequested) {
               if (_port.IsOpen) _port.Close();
               return new ConnectionInfo(null, null, null);
            }

            if (_port.IsOpen) {
               buffer += _port.ReadExisting();
               System.Console.WriteLine("GetProbeInfo() buffer == {0} ", buffer);
               verReg = new Regex(@"VER P[0-9]{3}");
               // The dot matches any character, so the separator after SER is not checked.
               serialReg = new Regex(@"SER.NO [0-9]+\r\n");

               if (serialReg.IsMatch(buffer) && verReg.IsMatch(buffer)) break;
            }
         }
         System.Console.WriteLine("serialReg.IsMatch(buffer) && verReg.IsMatch(buffer)");
         var serial = Regex.Match(serialReg.Match(buffer).ToString(), "[0-9]+").Value;
         var pprVersion = Regex.Match(verReg.Match(buffer).ToString(), "P[0-9]+").Value;

         _port.Close();

         return new ConnectionInfo(_port, serial, pprVersion);
      }
      #endregion

      #region private static async Task<bool> EnterSetup()
      /// <summary>
      /// Makes up to three rounds: escapes and two CRLFs are sent, then the buffered text is
      /// searched for the first "&gt;" or "-". A "-" ends the loop; a "&gt;" sends the code string
      /// and tries again. The result is true only when the last prompt seen was "-". The port is
      /// left open.
      /// </summary>
      private static async Task<bool> EnterSetup() {
         Match found = null;
         if (Port == null) return false;

         string messageBuffer = "";

         try {
            if (!Port.IsOpen) Port.Open();
         }
         catch (Exception) {
            return false;
         }

         for (int i = 0; i < 3; i++) {
            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(130);

            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(130);

            Port.Write("\r\n");
            await Task.Delay(130);

            Port.Write("\r\n");
            await Task.Delay(100);

            messageBuffer = Port.ReadExisting();

            if (Regex.IsMatch(messageBuffer, "[>-]")) {
               found = Regex.Match(messageBuffer, "[>-]");

               if (found.Value == "-") break;

               messageBuffer = "";

               var code = "436320\r\n";
               for (int x = 0; x < code.Length; x++) {
                  var c = code[x];
                  await Task.Delay(1);
                  Port.Write(c.ToString());
               }
            }
         }

         if (found == null) return false;
         if (found.Value == ">")
            return false;
         else
            return true;
      }
      #endregion

      #region private static async Task<bool> ExitSetup()
      /// <summary>
      /// Mirrors EnterSetup: a "&gt;" prompt ends the loop, and a "-" sends "exit" and tries again.
      /// The result is true when the last prompt seen was "&gt;", and false when it was "-" or none
      /// was seen. The port is closed whenever a prompt was seen and left open otherwise.
      /// </summary>
      private static async Task<bool> ExitSetup() {
         Match found = null;
         if (Port == null) return false;

         string messageBuffer = "";

         try {
            if (!Port.IsOpen) Port.Open();
         }
         catch (Exception) {
            return false;
         }

         for (int i = 0; i < 3; i++) {
            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(130);

            Port.Write(Convert.ToChar(27).ToString());
            await Task.Delay(130);

            Port.Write("\r\n");
            await Task.Delay(130);

            Port.Write("\r\n");
            await Task.Delay(100);

            messageBuffer = Port.ReadExisting();

            if (Regex.IsMatch(messageBuffer, "[>-]")) {
               found = Regex.Match(messageBuffer, "[>-]");

               if (found.Value == ">") break;

               messageBuffer = "";

               var command = "exit\r\n";
               for (int x = 0; x < command.Length; x++) {
                  var c = command[x];
                  await Task.Delay(1);
                  Port.Write(c.ToString());
               }
            }
         }

         if (found == null) return false;
         if (found.Value == "-") {
            Port.Close();
            return false;
         }
         else {
            Port.Close();
            return true;
         }
      }
      #endregion

      #region public static async Task<bool> DumpMemory(bool all, DateTime readFrom, DateTime readTo, CancellationToken ct)
      /// <summary>
      /// Reads the probe's memory line by line into a list, tracks the earliest and latest header
      /// times, and raises OnMemoryDumped with them. With all false, the DUMP command carries
      /// readFrom as yyMMddHHmm, and reading stops at the first header later than readTo.
      /// </summary>
      public static async Task<bool> DumpMemory(bool all, DateTime readFrom, DateTime readTo, CancellationToken ct) {
         if (IsRunning) return false;
         if (Port == null) return false;

         IsRunning = true;

         MemoryHeader memoryHeader = new MemoryHeader("");

         // Year 2000 serves as the unset marker. first takes the first parsed header's time while
         // it still has that year, and last takes any later header time.
         DateTime dt = new DateTime(2000, 1, 1, 1, 1, 1);
         DateTime first = new DateTime(2000, 1, 1, 1, 1, 1);
         DateTime last = new DateTime(2000, 1, 1, 1, 1, 1);

         var DoRead = true;

         int counter = 0;

         var command = all ? $"DUMP\r\n" : $"DUMP {readFrom.ToString("yyMMddHHmm")}\r\n";

         List<string> MemoryReceived = new List<string>();

         try {
            Port.ReadTimeout = 3000;
            // Open is called without an IsOpen check. If it throws, the catch raises
            // OnProbeConnected and no reading is done; the write-and-close block after the loop
            // then fails on the unopened port and returns false.
            Port.Open();

            Port.Write(Convert.ToChar(27).ToString());

            await Task.Delay(50);

            Port.Write(Convert.ToChar(27).ToString());

            await Task.Delay(100);

            var code = "\r\n\r\n";
            for (int x = 0; x < code.Length; x++) {
               var c = code[x];
               await Task.Delay(1);
               Port.Write(c.ToString());
            }

            await Task.Delay(100);

            Port.DiscardInBuffer();

            for (int x = 0; x < command.Length; x++) {
               var c = command[x];
               await Task.Delay(1);
               Port.Write(c.ToString());
            }
         }
         catch {
            OnProbeConnected?.Invoke(null, new ProbeConnectedEventArgs(true));
            DoRead = false;
         }

         if (DoRead) {
            OnMemoryDumpProgress?.Invoke(null, new MemoryDumpProgressEventArgs(0, MemoryDump.DumpStarted, dt));
            // Waits a fixed 3000 ms before the first read.
            await Task.Delay(3000);
         }

         // The loop ends on cancellation (Aborted), a 3000 ms read timeout (NoMoreData), any other
         // read error, or a header past readTo. A flag set during a pass does not stop the rest of
         // that pass, so a cancelled pass still reads one more line.
         while (DoRead) {
            if (ct.IsCancellationRequested) {
               OnMemoryDumpProgress?.Invoke(null, new MemoryDumpProgressEventArgs(counter, MemoryDump.Aborted, dt));
               DoRead = false;
            }

            string messageBuffer = "";

            try {
               messageBuffer = Port.ReadLine();
            }
            catch (TimeoutException) {
               OnMemoryDumpProgress?.Invoke(null, new MemoryDumpProgressEventArgs(counter, MemoryDump.NoMoreData, dt));
               DoRead = false;

            }
            catch (Exception) {
               OnProbeConnected?.Invoke(null, new ProbeConnectedEventArgs(true));
               DoRead = false;
            }

            // Every line is stored trimmed, including the empty string left when a read failed.
            MemoryReceived.Add(messageBuffer.Trim());

            if (messageBuffer.StartsWith("#")) {
               memoryHeader = new MemoryHeader(messageBuffer);

               if (memoryHeader.IsParseOK) {
                  // A header past the span ends the read without moving first or last.
                  if (memoryHeader.DT > readTo && !all) {
                     DoRead = false;
                     continue;
                  }
                  if (first.Year == 2000) first = new DateTime(memoryHeader.DT.Ticks);
                  if (memoryHeader.DT > last) last = new DateTime(memoryHeader.DT.Ticks);

                  // Progress is reported on the 1st, 11th, 21st and later such parsed headers,
                  // since counter is tested before it is incremented.
                  if (counter % 10 == 0) OnMemoryDumpProgress?.Invoke(null, new MemoryDumpProgressEventArgs(counter, "Running", memoryHeader.DT));

                  counter++;
               }
            }
         }

         try {
            Port.Write(Convert.ToChar(27).ToString());
            Port.Write(Convert.ToChar(27).ToString());
            Port.Write(Convert.ToChar(27).ToString());
            Port.Close();
         }
         catch {
            IsRunning = false;
            return false;
         }

         IsRunning = false;

         OnMemoryDumpProgress?.Invoke(null, new MemoryDumpProgressEventArgs(counter, "Done", dt));

         if (MemoryReceived.Count > 0) {
            // Searches at most ten of the last lines for one with exactly four comma-separated
            // fields, and extends last by RowTime times its fourth field, in milliseconds. For
            // example, RowTime 100 and a field of 25 add 2500 ms. With 20 lines, indexes 19 down
            // to 10 are checked; with 5 lines only 4, 3 and 2; with one line, none. A fourth field
            // that is not an integer stops the search.
            var lookback = MemoryReceived.Count > 11 ? 11 : MemoryReceived.Count - 1;

            for (int x = MemoryReceived.Count - 1; x > MemoryReceived.Count - lookback; x--) {
               var found = MemoryReceived[x].Split(',');
               if (found.Length == 4) {
                  if (!int.TryParse(found[3], out int missingEvents)) break;

                  var missingTime = memoryHeader.RowTime * missingEvents;

                  last = new DateTime(last.AddMilliseconds(missingTime).Ticks);
                  break;
               }
            }
         }

         // ConnectionInfo.SerialNumber comes from the connect that set Port; TimeDiff is whatever
         // the last GetTime left.
         OnMemoryDumped?.Invoke(null, new MemoryDumpDataEventArgs(ConnectionInfo.SerialNumber, MemoryReceived, first, last, TimeDiff));

         return true;
      }
      #endregion

      /// <summary>
      /// Asks the FTDI driver for all devices, takes the first whose description contains
      /// "CPT-Probe", opens it by its serial number and returns its COM port name. Any failing step
      /// yields an empty string. Every read of this property queries the hardware again.
      /// </summary>
      public static string ProbeSerialPort {
         get {
            FTDI ftdi = new FTDI();
            uint ftdiDeviceCount = 0;
            int index = -1;
            ftdi.GetNumberOfDevices(ref ftdiDeviceCount);
            System.Console.WriteLine("ftdiDeviceCount = " + ftdiDeviceCount.ToString());
            if (ftdiDeviceCount > 0) {
               FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
               if (ftdi.GetDeviceList(ftdiDeviceList) == FTDI.FT_STATUS.FT_OK) {
                  index = ftdiDeviceList.ToList().FindIndex(s => s.Description.Contains("CPT-Probe"));
                  System.Console.WriteLine("index = " + index.ToString());
                  if (index >= 0) {
                     if (ftdi.OpenBySerialNumber(ftdiDeviceList[index].SerialNumber) == FTDI.FT_STATUS.FT_OK) {
                        System.Console.WriteLine("ftdi.OpenBySerialNumber(ftdiDeviceList[index].SerialNumber) == FT_STATUS.FT_OK ");
                        string port = string.Empty;
                        if (ftdi.GetCOMPort(out port) == FTDI.FT_STATUS.FT_OK) {
                           ftdi.Close();
                           System.Console.WriteLine(" FT_STATUS.FT_OK comport = " + port);
                           return port;
                        }
                     }
                  }
               }
            }
            return string.Empty;
         }
      }
   }
}
