/*
 * Carries the outcome of an operation: a result code and an error code (Success and -1 unless
 * given), optional plain and localized messages, a keyed data bag and a list of nested results.
 * The bag and the list are created on first access.
 */
using Siemens.SelvoLor.Basics.Basics.Interfaces;
using System;
using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Basics.Feedback
{
    public class ABTResult : IABTResult
    {
        /// <summary>
        /// The backing field stays null until the AggregatedResults property is first read,
        /// directly or through AddAggregatedResult.
        /// </summary>
        private List<IABTResult> aggregatedResults;
        private IDictionary<String, Object> data;

        #region C'tors

        /// <summary>
        /// C'tor used if ABTResult instance is to be created.
        /// </summary>
        public ABTResult(ResultCode resultCode = ResultCode.Success, int errorCode = -1)
        {
            Result = resultCode;
            ErrorCode = errorCode;
        }

        #endregion C'tors

        #region IABTResult Members

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.Result"/>
        /// </summary>
        public ResultCode Result { get; set; }

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.ErrorCode"/>
        /// </summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.Message"/>
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.LocalizedMessage"/>
        /// </summary>
        public string LocalizedMessage { get; set; }

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.Data"/>
        /// </summary>
        public IDictionary<string, object> Data
        {
            get
            {
                // Created on first get, so Data never returns null and a result whose data is
                // never touched allocates no dictionary.
                if (this.data == null)
                {
                    this.data = new Dictionary<string, object>();
                }
                return this.data;
            }
        }

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.AggregatedResults"/>
        /// </summary>
        public List<IABTResult> AggregatedResults
        {
            get
            {
                // As with Data, the list is created lazily and the same instance is returned
                // afterwards, so callers may add to it directly as well as through
                // AddAggregatedResult.
                if (this.aggregatedResults == null)
                {
                    this.aggregatedResults = new List<IABTResult>();
                }
                return this.aggregatedResults;
            }
        }

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.AddAggregatedResult"/>
        /// </summary>
        public void AddAggregatedResult(IABTResult result)
        {
            // Null is refused here, so every entry added through this method is non-null.
            if (result == null)
            {
                throw new ArgumentNullException("result", "The passed result must not be null");
            }
            this.AggregatedResults.Add(result);
        }

        /// <summary>
        /// <see cref="Siemens.SelvoLor.Basics.Basics.Interfaces.IABTResult.AddDataObject"/>
        /// </summary>
        public void AddDataObject(string key, object value)
        {
            // The indexer overwrites an existing key instead of throwing, so the last value set
            // wins; a null key makes the dictionary throw.
            this.Data[key] = value;
        }

        #endregion IABTResult Members
    }
}
