using System;

/// <summary>
/// This class is used to log error messages.
/// </summary>
internal class DefaultLogger : IErrorLogger
{
    #region Member variables
    private static DefaultLogger _mobileLog = null;
    #endregion

    #region Static methods

    /// <summary>
    /// This static method returns the logger.
    /// </summary>
    /// <param name="type">The object type to log</param>
    /// <returns> logging structure. </returns>
    public static IErrorLogger GetLoggerByName(String type)
    {
        return Create();
    }

    /// <summary>
    /// This static method returns the logger.
    /// </summary>
    /// <param name="type">The object type to log</param>
    /// <returns> logging structure. </returns>
    public static IErrorLogger GetLoggerByType(Type type)
    {
        return Create();
    }

    #endregion


    #region Non-static methods

    #region Error loging methods

    /// <summary>
    /// Logs the requested exception.
    /// </summary>
    /// <param name="exception">The exception to log</param>
    public void LogException(Exception exception)
    {
        ServiceLocator.GetLogWriter().SendMobileInfo(ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, exception, false);
    }

    /// <summary>
    /// Logs the requested exception.
    /// </summary>
    /// <param name="exception">The exception to log</param>
    /// <param name="context">Error context</param>
    public void LogExceptionWithContext(Exception exception, ErrorContext context)
    {
        ServiceLocator.GetLogWriter().SendMobileInfo(ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, exception, false);
    }


    /// <summary>
    /// Logs the requested error message.
    /// </summary>
    /// <param name="error">The string contains error detail to log.</param>
    public void LogMessage(String error)
    {
        ServiceLocator.GetLogWriter().SendMobileMessage(ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED + error, false);
    }
    #endregion

    #region common methods
    /// <summary>
    /// Method to get the single logger instance
    /// </summary>
    /// <returns></returns>
    private static IErrorLogger Create()
    {
        // The null check is not synchronized, so concurrent first calls can create more than one
        // instance.
        if (_mobileLog == null)
        {
            _mobileLog = new DefaultLogger();
        }

        return _mobileLog;
    }
    #endregion
    #endregion
}
