using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Equipment.Probespace;

namespace ValdaNor
{
  /// <summary>
  /// This is static state: one shared Port, one response buffer and one handler flag. Calls are
  /// meant to run one at a time.
  /// </summary>
  public static class GeotechInterfaceConnection
  {
    public static event EventHandler<GeotechInterfaceLineEventArgs> OnGeotechInterfaceLineReceived;
    public static event EventHandler<GeotechInterfaceInfoEventArgs> OnConnected;
    public static event EventHandler<GeotechInterfacePortSelectEventArgs> OnPortsDiscovered;

    public static event EventHandler<GeotechInterface.GeotechInterfaceDebugArgs> OnDebugMessage;

    public static Transmission ScanMode { get; set; }
    public static DepthEncoderMode DepthEncoderMode { get; set; }

    private static List<SerialPort> SerialportsToSearch = new List<SerialPort>();

    public static ConnectionInfo ConnectionInfo { get; set; }

    public static System.IO.Ports.SerialPort Port { get; set; }

    private static bool ReadingPort { get; set; }

    public static void GetAllSerialPorts(  string suggested)
    {
      var result = SerialPort.GetPortNames().ToList();
      // Mono lists only /dev/tty*: the serial ports here are the COM<n> links in the working folder.
      if (Type.GetType("Mono.Runtime") != null)
        result.AddRange(System.IO.Directory.GetFiles(".", "COM*").Select(System.IO.Path.GetFileName));
      OnPortsDiscovered?.Invoke(null, new GeotechInterfacePortSelectEventArgs(new Collection<string>(result),suggested));
    }

    public static System.Management.ConnectionOptions PrepareOptions()
    {
      return new ConnectionOptions
      {
        Impersonation = System.Management.ImpersonationLevel.Impersonate,
        Authentication = System.Management.AuthenticationLevel.Default,
        EnablePrivileges = true
      };
    }

    public static System.Management.ManagementScope PrepareScope(string machineName, System.Management.ConnectionOptions options, string path)
    {
      var scope = new ManagementScope
      {
        Path = new System.Management.ManagementPath(@"\\" + machineName + path),
        Options = options
      };
      // Connect throws if WMI is unavailable. FindComports does not catch this, so it reaches the
      // caller of FindInterface.
      scope.Connect();
      return scope;
    }
    
    public static Collection<PortInfo> FindComports()
    {
      Collection<PortInfo> results = new Collection<PortInfo>();
      var options = PrepareOptions();
      var scope = PrepareScope(Environment.MachineName, options, @"\root\CIMV2");

      // ConfigManagerErrorCode = 0 keeps only devices reporting no configuration error.
      var searchquery = new ObjectQuery("SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0");
      var searcher = new ManagementObjectSearcher(scope, searchquery);

      using (searcher)
      {
        string caption = null;
        foreach (var device in searcher.Get().Cast<ManagementObject>())
        {
          if (device != null)
          {
            object captionValue = device["Caption"];
            if (captionValue != null)
            {
              caption = captionValue.ToString();
              if (caption.Contains("(COM"))
              {
                string deviceid = device["PNPDeviceID"].ToString();
                PortInfo portInfo = new PortInfo();
                // "USB Serial Port (COM5)" becomes "COM5". Text from the last "(COM" onward is
                // kept and parentheses are stripped.
                portInfo.Name = caption.Substring(caption.LastIndexOf("(COM", StringComparison.OrdinalIgnoreCase)).Replace("(", string.Empty).Replace(")", string.Empty);
                portInfo.ID = deviceid;
                portInfo.Description = caption;
                results.Add(portInfo);
              }
            }
          }
        }

      }
      return results;
    }


    /// <summary>
    /// Starts a task in the thread pool to locate the interface on any of the serial ports on the computer
    /// </summary>
    /// <returns>Success or fail</returns>
    public static async Task<bool> FindInterface( string suggestedComport)
    {
      //If it is not find within the task then we have not found it
      ConnectionInfo = null;
      OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Searching for interface..."));

      if (suggestedComport == Constant.Port.None)
      {
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"No port selected"));
        return false;
      }

      // The current port is closed first so its COM port can be reopened for probing.
      await StopPort();

      SerialportsToSearch.Clear();  // Empty the lit of serial ports in case the function is called more than once


      // Find com ports on system
      var all = FindComports();

