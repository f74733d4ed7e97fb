/*
 * Carries the settings of one transfer run, such as its cancellation token, callbacks, paths,
 * mode, flags and file lists, through plain Get/Set pairs that store and return values without
 * checks. Because this is a struct, each Set changes only the copy it is called on, so a copy
 * passed by value or returned from a property does not update the caller's instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;

/// <summary>
/// Options of a transfer session.
/// </summary>
internal struct SessionOptions
{

    /// <summary>
    /// In a default-initialised struct this is default(CancellationToken), which equals
    /// CancellationToken.None and is never cancelled.
    /// </summary>
    private CancellationToken cancellationToken;
    private ToggleHandler progressCallback;
    private LogCallback statusCallback;
    private string deviceName;
    private string sourcePath;
    private string targetPath;
    private AddressInfo mode;
    private bool confirmed;
    private bool verify;
    /// <summary>
    /// list file paths
    /// </summary>
    private Tuple<List<string>, List<string>> fileLists;

    public CancellationToken GetCancelToken()
    {
        return cancellationToken;
    }
    public void SetCancelToken(CancellationToken value)
    {
        cancellationToken = value;
    }

    public ToggleHandler GetProgressCallback()
    {
        return progressCallback;
    }
    public void SetProgressCallback(ToggleHandler value)
    {
        progressCallback = value;
    }

    public LogCallback GetStatusCallback()
    {
        return statusCallback;
    }
    public void SetStatusCallback(LogCallback value)
    {
        statusCallback = value;
    }

    public string GetDeviceName()
    {
        return deviceName;
    }
    public void SetDeviceName(string value)
    {
        deviceName = value;
    }

    public string GetSourcePath()
    {
        return sourcePath;
    }
    public void SetSourcePath(string value)
    {
        sourcePath = value;
    }

    public string GetTargetPath()
    {
        return targetPath;
    }
    public void SetTargetPath(string value)
    {
        targetPath = value;
    }

    public AddressInfo GetMode()
    {
        return mode;
    }
    public void SetMode(AddressInfo value)
    {
        mode = value;
    }

    public bool GetConfirmed()
    {
        return confirmed;
    }
    public void SetConfirmed(bool value)
    {
        confirmed = value;
    }

    public bool GetVerify()
    {
        return verify;
    }
    public void SetVerify(bool value)
    {
        verify = value;
    }

    public Tuple<List<string>, List<string>> GetFileLists()
    {
        return fileLists;
    }
    /// <summary>
    /// Tuple and List are reference types, so changes made to either list after this call are also
    /// seen through GetFileLists.
    /// </summary>
    public void SetFileLists(Tuple<List<string>, List<string>> value)
    {
        fileLists = value;
    }
}
