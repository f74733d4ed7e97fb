using System;
using System.Collections.Generic;
using System.Threading;
using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// Keeps a list of pending timeouts sorted by deadline and is driven from outside: the owner
    /// calls CheckTimeout and re-arms its own timer with the value it returns.
    /// </summary>
    public static class FenreTecTimer
    {
        /// <summary>
        /// Callback de fin de timer
        /// </summary>
        /// <param name="aParameter">L'objet initial definit dans TimerNode.Arg</param>
        public delegate void TimeoutCallback (Object aParameter);

        /// <summary>
        /// Notifie la reconfiguration de la pool de timer
        /// </summary>
        public delegate void TimeoutUpdateIndication();
        private static TimeoutUpdateIndication indicateCb;
        private static readonly List<TimerNode> TimerPool = new List<TimerNode>();

        public static void InitializeFenretecTimer(TimeoutUpdateIndication aCb)
        {
            // The callback is told whenever the earliest deadline changes, so the owner can call
            // CheckTimeout sooner.
            indicateCb = aCb;
        }

        public static void CloseFenretecTimer ()
        {
            lock (TimerPool)
            {
                int count = TimerPool.Count;
                for (int i = count; i > 0; i--)
                {
                    // Every entry is removed, from the tail, so no pending node stays in the
                    // pool.
                    TimerPool.RemoveAt(i - 1);
                }
            }
        }

        /// <summary>
        /// Ajoute un noeud de timer à la queue timer
        /// </summary>
        /// <param name="node">Noeud configuré à ajouter</param>
        public static void AddTimeout(TimerNode node)
        {
            // The node's Timeout is read as a delay in ms and then replaced with a deadline;
            // adding the same node again re-reads a deadline as a delay.
            AddTimeout(node, node.Timeout);
        }

        /// <summary>
        /// Ajoute un noeud de timer à la queue timer
        /// </summary>
        /// <param name="node">Noeud à ajouter</param>
        /// <param name="timeout"></param>
        public static void AddTimeout(TimerNode node, long timeout)
        {
            // 10 000 ticks per ms: a 250 ms timeout adds 2 500 000 ticks to now.
            node.Timeout = DateTime.Now.Ticks + (10000 * timeout);

            int index;
            lock (TimerPool)
            {
                //
                // find a spot to insert it
                //
                index = TimerPool.Count - 1;
                // Scans backward from the tail, so a node goes after any nodes with an equal
                // deadline, which keeps those in first-in, first-out order.
                while (index >= 0 && TimerPool[index].Timeout > node.Timeout)
                {
                    index--;
                }
                index++;
                TimerPool.Insert(index, node);
            }

            // The callback runs outside the lock, so it may call back into this class without
            // deadlocking.
            if (index == 0) /* our entry is in the first position: new value for the timer */
            {
                indicateCb?.Invoke();
            }
        }

        /// <summary>
        /// Verifies and call the timeout at first position. Returns the new requested
        /// timer value.
        /// </summary>
        /// <returns></returns>
        public static int CheckTimeout()
        {
            // default value 10s
            int retval = 10000;
            TimeoutCallback cb = null;
            Object arg = null;
            long diff;

            lock (TimerPool)
            {
                // With nothing pending, the caller is asked to check again in 10 000 ms.
                if (TimerPool.Count == 0)
                {
                    return retval;
                }

                TimerNode te = TimerPool[0];

                diff = te.Timeout - DateTime.Now.Ticks;

                // Only the head is checked, so at most one expired node fires per call; when more
                // are due, the next call returns 0 straight away.
                if (diff <= 0)
                {
                    // Time is up !
                    // remove from pool
                    TimerPool.RemoveAt(0);
                    cb = te.Callback;
                    arg = te.Arg;
                    diff = 0;
                }
            }

            try
            {
                // The callback runs after the lock is released, so it may add or remove timeouts.
                cb?.Invoke (arg);
            }
            catch (Exception e)
            {
				Logger.WriteAsErrorLog(e.Message);
			}

			// Ticks converted to ms, e.g. 35 000 ticks left gives 3 ms; 0 after a node has fired.
			retval = (int)(diff / 10000);

            return retval;
        }

        /// <summary>
        /// Supprime un ne noeud d'une liste Nodes
        /// </summary>
        /// <param name="node">Noeud à supprimer</param>
        /// <returns></returns>
        public static bool RemoveTimeout(TimerNode node)
        {
            lock (TimerPool)
            {
                if (TimerPool.Count > 0)
                {
                    // Re-entering the same monitor is allowed in C#, so this nested lock has no
                    // added effect.
                    lock (TimerPool)
                    {
                        TimerPool.Remove(node);
                    }
                }
            }
            // Returns true whether or not the node was present.
            return true;
        }

        /// <summary>
        /// Verifies if a timer is active (ie : contained in TimerPool)
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static bool IsTimerActive(TimerNode node)
        {
            lock (TimerPool)
            {
                // Matches by reference, since TimerNode does not override Equals.
                return TimerPool.Contains(node);
            }
        }
    }
}
