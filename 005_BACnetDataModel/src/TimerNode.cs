using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Classe définissant un timer
    /// </summary>
    public class TimerNode 
    {
        /// <summary>
        /// La callback de la fonction à appeler
        /// </summary>
        public FenreTecTimer.TimeoutCallback Callback { get; set; }

        /// <summary>
        /// Timout en millisecondes
        /// </summary>
        public long Timeout { get; set; }

        /// <summary>
        /// Argument supplémentaire si besoin
        /// </summary>
        public Object Arg { get; set; }

        /// <summary>
        /// A Timeout of 0 here is a delay in ms until AddTimeout turns it into an absolute
        /// deadline.
        /// </summary>
        public TimerNode ()
        {
            Timeout = 0;
            Callback = null;
            Arg = null;
        }

        public TimerNode(FenreTecTimer.TimeoutCallback aCallback, Object aArg, uint aTimeout)
        {
            // This holds a delay in ms until FenreTecTimer.AddTimeout overwrites it with a deadline
            // in DateTime ticks.
            Timeout = aTimeout;
            Callback = aCallback;
            Arg = aArg;
        }
    }
}
