using System;

namespace BACnetDataModel
{
	/// <summary>
	/// Object describing the apdu configuration
	/// </summary>
	public class ApduConf : IDataTypeObject, ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ApduConf"/> class.
		/// </summary>
		/// <param name="apduTimeout">The apdu timeout in milliseconds.</param>
		/// <param name="maxApduLength">Maximum length of the apdu.</param>
		/// <param name="retries">The retries.</param>
		/// <param name="segmentationConf">The segmentation configuration.</param>
		public ApduConf(uint apduTimeout, uint maxApduLength, uint retries, ApduSegmentationConf segmentationConf)
		{
			// The values are stored unchecked, and the segmentation config is kept by reference
			// rather than copied.
			this.MaxApduLength = maxApduLength;
			this.Retries = retries;
			this.ApduTimeout = apduTimeout;
			this.ApduSegmentationConfig = segmentationConf;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApduConf"/> class.
		/// </summary>
		public ApduConf()
		{
            // With these defaults, 3 retries of 6000 ms each give about 18000 ms before an
            // exchange is given up.
            this.MaxApduLength = 1476;     // From the example BIBB 
            this.Retries = 3;
            // A 6000 ms timeout is twice the 3000 ms segment timeout in the default
            // ApduSegmentationConf.
            this.ApduTimeout = 6000;        // This value is set higher than stated min. time and greater than segment timeout.
			this.ApduSegmentationConfig = new ApduSegmentationConf();
		}

		/// <summary>
		/// Gets or sets config of apdu segmentation
		/// </summary>
		public ApduSegmentationConf ApduSegmentationConfig { get; set; }

		/// <summary>
		/// Gets or sets the APDU timeout in milliseconds.
		/// </summary>
		/// <value>
		/// The APDU timeout.
		/// </value>
		public uint ApduTimeout { get; set; }

		/// <summary>
		/// Gets or sets Maximum length of the apdu.
		/// </summary>
		/// <value>
		/// The maximum length of the apdu.
		/// </value>
		public uint MaxApduLength { get; set; }
        
		/// <summary>
		/// Gets or sets number of retries
		/// </summary>
		public uint Retries { get; set; }

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			// The memberwise copy shares ApduSegmentationConfig with the original until it is
			// replaced below.
			ApduConf lVal = (this.MemberwiseClone() as ApduConf);
			if (lVal == null)
			{
				throw new ArgumentNullException("Property is null");
			}

			// A deep copy of the segmentation config is made so that a change to the clone does
			// not reach the original; a null config stays null.
			if (this.ApduSegmentationConfig != null)
			{
				ApduSegmentationConf lApduSegmentationConf = (this.ApduSegmentationConfig.Clone() as ApduSegmentationConf);
				lVal.ApduSegmentationConfig = lApduSegmentationConf;
			}

			return lVal;
		}
    }
}
