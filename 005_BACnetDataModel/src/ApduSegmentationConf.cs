using System;

namespace BACnetDataModel
{
	/// <summary>
	/// Object describing the stuff
	/// </summary>
	public class ApduSegmentationConf : IDataTypeObject, ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ApduSegmentationConf"/> class.
		/// </summary>
		/// <param name="segmentation">The type of segmentation.</param>
		/// <param name="maxSegmentsSupported">Maximum segments supported.</param>
		/// <param name="segWindowSize">Size of the segmentation window.</param>
		/// <param name="segTimeout">Timeout of segment within a window.</param>
		public ApduSegmentationConf(BACnet_Segmentation.EnumChoice segmentation, uint maxSegmentsSupported, uint segWindowSize, uint segTimeout)
		{
			// The values are stored unchecked; zero is accepted for the window size, the segment
			// count and the timeout.
			this.SegWindowSize = segWindowSize;
			this.SegTimeout = segTimeout;
			this.Segmentation = segmentation;
			this.MaxSegmentsSupported = maxSegmentsSupported;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApduSegmentationConf"/> class.
		/// </summary>
		public ApduSegmentationConf()
		{
            // By default segmentation is enabled in both directions, with up to 64 segments, 16
            // per window and a 3000 ms segment timeout, which is below the 6000 ms APDU timeout.
            this.Segmentation = BACnet_Segmentation.EnumChoice.SegmentedBoth;
            this.MaxSegmentsSupported = 64;
            this.SegWindowSize = 16;
            this.SegTimeout = 3000;
        }
        
		/// <summary>
		/// Gets or sets the max segments supported.
		/// </summary>
		/// <value>
		/// The max segments supported.
		/// </value>
		public uint MaxSegmentsSupported { get; set; }

		/// <summary>
		/// Gets or sets the segmentation.
		/// </summary>
		/// <value>
		/// The segmentation.
		/// </value>
		public BACnet_Segmentation.EnumChoice Segmentation { get; set; }

		/// <summary>
		/// Gets or sets the segment timeout.
		/// </summary>
		/// <value>
		/// The segment timeout.
		/// </value>
		public uint SegTimeout { get; set; }

		/// <summary>
		/// Gets or sets the segment window.
		/// </summary>
		/// <value>
		/// The segment window.
		/// </value>
		public uint SegWindowSize { get; set; }

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			// A shallow copy is enough because every field is a uint or an enum.
			return this.MemberwiseClone();
		}
	}
}