      string portList = "";
      foreach (var a in all) { portList = portList + a.Name + ","; }
      OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Ports on computer = {portList}"));
      if (suggestedComport == Constant.Port.Auto) // Auto selection has been chosen
      {
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Auto port selected"));
        var nativePorts = NativePorts;

        // Add Native ports to search bank
        foreach (string port in nativePorts)
          SerialportsToSearch.Add(new SerialPort(port, 9600, Parity.None, 8, StopBits.One));

        // Add USB serial adapters to the search bank, skipping the probe port
        string probePort = global::Equipment.Probespace.ProbeConnection.ProbeSerialPort;
        Console.WriteLine("Probe found on port {0}", probePort);
        var regex = new Regex("VID_067b.PID_|VID_0403.PID_", RegexOptions.IgnoreCase);
        foreach (PortInfo p in all)
        {
          // The probe's own port is skipped, and so are native ports, which are already in the
          // list.
          if (p.Name != probePort && !nativePorts.Contains(p.Name))
          {
            // Only PnP IDs carrying one of these vendor/product ID prefixes are probed as USB
            // adapters.
            if (regex.IsMatch(p.ID))
            {
              SerialportsToSearch.Add(new SerialPort(p.Name, 9600, Parity.None, 8, StopBits.One));
            }
          }
        }
      }
      else
      {
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Port selected = {suggestedComport}"));
        // A manually chosen port must appear in the WMI device list, or the search fails before
        // anything is opened.
        if (all.FirstOrDefault(x => x.Name == suggestedComport) == null)
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Port not found"));
          return false;
        }

