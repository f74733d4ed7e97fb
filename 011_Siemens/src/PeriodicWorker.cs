/*
 * Runs a DeviceOperationBase repeatedly on its own thread, calling StartWithDelay in a loop until
 * stopped or until an exception ends the loop. Start starts the operation and then the thread;
 * Stop stops the operation, clears the running flag and waits for the thread; Dispose simply calls
 * Stop. A worker runs at most once, because the thread reference is never cleared.
 */
using System;
using System.Globalization;
using System.Threading;

internal sealed class PeriodicWorker : IDisposable
{
    #region Member Variables

    private volatile DeviceOperationBase operation;
    private Thread workerThread;
    private bool isRunning;
    private int delay;
    private bool isDisposed;

    #endregion Member Variables

    #region Constructor

    public PeriodicWorker(DeviceOperationBase operation, int seconds)
    {
        this.operation = operation;
        delay = seconds;
    }

    #endregion Constructor

    #region Property Accessors

    /// <summary>
    /// The IsRunning.
    /// </summary>
    /// <returns>The <see cref="bool"/>.</returns>
    public bool IsRunning()
    {
        return isRunning;
    }

    #endregion Property Accessors

    #region Public Methods

    /// <summary>
    /// The StopThreadExecution.
    /// </summary>
    public void Stop()
    {
        if (workerThread == null)
        {
            return;
        }

        // If the loop already ended after an exception, isRunning is false, and Stop returns
        // without calling the operation's Stop or joining.
        if (isRunning)
        {
            //Signal the thread to exit
            if (operation != null)
            {
                operation.Stop();
            }

            // Join returns only once the current StartWithDelay call comes back and the loop sees
            // the cleared flag.
            isRunning = false;

            //Wait for the thread to exit
            workerThread.Join();
        }
    }

    /// <summary>
    /// The RunThePollTreeExecution.
    /// </summary>
    /// <param name="priority">The priority<see cref="ThreadPriority"/>.</param>
    public void Start(ThreadPriority priority)
    {
        // Returns at once when there is no operation, or when a thread was already made, so a
        // stopped worker cannot be restarted.
        if (workerThread != null || operation == null)
        {
            return;
        }

        workerThread = new Thread(Run);
        workerThread.Priority = priority;
        string threadName = string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032912289), workerThread.ManagedThreadId);
        workerThread.Name = threadName;

        // The flag is set before the thread starts, so the loop in Run does not exit immediately.
        isRunning = true;

        operation.Start();

        workerThread.Start(this);
    }

    /// <summary>
    /// The PollTreeExecution.
    /// </summary>
    /// <param name="parameters">The parameters<see cref="object"/>.</param>
    private static void Run(object parameters)
    {
        if (!(parameters is PeriodicWorker bacnetExecution))
        {
            string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032911937));
            return;
        }

        while (bacnetExecution.isRunning)
        {
            try
            {
                bacnetExecution.operation?.StartWithDelay(bacnetExecution.delay);
            }
            catch (Exception exception)
            {
                string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032911893), exception.Message);
                // Any exception from the operation ends the loop; Stop then finds the worker not
                // running.
                bacnetExecution.isRunning = false;
            }
        }
    }
    #endregion Public Methods

    #region Destructor/Dispose Implementation

    //execute cleanup code upon garbage collection
    ~PeriodicWorker()
    {
        // The finalizer path does not call Stop; only an explicit Dispose stops the thread.
        this.Dispose(false);
    }

    private void Dispose(bool disposing)
    {
        if (!isDisposed)
        {
            if (disposing)
            {
                Cleanup();
            }

            isDisposed = true;
        }
    }

    //called when object is explicitly disposed
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    //handles cleanup operations
    private void Cleanup()
    {
        Stop();
    }

    #endregion Destructor/Dispose Implementation
}
