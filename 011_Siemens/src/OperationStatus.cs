using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Services;

/// <summary>
/// Progress state of an operation for internal use
/// </summary>
[SuppressMessage("Microsoft.Maintainability", "CA1510:UseArgumentNullExceptionThrowHelper", Justification = "Would be inconsistent for this assembly.")]
internal sealed class OperationStatus
{
 /// <summary>
 /// The progress
 /// </summary>
 private readonly IProgress<int> progress;

 /// <summary>
 /// The operation id
 /// </summary>
 protected string operationId;

 /// <summary>
 /// The progress bar percentage
 /// </summary>
 protected int resultCode;

 /// <summary>
 /// The progress text
 /// </summary>
 protected string message;

 /// <summary>
 /// The additional progress text
 /// </summary>
 protected string detail;

 /// <summary>
 /// The report kind
 /// </summary>
 protected ReportKind? kind;

 /// <summary>
 /// Measures the elapsed time of the progress
 /// </summary>
 private Stopwatch progressAction;

 /// <summary>
 /// Initializes a new instance of the <see cref="OperationStatus" /> class.
 /// </summary>
 public OperationStatus()
 {
  // Field initializers have already run by this point. These two assignments repeat them, so this
  // constructor starts from the same state either way.
  this.logProgressAction = new bool?(false);
  this.syncLock = new object();

  // Each instance gets a fresh id, and so does a Clone.
  this.operationId = Guid.NewGuid().ToString();
  this.resultCode = -1;
  this.message = string.Empty;
  this.detail = string.Empty;
  // This becomes null when either the locator instance or its handler is missing. The
  // null-conditional chain then ends, and no stopwatch is created.
  this.logProgressAction = ServiceLocator.GetInstance()?.GetSettings()?.GetEnabled();
  if (this.logProgressAction.HasValue && this.logProgressAction.Value)
  {
   // The stopwatch exists only when logging is enabled. Report2 touches it only under that same
   // condition.
   this.progressAction = new Stopwatch();
   this.progressAction.Start();
  }
 }

 /// <summary>
 /// Initializes a new instance of the <see cref="OperationStatus" /> class.
 /// </summary>
 /// <param name="percentage">
 /// The percentage of the progress.
 /// </param>
 /// <param name="progressText">
 /// The progress text.
 /// </param>
 /// <param name="processType">
 /// The report kind.
 /// </param>
 public OperationStatus(int percentage, string progressText, ReportKind? processType = null)
     : this()
 {
  // These assignments run after this(), so they replace the defaults (-1 and empty) set there.
  this.resultCode = percentage;
  this.message = progressText;
  this.kind = processType;
 }


 /// <summary>
 /// Initializes a new instance of the <see cref="OperationStatus" /> class.
 /// </summary>
 /// <param name="percentage">
 /// The percentage of the progress.
 /// </param>
 /// <param name="progressText">
 /// The progress text.
 /// </param>
 /// <param name="additionalProgressText">
 /// The additional progress text.
 /// </param>
 /// <param name="processType">
 /// The report kind.
 /// </param>
 public OperationStatus(int percentage, string progressText, string additionalProgressText, ReportKind? processType = null)
     : this(percentage, progressText, processType)
 {
  this.detail = additionalProgressText;
 }

 /// <summary>
 /// The bool for decide to log
 /// </summary>
 private readonly bool? logProgressAction = new bool?(false);

 /// <summary>
 /// The log locker object
 /// </summary>
 protected object syncLock = new object();

 /// <summary>
 /// Initializes a new instance of the <see cref="OperationStatus" /> class.
 /// </summary>
 /// <param name="progress">
 /// The progress.
 /// </param>
 public OperationStatus(IProgress<int> progress)
 {
  // This constructor does not chain to this(). operationId and progressAction stay null and
  // resultCode stays 0. logProgressAction keeps its initializer value of false, so Report2 never
  // reaches the stopwatch.
  this.progress = progress;
 }


 /// <summary>
 /// Gets the operation id.
 /// </summary>
 /// <returns>
 /// The operation id.
 /// </returns>
 public string GetOperationId()
 {
  return operationId;
 }

 /// <summary>
 /// Gets the percentage.
 /// </summary>
 /// <returns>
 /// The percentage.
 /// </returns>
 public int GetResultCode()
 {
  return resultCode;
 }

 /// <summary>
 /// Gets the progress text.
 /// </summary>
 /// <returns>
 /// The progress text.
 /// </returns>
 public string GetMessage()
 {
  return message;
 }

 /// <summary>
 /// Gets the additional progress text.
 /// </summary>
 /// <returns>
 /// The additional progress text.
 /// </returns>
 public string GetDetail()
 {
  return detail;
 }

 /// <summary>
 /// Gets the report kind.
 /// </summary>
 /// <returns>
 /// The report kind.
 /// </returns>
 public ReportKind? GetKind()
 {
  return kind;
 }

 /// <summary>
 /// Make a copy of itself for thread save using
 /// </summary>
 /// <returns>
 /// The copied object of OperationStatus
 /// </returns>
 public OperationStatus Clone()
 {
  // The copy goes through the full constructor. It therefore gets a new operation id and, if
  // logging is on, a newly started stopwatch. The IProgress sink is not carried over.
  lock (this.syncLock)
  {
   return new OperationStatus(resultCode, message, GetDetail(), kind);
  }
 }

 /// <summary>
 /// Sets the progress text.
 /// </summary>
 /// <param name="percentage">
 /// The percentage.
 /// </param>
 /// <param name="progressText">
 /// The progress text.
 /// </param>
 /// <param name="processType">
 /// The report kind.
 /// </param>
 public void Report3(int percentage, string progressText, ReportKind? processType)
 {
  lock (this.syncLock)
  {
   // Report2 takes the same lock again. Monitor locks are re-entrant on the same thread, so this
   // nested lock does not block.
   Report2(percentage, progressText, string.Empty, processType);
  }
 }

 /// <summary>
 /// Sets the progress text.
 /// </summary>
 /// <param name="percentage">
 /// The percentage.
 /// </param>
 /// <param name="progressText">
 /// The progress text.
 /// </param>
 /// <param name="nextProgressText">
 /// The next progress text.
 /// </param>
 /// <param name="processType">
 /// The report kind.
 /// </param>
 public void Report2(int percentage, string progressText, string nextProgressText, ReportKind? processType)
 {
  lock (this.syncLock)
  {
   this.resultCode = percentage;
   this.message = progressText;
   this.kind = processType;
   this.detail = nextProgressText;
   // The sink receives only the percentage. Texts and kind are available only through the getters.
   if (progress != null)
   {
    progress.Report(percentage);
   }
   // Timing is logged only for reports that carry a kind.
   if (this.logProgressAction.HasValue && this.logProgressAction.Value && kind.HasValue)
   {
    // The stopwatch is stopped and never restarted. Every later report therefore logs the same
    // elapsed time.
    this.progressAction.Stop();
    TimeSpan ts = this.progressAction.Elapsed;
    // Rounds to hundredths of a second, e.g. 1.235 s becomes 1.24. Anything under 0.005 s becomes
    // 0 and is not logged.
    double elapsedTime = Math.Round(ts.TotalSeconds, 2, MidpointRounding.AwayFromZero);
    if (elapsedTime > 0)
    {
     ServiceLocator.GetLogWriter().LogInfo(FormattableString.Invariant($"ElapsedTime:{elapsedTime}/Succeeded:{progressText}"));
    }
   }
  }
 }
}