        SerialportsToSearch.Add(new SerialPort(suggestedComport, 9600, Parity.None, 8, StopBits.One));
      }

      var tasks = new List<Task<ConnectionInfo>>();

      // One 5000 ms budget covers every port searched in parallel. FindPort spends about 800 ms on
      // ESCs and 560 ms on "\r\nVER\r\n" before it starts reading.
      using (var cts = new CancellationTokenSource(5000))
      {
        // Start a task to find the port for each item in SerialportsToSearch
        foreach (System.IO.Ports.SerialPort port in SerialportsToSearch)
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Portsearch com + {port.PortName}"));
          tasks.Add(Task.Run(() => FindPort(port, cts.Token), cts.Token));
        }
        // Wait for the tasks to return
        if (tasks.Count > 0)
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Waiting"));

          ConnectionInfo c = null;
          // We need to process tasks as they arrive and if we find a port then we must cancel the remaining tasks.
          while (tasks.Count > 0)
          {
            // Tasks are handled in completion order. The first one that returns a ConnectionInfo
            // with a Port cancels the rest. A null or port-less result, a cancellation or an error
            // only removes that task.
            Task<ConnectionInfo> finishedTask = await Task.WhenAny(tasks);
            tasks.Remove(finishedTask);

            try
            {
              c = await finishedTask;
              if (c != null && c.Port != null)
              {
                // The remaining FindPort calls see the token on their next poll and close any port
                // they opened themselves.
                cts.Cancel();
                ConnectionInfo = c;
                Port = c.Port;
            
                break;
              }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {            
              OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Task error: " + ex.Message));
            }
          }
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Waiting done"));

        }
        // Dispose any left over Serialobjects that are not used by the found port
        foreach (SerialPort p in SerialportsToSearch)
        {
          // Every probed SerialPort except the winning one is disposed. The winner stays open and
          // is owned by Port from here on.
          if (p != Port)
            p.Dispose();
        }
        // Clear the serial ports list so that it is ready for the next search
        SerialportsToSearch.Clear();

        // OnConnected is raised on failure as well, with a null ConnectionInfo.
        OnConnected?.Invoke(null, new GeotechInterfaceInfoEventArgs(ConnectionInfo));

        if (Port != null)
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Port found = {Port.PortName}"));

        }
        else
        {         
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Port not found"));
        }
        return (Port != null);
      }

    }

    public static Collection<string> NativePorts
    {
      get
      {
        var names = new Collection<string>();
        try
        {
          // On a WMI error a message box is shown and the names collected so far are returned,
          // possibly none.
          using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_SerialPort"))
          {
            foreach (ManagementObject port in searcher.Get())
            {
              names.Add(port["DeviceID"].ToString());
            }
          }
        }
        catch (ManagementException e)
        {
          System.Windows.Forms.MessageBox.Show("An error occurred while querying for WMI data: " + e.Message);
        }
        return names;
      }
    }

    /// <summary>
    /// Tries to detect the inteface on the port given
    /// </summary>
    /// <param name="_port">SerialPort to check for interface</param>
    /// <param name="ct">Cancellation token that can stop the function from performing this search</param>


    private static ConnectionInfo FindPort(SerialPort _port, CancellationToken ct)
    {
      bool openedByUs = false;
      try
      {
        if (!_port.IsOpen)
        {
          _port.Open();
          openedByUs = true;
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Opened serial port: {_port.PortName}"));
        }

        // Send initialization sequence. It is important not to return until the port is fully stimulated to go into
        // an online state.
        _port.Write(Convert.ToChar(27).ToString());
        Thread.Sleep(200);
        _port.Write(Convert.ToChar(27).ToString());
        Thread.Sleep(200);
        _port.Write(Convert.ToChar(27).ToString());
        Thread.Sleep(200);
        _port.Write(Convert.ToChar(27).ToString());
        Thread.Sleep(200);
        const string cmd = "\r\nVER\r\n";
        foreach (char c in cmd)
        {
          Thread.Sleep(80);
          _port.Write(c.ToString());
        }
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Sent initialization sequence to port: {_port.PortName}"));

        string buffer = "";
        // Groups are "M" plus three digits (reported as firmware) and the digits between the first
        // two commas (reported as serial). For example, "M123 x,4567,..." gives M123 and 4567. The
        // text needs a comma after the serial digits.
        Regex regex = new Regex(@"(M\d{3})[^,]*,(\d+),.*", RegexOptions.Compiled);

        // Loop so long as the operation has not been canceled
        while (true)
        {
          // Check if cancellation has been requested
          if (ct.IsCancellationRequested)
          {
            // Log cancellation and cleanup any opened resources
            OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Operation cancelled while probing port: {_port.PortName}"));

            // Only a port this method opened is closed. A port that was already open is left as it
            // was.
            if (openedByUs && _port.IsOpen)
            {
              _port.Close();
              OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Closed serial port: {_port.PortName} due to cancellation"));
            }

            // Cancellation returns an empty ConnectionInfo instead of throwing, so the search loop
            // treats it as "not found".
            return new ConnectionInfo(null, null, null);
          }

          // Check each character available and add it to the buffer
          if (_port.IsOpen)
          {
            // The buffer keeps growing until the pattern matches or the search is cancelled.
            buffer += ReadAvailable(_port);
            OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"[Port: {_port.PortName}] Current buffer: \"{buffer}\""));

            Match m = regex.Match(buffer);
            if (m.Success)
            {
              OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"[Port: {_port.PortName}] Interface detected. Firmware: {m.Groups[1].Value}, Serial: {m.Groups[2].Value}"));
              return new ConnectionInfo(_port, m.Groups[2].Value, m.Groups[1].Value);
            }
          }

          // Wait and retry
          Thread.Sleep(50);
        }

      }
      catch (Exception ex)
      {
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Exception while probing port {_port.PortName}: {ex.GetType().Name} - {ex.Message}"));

        // Log error and cleanup port
        if (openedByUs && _port.IsOpen)
        {
          try
          {
            _port.Close();
            OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Closed serial port: {_port.PortName} due to exception"));
          }
          catch (Exception closeEx)
          {
            OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"Error closing port {_port.PortName}: {closeEx.Message}"));
          }
        }

        return new ConnectionInfo(null, null, null);
      }
    }


    /// <summary>
    /// Attempt to close the Port if it exsist in the event that we are performing a 
    /// scan or some other operation where we need to communicate with the serial port.
    /// </summary>
    public static async Task<bool> StopPort()
    {

      if (Port == null)
        return true;

      if (Port.IsOpen)
      {
        try
        {
          // While the DataReceived handler is blocked in ReadLine, a 1 ms read timeout makes that
          // read throw so ReadingPort clears. The normal 1310 ms timeout is restored on each pass.
          while (ReadingPort)
          {
            Port.ReadTimeout = 1; // Make the port timeout in the event that we are waiting on a scan
            await Task.Delay(200);
            Port.ReadTimeout = 1310;
          }
          Port.Close();
        }
        catch
        {
          //ignore
        }
        finally
        {
          ReadingPort = false;
          Console.WriteLine("  Port = null");
        }

      }
      // Port is cleared even if Close threw or the port was closed already, so the next
      // FindInterface always starts without a current port.
      Port = null;
      return true;


    }

    private static async Task StopEventHandlerForPort()
    {
      try
      {
        // Lowered first, so that under Mono the poll loop starts no further read and ends.
        isEventHandlerStarted = false;
        while (ReadingPort)
        {
          // The same timeout trick as StopPort, but restoring 500 ms. Each pass also discards
          // input so a half-read scan line is not left for the next command.
          Port.ReadTimeout = 1; // Make the port timeout in the event that we are waiting on a scan
          await Task.Delay(200);
          Port.ReadTimeout = 500; //ForSpeed.
          Port.DiscardInBuffer();
        }
        // Under Mono, the next loop starts only once this one has ended.
        while (!pollLoop.IsCompleted)
        {
          isEventHandlerStarted = false;
          await Task.Delay(20);
        }
      }
      catch
      {
      }
      finally
      {
        // A new delegate for the same static method compares equal, so this removes the existing
        // subscription.
        if (Port != null)
          Port.DataReceived -= new SerialDataReceivedEventHandler(interfacePort_DataReceived);


        isEventHandlerStarted = false;
        ReadingPort = false;
      }



    }

    /// <summary>
    /// Completely disengages the DataReceived event handler so that the port can be used directly
    /// for request-response commands.
    /// Uses a generous 100ms wait after detachment to ensure no event handler invocation is in
    /// progress, then clears the input buffer. The event handler re-attaches itself via
    /// StartEventHandlerForPort() after the next WriteCommand(Scan) call, so detaching here is safe.
    /// </summary>
    private static async Task EnsureDataReceivedDetached()
    {
      // The handler is detached before waiting. A ReadLine already in progress may still finish,
      // so the method waits for ReadingPort to clear plus 100 ms before discarding input.
      Port.DataReceived -= new SerialDataReceivedEventHandler(interfacePort_DataReceived);
      isEventHandlerStarted = false;
      while (ReadingPort || !pollLoop.IsCompleted)
        await Task.Delay(50);
      await Task.Delay(100);
      Port.DiscardInBuffer();
    }

    // Mono's ReadExisting waits for data when none is there; this returns "" at once instead.
    private static string ReadAvailable(SerialPort port) => port.BytesToRead > 0 ? port.ReadExisting() : "";

    // Mono's stand-in for the DataReceived event: one loop at a time, as the event gives one reader.
    private static Task pollLoop = Task.CompletedTask;

    private static void StartEventHandlerForPort()
    {
      Console.WriteLine(" Port.DataReceived += new SerialDataReceivedEventHandler(interfacePort_DataReceived)");
      Port.DataReceived += new SerialDataReceivedEventHandler(interfacePort_DataReceived);
      isEventHandlerStarted = true;
      // A line the handler starts to read, or a prompt without a line end, is given up after 500 ms.
      Port.ReadTimeout = 500;
      // Mono never raises DataReceived: while the handler is attached, call it whenever bytes wait.
      if (Type.GetType("Mono.Runtime") != null && pollLoop.IsCompleted)
        pollLoop = Task.Run(async () =>
        {
          var port = Port;
          while (isEventHandlerStarted && port == Port)
          {
            try { if (port.IsOpen && port.BytesToRead > 0) { interfacePort_DataReceived(port, null); continue; } } catch (Exception) { }
            await Task.Delay(20);
          }
        });
    }

    /// <summary>
    /// Each character costs 80 ms, so an n-character command takes about n × 80 ms. "ST\r\n" takes
    /// 320 ms.
    /// </summary>
    private static async Task PortWrite(string command)
    {
      // We need a 80ms(;;) delay between each character written to the interface or else we will loose characters.
      
      foreach (char c in command)
      {
        await Task.Delay(80);
        Port.Write(c.ToString());
      }
    }

    /// <summary>
    /// Calls interface and writes that the depth encoder should start
    /// </summary>
    public static Task<int> StartDepthEncoder() => OneAtATime(async () =>
    {     
      // Each negative code names the step that failed: -1 Stop, -2 DepthOn, -3 no OK, -4 Scan.
      if (await WriteCommand(InterfaceCommand.Stop) < 0) return -1;
      if (await WriteCommand(InterfaceCommand.DepthOn) < 0) return -2;
      if (!await GetOKResponseFromPort()) return -3;            
      if (await WriteCommand(InterfaceCommand.Scan) < 0) return -4;
      return 1;
    });

    /// <summary>
    /// Pause depth encoder
    /// </summary>
    static public Task<int> PauseDepthEncoder() => OneAtATime(async () =>
    {    
      if (await WriteCommand(InterfaceCommand.Stop) < 0) return -1;
      if (await WriteCommand(InterfaceCommand.DepthOff) < 0) return -2;
      if (!await GetOKResponseFromPort()) return -3;
      if (await WriteCommand(InterfaceCommand.Scan)< 0) return -4;         
      return 1;
     
    });

    // A relay-off for an alarm comes off the UI thread, or between the steps of the UI's start or
    // pause: each of these, and the end's stop, has the port to itself until its last reply.
    private static readonly SemaphoreSlim commandGate = new SemaphoreSlim(1, 1);

    private static async Task<T> OneAtATime<T>(Func<Task<T>> commands)
    {
      await commandGate.WaitAsync();
      try { return await commands(); }
      finally { commandGate.Release(); }
    }

    static private async Task<bool> GetOKResponseFromPort()
    {
      // "OK" followed by CRLF and then either prompt.
      var reg = new System.Text.RegularExpressions.Regex(@"OK\r\n[>-]");
      for (int i = 0; i < 10; i++)
      {
        await Task.Delay(100);
        buffer += ReadAvailable(Port);

        if (reg.IsMatch(buffer))
          return true;

      }
      return false;
    }

    private static async Task<int> WriteCommand(InterfaceCommand cmd, string argument = "")
    {
      // The DataReceived handler is detached first so that this method's ReadExisting calls are
      // not competing with ReadLine in interfacePort_DataReceived for the same bytes.
      if(isEventHandlerStarted)
      {
        await StopEventHandlerForPort();
      }
     
      string commandAndArument = "";
      // buffer is shared by every command helper and reset here. GetOKResponseFromPort and
      // GetNumberResponseFromPort append to what this method left, so they must be called straight
      // after the WriteCommand whose reply they read.
      buffer = "";

      // This is the total echo wait, polled in ten slices: 130 ms each for Cable, 90 ms for every
      // other mode.
      var delay = (ScanMode == Transmission.Cable) ? 1300 : 900;

      if (Port == null) return -1;
      if (!Port.IsOpen) return -2;

      string ESC = Convert.ToChar(27).ToString();

      try
      {
        switch (cmd)
        {
          case InterfaceCommand.Stop:
            await PortWrite(ESC);
            await Task.Delay(130);

            // Input is discarded after the first ESC, then the port is polled for a prompt. Each
            // miss resends ESC, up to ten tries, about 2.8 s in all.
            Port.DiscardInBuffer();

            for (int i = 0; i < 10; i++)
            {
              buffer += ReadAvailable(Port);
              // '>' is the interface prompt and '-' the setup prompt. Either one counts as
              // stopped.
              if (buffer.Contains('>') || buffer.Contains('-'))
              {
                Port.DiscardInBuffer();
                OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"InterfaceCommand.Stop - OK"));
                return 1;
              }

              await PortWrite(ESC);
              await Task.Delay(200);
            }
            return -3;


          case InterfaceCommand.RelayOff:
            // Three BEL characters 13 ms apart. The line handler is re-attached straight away
            // without waiting for an echo.
            await PortWrite(Convert.ToChar(7).ToString());
            await Task.Delay(13);
            await PortWrite(Convert.ToChar(7).ToString());
            await Task.Delay(13);
            await PortWrite(Convert.ToChar(7).ToString());
            await Task.Delay(13);
            StartEventHandlerForPort();
            return 1;
          
          case InterfaceCommand.DepthOn:
            switch (DepthEncoderMode)
            {
              case DepthEncoderMode.SideClamp:
                commandAndArument = Description.Get(InterfaceCommand.DepthOnsideClamped);
                break;
              case DepthEncoderMode.TopMounted:
                commandAndArument = Description.Get(InterfaceCommand.DepthOnTopMounted);
                break;
              case DepthEncoderMode.Bidirectional:
                commandAndArument = Description.Get(InterfaceCommand.DepthBidirectional);
                break;
              default:               
                break;
            }
            break;
         
          case InterfaceCommand.Scan:
            switch (ScanMode)
            {
              case Transmission.Wireless:
                commandAndArument = Description.Get(InterfaceCommand.ScanWireless);
                break;
              case Transmission.WirelessForce:
                commandAndArument = Description.Get(InterfaceCommand.ScanWirelessWithForce);
                break;
              case Transmission.Cable:
                commandAndArument = Description.Get(InterfaceCommand.ScanCable);
                break;
              case Transmission.WirelessFast:
                commandAndArument = Description.Get(InterfaceCommand.ScanWirelessFastTransmit);
                Console.WriteLine("InterfaceCommand.ScanWirelessFastTransmit");
                break;
              case Transmission.CableRdall:
                commandAndArument = Description.Get(InterfaceCommand.ScanCableRdall);
                break;
              default:               
                break;
            }
            break;
          case InterfaceCommand.RodLength:
            OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"InterfaceCommand.RodLength"));
            commandAndArument = Description.Get(cmd);
            break;
          default:
            commandAndArument = Description.Get(cmd);
            break;
        } 

        if (!string.IsNullOrEmpty(argument))
          commandAndArument = $"{commandAndArument} {argument}";

        await PortWrite(commandAndArument + "\r\n");

        buffer = "";

        for (int i = 0; i < 10; i++)
        {
          await Task.Delay(delay / 10);
          buffer += ReadAvailable(Port);
          // The echoed command text is used as a regex pattern against everything received since
          // it was sent.
          if (Regex.IsMatch(buffer, commandAndArument))
          {
            OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"WriteCommand - OK"));
            Console.WriteLine("commandAndArument = " + commandAndArument);
            
            // Only Scan re-attaches the line handler. After any other command the port stays in
            // request-response mode with no DataReceived subscriber.
            if (cmd == InterfaceCommand.Scan)
            {              
              StartEventHandlerForPort();           
            }
            return 1;
          }
        }
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"WriteCommand - Error"));
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"commandAndArument = {commandAndArument}"));
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"buffer = {buffer}"));
        Port.DiscardInBuffer();
        buffer = "";
        return -4;
      }
      catch (Exception error)
      {
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"portWriteError = {error.Message}"));
        return -5;
      }
    }



    private static void interfacePort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
      if (Port == null) return;
      // Skips the event while another ReadLine is in progress. ReadingPort also tells StopPort and
      // StopEventHandlerForPort that a read is pending.
      if (ReadingPort) return;

      string data = "";

      OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"."));
      try
      {
        ReadingPort = true;
        data = Port.ReadLine();

      }
      catch (Exception)
      {

      }
      finally
      {
        ReadingPort = false;
      }

      // If ReadLine failed, data is still "" and an empty line is raised.
      OnGeotechInterfaceLineReceived?.Invoke(null, new GeotechInterfaceLineEventArgs(data.TrimEnd(new char[] { '\r', '\n' }), DateTime.Now));

    }

    public static async Task<bool> SetDepthEncoderValue(int depthEncoderValue)
    {
      Console.WriteLine("SetDepthEncoderValue");
      // && short-circuits, so Exit is sent only after the value was accepted.
      return (await WriteCommand(InterfaceCommand.DepthEncoderValue, depthEncoderValue.ToString()) > 0 &&
      await WriteCommand(InterfaceCommand.Exit) > 0);
    }

    
  

    public static async Task<int> CheckDepthEncoderValue()
    {
      if (!await EnterSetup()) return -1;
      if (await WriteCommand(InterfaceCommand.DepthEncoderValue) <= 0) return -2;
      return await GetNumberResponseFromPort();
    }

    public static async Task<bool> ExitSetup()
    {
      if (await WriteCommand(InterfaceCommand.Exit) < 0) return false;
      return true;
    }

    private static async Task<int> GetNumberResponseFromPort()
    {
      // Takes the number on its own line before a prompt. For example, "\r\n250\r\n>" gives 250.
      // Returns -1 if no match within 1 s.
      var reg = new System.Text.RegularExpressions.Regex(@"\r\n([0-9]+)\r\n[>-]");
      for (int i = 0; i < 10; i++)
      {
        await Task.Delay(100);
        buffer += ReadAvailable(Port);

        if (reg.IsMatch(buffer))
          return int.Parse(reg.Match(buffer).Groups[1].Value);
      }
      return -1;
    }


    public static async Task<bool> SetRodLength(int rodLength)
    {
      if (await WriteCommand(InterfaceCommand.RodLength, rodLength.ToString()) < 0) return false;
      int response = await GetNumberResponseFromPort();

      // The rod length counts as set only when the interface replies with the same number.
      return (response == rodLength ? true : false);
    }

    public static async Task<int> CheckRodLength()
    {
      if (await WriteCommand(InterfaceCommand.Stop) < 0) return -1;
      if (await WriteCommand(InterfaceCommand.RodLength) < 0) return -2;
      return await GetNumberResponseFromPort();
    }



    static string buffer = "";
    private static async Task<bool> EnterSetup()
    {
      if (Port == null) return false;

      buffer = "";
      Port.DiscardInBuffer();

      try
      {
        if (!Port.IsOpen)
        {
          Port.Open();
        }
      }
      catch (Exception)
      {
        return false;
      }
      if (await WriteCommand(InterfaceCommand.Stop) > 0)
      {


        // A '>' after Stop means the interface prompt, so SC is needed to reach setup. Without '>'
        // the interface is taken to be in setup already.
        if (buffer.Contains(">"))
        {
          if (await WriteCommand(InterfaceCommand.SC) > 0)
          {
            await Task.Delay(500);
            buffer += ReadAvailable(Port);
            // Setup is considered entered only if a '-' prompt shows up within 500 ms of SC.
            return Regex.IsMatch(buffer, @"[-]");
          }
          else
          {
            return false;
          }
        }
        else return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Turns off the external relays so that the depth reed switch is disengaged.  Then turns it back on.
    /// </summary>
    public static async Task RelayOff()
    {
      await OneAtATime(() => WriteCommand(InterfaceCommand.RelayOff));
    }

    
    private static bool isEventHandlerStarted = false;






    /// <summary>
    /// Reads the probe hardware setup by entering FMODE and comparing serial numbers,
    /// then entering setup mode to read channel identification.
    /// Returns the detected channels, or null if the setup could not be read.
    /// </summary>
    public static async Task<DetectedHardwareChannel> GetProbeSetup(int expectedSerialNumber, Action<int, string> onProgress = null)
    {
      // Returns null on a missing or closed port, no prompt, a serial mismatch, an unreadable
      // serial, or any exception.
      if (Port == null || !Port.IsOpen)
      {
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs("GetProbeSetup: Port not available"));
        return null;
      }

      try
      {
        // Ensure the DataReceived event handler is fully detached before any direct port I/O
        // This prevents the event handler from stealing bytes from ReadExisting()
        await EnsureDataReceivedDetached();

        onProgress?.Invoke(1, "Init..");

        // Send ESC to ensure we're at the prompt
        if (await WriteCommand(InterfaceCommand.Stop) < 0)
          return null;

        // Drain the port of any leftover prompt characters or partial FMODE output
        // from the WriteCommand(Stop) handshake above.
        Port.DiscardInBuffer();

        // Send ESC directly to enter probe communication mode and wait for prompt.
        string ESC = Convert.ToChar(27).ToString();
        await PortWrite(ESC);
        await Task.Delay(400);
        string response = ReadAvailable(Port);

        if (!Regex.IsMatch(response, "[>-]"))
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs("GetProbeSetup: No prompt found"));
          return null;
        }
        Port.DiscardInBuffer();

        onProgress?.Invoke(2, "Entering probe communication...");

        // Send FMODE directly as a request-response command. Read progressively until
        // we see the > prompt that appears right after the serial number line.
        await PortWrite(Description.Get(InterfaceCommand.Fmode) + "\r\n");

        string fmodeResponse = "";
        // Extended timeout for FMODE: the > prompt arrives ~390ms after Ser.No., so we need
        // enough time to accumulate the entire response including leading blank lines.
        int savedFmodeTimeout = Port.ReadTimeout;
        // The first chunk has 4 s to arrive. Every chunk after that resets the window to 2 s from
        // its arrival, so a slow but steady reply is not cut off.
        DateTime fmodeDeadline = DateTime.UtcNow.AddMilliseconds(4000);
        while (DateTime.UtcNow < fmodeDeadline)
        {
          await Task.Delay(50);
          string chunk = ReadAvailable(Port);
          if (!string.IsNullOrEmpty(chunk))
          {
            fmodeResponse += chunk;
            // Reset the window on every successful read
            fmodeDeadline = DateTime.UtcNow.AddMilliseconds(2000);
            // Detect completion: response ends with ">" or with a line break followed by "-"
            string trimmed = fmodeResponse.TrimEnd();
            if (trimmed.EndsWith(">") || trimmed.EndsWith("\n-") || trimmed.EndsWith("\r-"))
              break;
          }
        }
        Port.ReadTimeout = savedFmodeTimeout;

        response = fmodeResponse;

        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"GetProbeSetup fmode response: {response}"));

        // Verify serial number from FMODE response
        onProgress?.Invoke(3, "Verifying probe serial number...");
        var snRegex = new Regex(@"Ser\.No\s+(\d+)");
        if (snRegex.IsMatch(response))
        {
          int hwSn = 0;
          if (int.TryParse(snRegex.Match(response).Groups[1].Value, out hwSn))
          {
            if (hwSn != expectedSerialNumber)
            {
              OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs(
                $"GetProbeSetup: Serial mismatch. Expected {expectedSerialNumber}, got {hwSn}"));
              return null;
            }
          }
        }
        else
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs("GetProbeSetup: Could not read serial number from fmode response"));
          return null;
        }

        // Send CR to get the final prompt
        await PortWrite("\r\n");
        await Task.Delay(200);
        response = ReadAvailable(Port);
        // A '-' here means the interface is already in setup mode, so PC is skipped.
        bool atSetupPrompt = response.Contains("-");
        if (!response.Contains(">") && !atSetupPrompt)
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs("GetProbeSetup: No > or - prompt after fmode"));
          return null;
        }
        Port.DiscardInBuffer(); // Clear the prompt before entering setup mode

        if (!atSetupPrompt)
        {
          // We are in probe mode, need to enter setup mode
          onProgress?.Invoke(4, "Entering setup mode...");
          await PortWrite(Description.Get(InterfaceCommand.PC) + "\r\n");
          await Task.Delay(500);
          response = ReadAvailable(Port);
          if (!response.Contains("-"))
          {
            OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs("GetProbeSetup: Failed to enter setup mode (no - prompt)"));
            return null;
          }
        }
        else
        {
          // Already in setup mode (- prompt) - no need to send PC command
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs("GetProbeSetup: Already in setup mode, skipping PC command"));
        }

        // Clear the prompt buffer before sending ST command
        Port.DiscardInBuffer();

        // In setup mode - send ST directly as a request-response command.
        // Use progressive reading with extended timeout window - the interface finishes
        // responding before the prompt arrives with 1-2+ second delays between chunks.
        onProgress?.Invoke(5, "Getting Probe setup....");
        await PortWrite(Description.Get(InterfaceCommand.Status) + "\r\n");

        string statusResponse = "";
        bool responseComplete = false;
        // Use a much longer initial timeout window for ST command
        DateTime statusDeadline = DateTime.UtcNow.AddMilliseconds(4000);
        while (DateTime.UtcNow < statusDeadline)
        {
          await Task.Delay(50);
          string chunk = ReadAvailable(Port);
          if (!string.IsNullOrEmpty(chunk))
          {
            statusResponse += chunk;
            // Reset the window on every successful read - allows time for delayed prompts
            statusDeadline = DateTime.UtcNow.AddMilliseconds(2000);
            // Check if response is complete - must end with newline followed by the - prompt
            // Don't break on just ">" because ID/CHA lines may contain ">" in their data
            string trimmed = statusResponse.TrimEnd();
            // Only a trailing '-' ends the read. An incomplete reply is still parsed below.
            if (trimmed.EndsWith("\n-") || trimmed.EndsWith("\r-"))
            {
              responseComplete = true;
              break;
            }
          }
        }

        if (!responseComplete)
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs(
            "GetProbeSetup: Status response did not end with prompt"));
        }

        response = statusResponse;
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"GetProbeSetup status response: {response}"));

        // Parse channels from the ID line
        // Format: ID\t    AP  BC  CC  DC  EP  FP
        onProgress?.Invoke(6, "Parsing channels...");
        // Match the ID line that is directly followed by the CHA line
        var idRegex = new Regex(@"ID[\t ]+([A-Za-z][A-Za-z ]+)\s*\r?\nCHA[\t ]", RegexOptions.Multiline);
        // If no ID line is found, channels stays null, which the caller cannot tell apart from a
        // failed read.
        DetectedHardwareChannel channels = null;
        if (idRegex.IsMatch(response))
        {
          string idLine = idRegex.Match(response).Groups[1].Value;
          // A HashSet counts a letter repeated across channels only once. Letters outside A–F set
          // no channel.
          var letters = new HashSet<char>();
          foreach (char c in idLine)
          {
            if (char.IsLetter(c))
              letters.Add(char.ToUpper(c));
          }

          channels = new DetectedHardwareChannel();
          // Depth and Speed are always reported once an ID line is found.
          channels.Depth = true;
          channels.Speed = true;

          foreach (char letter in letters)
          {
            switch (letter)
            {
              case 'A': channels.Temperature = true; channels.PorePressure = true; break;
              case 'B': channels.Conductivity = true; break;
              case 'C': channels.PointResistance = true; channels.Tilt = true; break;
              case 'D': channels.PorePressure = true; channels.Voltage = true; break;
              case 'E': channels.PorePressure = true; channels.PointResistance = true; break;
              case 'F': channels.PorePressure = true; channels.Friction = true; break;
            }
          }

          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs(
            $"GetProbeSetup: Detected channels from ID line: {string.Join(", ", letters)}"));
        }
        else
        {
          OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs("GetProbeSetup: Could not find ID line in status response"));
        }

        // Exit setup mode and return to interface prompt
        onProgress?.Invoke(7, "Exiting setup...");
        await PortWrite(Description.Get(InterfaceCommand.Exit) + "\r\n");
        await Task.Delay(200);
        ReadAvailable(Port);

        // Send ESC twice to ensure we're back at the interface prompt (and not in transmit mode)
        await PortWrite(ESC);
        await Task.Delay(130);
        await PortWrite(ESC);
        await Task.Delay(200);
        ReadAvailable(Port);

        // The event handler will be re-attached by the next WriteCommand(InterfaceCommand.Scan) call.

        return channels;
      }
      catch (Exception ex)
      {
        OnDebugMessage?.Invoke(null, new GeotechInterface.GeotechInterfaceDebugArgs($"GetProbeSetup error: {ex.Message}"));
        return null;
      }
    }

    /// <summary>
    /// Brings the interface to the start of a test in the ScanMode and DepthEncoderMode the caller
    /// set from the test's configuration: the probe on the interface is checked against the test's
    /// probe, then the depth counter is cleared and scanning starts with the encoder off. Returns
    /// the probe's channels, or null when they could not be read.
    /// </summary>
    public static async Task<DetectedHardwareChannel> Setup(FieldTest fieldTest, Action<int, string> onProgress)
    {
      var channels = await GetProbeSetup(fieldTest.ProbeCertificate.SerialNumber, onProgress);
      if (!await ResetDepthencoderAndStartScan(onProgress, 7))
        throw new InvalidOperationException("The interface did not start scanning.");
      return channels;
    }

    /// <summary>
    /// Sends ESC to immediately stop the scan and return the interface to the idle prompt.
    /// </summary>
    public static async Task AbortScan()
    {
      await OneAtATime(() => WriteCommand(InterfaceCommand.Stop));
    }

    /// <summary>
    /// Resets the depth encoder, clears the depth counter, and starts a new scan.
    /// Call this when the user wants to re-initialise the scan start point without disconnecting.
    /// </summary>
    public static async Task<bool> ResetDepthencoderAndStartScan()
    {
      return await ResetDepthencoderAndStartScan(null, 0);
    }
    /// <summary>
    /// stepOffset shifts the progress numbers. An offset of 7 reports steps 8 to 11.
    /// </summary>
    public static async Task<bool> ResetDepthencoderAndStartScan(Action<int, string> onProgress, int stepOffset)
    {
      onProgress?.Invoke(stepOffset + 1, "Stopping interface...");
      if (await WriteCommand(InterfaceCommand.Stop) < 0) return false;

      onProgress?.Invoke(stepOffset + 2, "Resetting depth encoder...");
      if (await WriteCommand(InterfaceCommand.DepthOff) < 0) return false;

      onProgress?.Invoke(stepOffset + 3, "Clearing depth counter...");
      if (await WriteCommand(InterfaceCommand.Clear) < 0) return false;
      if (!await GetOKResponseFromPort()) return false;

      onProgress?.Invoke(stepOffset + 4, "Starting scan...");
      if (await WriteCommand(InterfaceCommand.Scan) < 0) return false;

      return true;
    }



  }
}
