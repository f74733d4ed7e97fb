/*
 * Defines a SequenceOf type named RemoteEvents. Its TypeASN1 passes null for both further base
 * arguments, and NewObjectASN1 builds instances through the protected constructor.
 */
using System;
using BACnetDataModel;

namespace BACnet.Client
{
	public class RemoteEvents : SequenceOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("RemoteEvents");

		protected RemoteEvents(TypeASN1 aTypeASN1) : 
			base(aTypeASN1)
		{
		}

		public RemoteEvents() : this(AsnType)
		{
		}

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(String aClassName) : base(aClassName, null, null)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new RemoteEvents(this);
			}
		}
	}
}
