using System;
using Siemens.SelvoLor.Basics;
using Siemens.BT.H1DG;

/// <summary>
/// The FunctionBlocksService.
/// </summary>
internal sealed class FunctionBlockSession : IFunctionBlockReader, IDisposable
{
    #region Member Variables

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    private int _port;

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    private int timeout;

    /// <summary>
    /// The funcBlocksService.
    /// </summary>
    protected H1DebugSession Session;

    /// <summary>
    /// <inheritdoc/>.
    /// </summary>
    private bool isDisposed;

    #endregion Member Variables

    #region Constructor

    /// <summary>
    /// Only stores the settings; no connection is made until IsValid.
    /// </summary>
    public FunctionBlockSession(int port, int timeout)
    {
        _port = port;
        this.timeout = timeout;
    }
    #endregion Constructor

    #region Property Accessors

    /// <summary>
    /// The IsValid.
    /// </summary>
    /// <returns>The <see cref="bool"/>.</returns>
    public bool IsValid()
    {
        // Each call makes a new service and connects it. The previous one is disposed first.
        Session?.Dispose();
        Session = new H1DebugSession(_port, timeout);
        return Session != null && Session.Connect();
    }

    /// <summary>
    /// The StopService.
    /// </summary>
    public void Stop()
    {
        if (Session != null)
        {
            Session.Disconnect();
        }
    }

    /// <summary>
    /// The GetStatus.
    /// </summary>
    /// <returns>The <see cref="string"/>.</returns>
    public string GetStatus()
    {
        if (Session != null)
        {
            return Session.GetDebugText();
        }

        return null;
    }

    /// <summary>
    /// The GetFBConetnt.
    /// </summary>
    /// <param name="fbStatus">The fbStatus<see cref="FunctionBlockContentData"/>.</param>
    /// <returns>The <see cref="FunctionBlockContentResult"/>.</returns>
    public FunctionBlockContentResult ReadFunctionBlockContent(FunctionBlockContentData fbStatus)
    {
        if (Session != null)
        {
            return Session.GetFunctionBlockContent(fbStatus);
        }

        return null;
    }

    /// <summary>
    /// The CloseService.
    /// </summary>
    /// <param name="disposing">The disposing<see cref="bool"/>.</param>
    protected void Dispose4(bool disposing)
    {
        // Dispose4 runs only once. There is no finalizer, so nothing is released unless Dispose is
        // called.
        if (!isDisposed)
        {
            if (disposing)
            {
                if (Session != null)
                {
                    Session.Dispose();
                    Session = null;
                }
            }

            isDisposed = true;
        }
    }

    /// <summary>
    /// The Dispose.
    /// </summary>
    public void Dispose()
    {
        //call dispose with true parameter
        //tell gc not to finalize the object since everything was disposed
        this.Dispose4(true);
        System.GC.SuppressFinalize(this);
    }

    #endregion Property Accessors
}
