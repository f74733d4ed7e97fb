/*
 * Runs a UDP server on the event port, bound to all local addresses, that passes the messages it
 * receives to the identification processor. A background worker calls Serve in a loop while the
 * volatile running flag is set. Listen starts it once, Stop clears the flag, stops the server and
 * waits a bounded time for the worker, and Shutdown or Dispose also drop both references. A later
 * Listen builds a fresh server.
 */
using System;
using System.Threading;
using static Siemens.BT.DICP.DICPEventService;
using Siemens.SelvoLor.Services.DeviceAccessServices;

/// <summary>
/// Receives the identification messages devices send to the event port and hands each to the
/// identification processor, on a background thread between Listen and Stop.
/// </summary>
internal sealed class ThriftTransportServer : IDisposable
{
    private readonly TransportType transportType;
    private readonly string libraryPath;
    private readonly IdentificationProcessor processor;
    private readonly int timeout;
    private readonly IdentificationEventHandler eventSink;
    private UdpServer server;
    private Thread worker;
    /// <summary>
    /// This is volatile so the worker sees Stop's write without a lock. The loop checks it again
    /// only after each Serve returns.
    /// </summary>
    private volatile bool running;

    public ThriftTransportServer(TransportType transportType, string libraryPath, IdentificationProcessor processor, int timeout, IdentificationEventHandler eventSink)
    {
        this.transportType = transportType;
        this.libraryPath = libraryPath;
        this.processor = processor;
        this.timeout = timeout;
        this.eventSink = eventSink;
    }

    public void Listen()
    {
        if (running)
        {
            return;
        }

        server = new UdpServer(processor, TransportSettings.EventPort, System.Net.IPAddress.Any.ToString(), timeout);
        running = true;
        worker = new Thread(() =>
        {
            while (running)
            {
                server.Serve();
            }
        });
        // The thread is a background thread so a worker that is still running does not keep the
        // process alive.
        worker.IsBackground = true;
        worker.Start();
    }

    public void Stop()
    {
        if (!running)
        {
            return;
        }

        // The flag is cleared before the server is stopped, so when Serve returns the loop exits
        // instead of serving again.
        running = false;
        server.Stop();
        // Waits at most twice the timeout, with a floor of 100 ms: a timeout of 30 gives 200 ms,
        // and 500 gives 1000 ms. If the worker has not finished by then, Stop returns anyway.
        worker.Join(Math.Max(timeout, 100) * 2);
    }

    public void Shutdown()
    {
        Stop();
        server = null;
        worker = null;
    }

    public void Dispose()
    {
        Shutdown();
    }
}
