using System;
using System.IO.Ports;

/// <summary>
/// Serial port connection (9600 baud) that forwards received bytes and writes outgoing data.
/// </summary>
internal sealed class SerialPortConnection : ConnectionBase, IDisposable
{
    #region Private Fields

    // Construct a SerialPort instance based on the passed parameter  
    SerialPort Rs232Port;
    /// <summary>
    /// Set by OpenPort and cleared by ClosePort and disposal; Write reopens the port only while
    /// this is true, so a port dropped underneath is recovered but an explicit Close is respected.
    /// </summary>
    private bool isRunning = false;
    /// <summary>
    /// Serializes opening against closing; Open takes it around OpenPort and ClosePort takes it
    /// itself, so Close does not lock before calling ClosePort.
    /// </summary>
    private readonly object securityLockRS232 = new object();
    #endregion

    #region Public Constructor

    /// <summary>
    /// Creates the serial port & sets properties.
    /// </summary>
    /// <param name="aPortName">Serial port name</param>
    public SerialPortConnection(string aPortName)
    {
        // Baud rate is fixed at 9600; the other line settings are left at the SerialPort defaults.
        Rs232Port = new SerialPort(aPortName, 9600);
        // The handler runs on a thread-pool thread owned by SerialPort, not on the caller's
        // thread.
        Rs232Port.DataReceived += OnSerialPortDataReceived;
    }
    #endregion // Constructor

    #region Public Properties

    /// <summary>
    /// Gets the open status of the serial port.
    /// </summary>
    /// <value>The open status of the serial port.</value>
    /// <returns>True (if open) or False (if closed / not initialized)</returns>
    public override bool IsOpen
    {
        get
        {
            // A disposed connection has a null port and reports closed instead of throwing.
            return (Rs232Port == null ? false : Rs232Port.IsOpen);
        }
    }


    #endregion Public Properties

    #region Public Methods


    /// <summary>
    /// Triggers when rs232 port has data to read
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnSerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        // Read rs232 stream binarily
        byte[] buffer = new byte[2000];
        //Dump out in variable
        int k = 0;
        // variable that runs the do while loop
        bool isReading = true;
        //Start read the port 
        SafeAction(() =>
        {

            //Loop that reads till it has no more data, exits on no more
            do
            {
                // Read all data available from the connected port, if data is lost, then it means that it hasn't been read in time
                if (k == buffer.Length)
                    Array.Resize(ref buffer, buffer.Length * 2);
                buffer[k++] = (byte)Rs232Port.ReadByte();

            }
            while (isReading && Rs232Port.BytesToRead > 0);
        });
        //If nothing came back then nothing to read return
        if (k <= 0)
            return;
        // Resize the array to the size of what we've just read
        Array.Resize(ref buffer, k);
        // Receives only the bytes actually read; a read that failed before the first byte returns
        // early and forwards nothing.
        OnData(buffer);
    }

    #endregion // Methods

    #region Virtual and Abstract Methods
    public override void Open()
    {
        lock (securityLockRS232)
        {
            // Exceptions from opening are logged and swallowed, so callers must check IsOpen
            // afterwards rather than rely on an exception.
            SafeAction(OpenPort);
        }
    }
    public override void Close()
    {
        // Not locked here because ClosePort takes the same lock itself.
        SafeAction(ClosePort);
    }

    /// <summary>
    /// Writes the data to the serial port, reopening the port if it was running before.
    /// </summary>
    /// <param name="buffer">Data to write.</param>
    /// <param name="count">Number of bytes to write.</param>
    public override void Write(byte[] buffer, int count)
    {
        // Reopens only when the port closed without Close being called, since Close clears
        // isRunning first.
        if (!IsOpen && isRunning)
        {
            // Open logs and swallows failures, so the IsOpen check below decides whether anything
            // is written.
            Open();
        }
        // When the port is still closed the data is dropped without an error.
        if (IsOpen)
        {
            // Only the first count bytes are written; count must not exceed buffer.Length or the
            // write throws and is only logged.
            SafeAction(() => Rs232Port.Write(buffer, 0, count));
        }
    }

    /// <summary>
    /// Releases the serial port and its event subscription.
    /// </summary>
    /// <param name="disposing">Releases the resources referenced by the instance when true.</param>
    protected override void Dispose7(bool disposing)
    {
        // Cleared before the disposed check so a later Write never tries to reopen, even on a
        // repeated dispose.
        this.isRunning = false;
        if (disposed)
            return;
        // Detached on both paths so the finalizer path also stops data events into this instance.
        Rs232Port.DataReceived -= OnSerialPortDataReceived;
        if (disposing)
        {
            ((IDisposable)Rs232Port)?.Dispose();
            // Cleared so IsOpen reports false after disposal instead of touching a disposed port.
            Rs232Port = null;
        }
        disposed = true;
    }

    #endregion // Virtual Methods

    #region Private Methods

    /// <summary>
    /// Runs the action and logs any exception it throws.
    /// </summary>
    /// <param name="action">The action to run.</param>
    private static void SafeAction(Action action)
    {
        try
        {
            action();
        }
        catch (Exception ex)
        {
            // Failures are logged with the failing method name appended and never rethrown; every
            // caller of SafeAction depends on this.
            ServiceLocator.GetLogWriter().LogException(StringTable.bnp(1032910093) + action?.Method?.Name, ex, false);
        }
    }

    /// <summary>
    /// Opens the serial port for reading and writing.
    /// </summary>
    private void OpenPort()
    {
        // Set before Open so a failed open still marks the connection as running and Write keeps
        // retrying it.
        this.isRunning = true;
        Rs232Port.Open();

    }
    /// <summary>
    /// Closes the serial port.
    /// </summary>
    private void ClosePort()
    {
        // Cleared first so a concurrent Write does not reopen the port while it is being closed.
        this.isRunning = false;
        lock (securityLockRS232)
        {
            Rs232Port.Close();
        }
    }

    #endregion // Private Methods

}
