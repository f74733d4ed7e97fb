/*
 * Runs callbacks after millisecond delays, using one System.Timers.Timer per request. AddTimeout
 * builds a TimeoutStruct, and its constructor creates a one-shot timer, records the entry in a
 * dictionary keyed by that timer and starts it. When a timer fires, OnElapsed removes its entry,
 * calls the stored callback with its parameter and disposes the timer. RemoveTimeout cancels an
 * entry by its parameter, and ClearTimeoutQue cancels all entries. Entries are found by parameter
 * reference, not by callback.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Timers;
using BACnetLogger;

namespace BACnetDataModel
{
    public class TimeoutPool : ITimeoutPoolItf
    {
	    /// <summary>
	    /// The field is static, so every TimeoutPool instance shares one dictionary; the
	    /// constructor creates it only when none exists.
	    /// </summary>
	    private static ConcurrentDictionary<Timer, TimeoutStruct> timerQueue;

	    public TimeoutPool()
	    {
		    if (timerQueue == null)
			    timerQueue = new ConcurrentDictionary<Timer, TimeoutStruct>();
	    }

	    private void OnElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
	    {
		    try
		    {
			    var timer = sender as Timer;

			    if (timer != null && timerQueue != null && timerQueue.Count > 0)
			    {
				    timer.Stop();
				    TimeoutStruct toutStruct;
				    // TryRemove succeeds for only one caller, so a timer cancelled by
				    // RemoveTimeout or ClearTimeoutQue at the same moment does not also run its
				    // callback.
				    if (timerQueue.TryRemove(timer, out toutStruct))
				    {
					    
						    toutStruct.callback(toutStruct.parameter);
				    }

				    timer.Close();
				    timer.Dispose();
			    } 
		    }
		    catch (Exception e)
		    {
			    Logger.WriteLog(e);
		    }
	    }

	    /// <summary>
	    /// La taille de aTimeout est en ms
	    /// </summary>
	    /// <param name="aCallback"></param>
	    /// <param name="aParameter"></param>
	    /// <param name="aTimeout"></param>
	    public void AddTimeout(TimeoutCallback aCallback, object aParameter, int aTimeout)
	    {
		    try
		    {
			    // Zero and negative delays become 5 ms, so 0 and -3 both give a 5 ms timer.
			    aTimeout = aTimeout <= 0 ? 5 : aTimeout;
				// The constructor registers and starts the timer, so nothing more is done with the
				// local.
				TimeoutStruct timeoutStruct = new TimeoutStruct(aTimeout, aCallback, aParameter, OnElapsed);
		    }
		    catch (Exception e)
		    {
			    Logger.WriteLog(e);
		    }
	    }

	    /// <summary>
	    /// Stop and clear all timeout queue
	    /// </summary>
	    public void ClearTimeoutQue()
	    {
		    if (timerQueue == null)
			    return;
		    // The filter passes every entry while the dictionary exists, and ConcurrentDictionary
		    // allows entries to be removed during this enumeration.
		    foreach (var keyValuePair in timerQueue.Where(keyValuePair => timerQueue != null))
		    {
			    TimeoutStruct toutStruct;
			    Timer timer;
			    timer = keyValuePair.Key;
			    timerQueue.TryRemove(keyValuePair.Key, out toutStruct);
				if (timer != null)
				{
					timer.Stop();
					timer.Close();
					timer.Dispose();
				}
			}

		    // After this, GetRemainingTime returns 0 and RemoveTimeout returns false until a new
		    // TimeoutPool recreates the dictionary.
		    timerQueue = null;
	    }

	    /// <summary>
	    /// Obtiens le temps restant avant le timeout de l'objet indiqué par le paramètre
	    /// </summary>
	    /// <param name="aCallback"></param>
	    /// <param name="aParameter"></param>
	    /// <returns></returns>
	    public uint GetRemainingTime(TimeoutCallback aCallback, object aParameter)
	    {
			if (timerQueue == null)
		        return 0;

	        uint toutValue = 0;
            var converted = timerQueue.ToList();
	        for (int i = 0; i < converted.Count; i++)
	        {
	            var elt = converted.ElementAt(i);
	            // Only the parameter reference is compared; aCallback is not used.
	            if (elt.Value.parameter != aParameter) continue;

	            // Milliseconds become whole seconds, and whole elapsed seconds are then
	            // subtracted: a 5000 ms entry registered 2.4 s ago gives 5 - 2 = 3.
	            toutValue = (uint)(elt.Value.timeout / 1000);
	            // On retire le temps écoulé à partir de l'enregistrment du timeout
                var currentTime = DateTime.Now - elt.Value.registerTime;
	            return toutValue - (uint)currentTime.TotalSeconds;
	        }

	        return 0;
	    }

	    /// <summary>
	    /// Removes a timeout callback from the list.
	    /// </summary>
	    public bool RemoveTimeout(object apduData)
        {
	        bool ret = false;
	        if (timerQueue == null)
		        return false;
	        // A null apduData matches nothing. Otherwise the first entry holding the same
	        // parameter reference is chosen, and when nothing matches, Key is left null.
	        var elt = timerQueue.FirstOrDefault(kvp => apduData != null && kvp.Value.parameter == apduData);
			if (elt.Key != null)
			{
				TimeoutStruct toutStruct;
				// A failure here means OnElapsed took the entry first, so that timer is left to
				// OnElapsed.
				if (!timerQueue.TryRemove(elt.Key, out toutStruct))
					return false;
				elt.Key.Stop();
				elt.Key.Close();
				elt.Key.Dispose();

				ret = true;
			}

			return ret;
        }

        /// <summary>
        /// Cancelling by callback alone is not supported; the body is empty.
        /// </summary>
        public void RemoveTimeout(TimeoutCallback aCallback) { /*Nothing to do here*/ }

        #region TimeoutStruct
	    /// <summary>
	    /// Stuct definissant un timer
	    /// </summary>
	    private struct TimeoutStruct
	    {
		    internal readonly TimeoutCallback callback;
		    internal readonly object parameter;
		    public int timeout;
		    private System.Timers.Timer timerHandle;
		    /// <summary>
		    /// GetRemainingTime uses this to subtract the time already waited.
		    /// </summary>
		    public DateTime registerTime;

		    internal TimeoutStruct(int aTimeout, TimeoutCallback aCallback, object aParameter, ElapsedEventHandler onElapsed)
		    {
			    timeout = aTimeout;
			    callback = aCallback;
			    parameter = aParameter;
			    timerHandle = new System.Timers.Timer(aTimeout);
			    timerHandle.Elapsed += onElapsed;
			    // With AutoReset false, each timer fires only once.
			    timerHandle.AutoReset = false;
			    registerTime = DateTime.Now;
			    // The entry is added before Start so that OnElapsed can find it. All fields are
			    // set by this point, which matters because the dictionary stores a copy of this
			    // struct.
			    timerQueue.TryAdd(timerHandle, this);
			    timerHandle.Start();
		    }
	    }
	    #endregion
	}
}
