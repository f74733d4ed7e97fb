/*
 * Models BACnetClientCOV as a Choice between a BACnet_Real increment and a BACnet_Null default
 * increment. Unlike the sequence classes, reads go through InternalGetSetIndexValue with false.
 * The parameterless SetIndexValue and the SetBACnet…() overloads pass true to the same call and
 * return the element cast to its field type. The overloads that take a value hand it to the base
 * Choice.SetIndexValue rather than to a child's SetValue.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	
	public class BACnet_ClientCov : Choice
	{ 
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetClientCOV"); 
		public class TypeASN1 : Choice.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// Choice fields take no optional flag. EnumChoice numbers them 0 and 1 in this
				// order, and that number is the index passed by every accessor.
				AddField("real-increment", null, BACnet_Real.AsnType); 
				AddField("default-increment", null, BACnet_Null.AsnType); 
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ClientCov(this);
			}
		}
		public enum EnumChoice : uint
		{
			RealIncrement = 0,
			DefaultIncrement = 1
		}
		/**
		 * @brief Initializes a new instance of the BACnet_ClientCov class.
		 */
		public BACnet_ClientCov() : this(AsnType) {}
		protected BACnet_ClientCov(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, false);
		}
		/// <summary>
		/// Same lookup as GetIndexValue but with the flag set to true. The element it returns is
		/// what SetBACnetRealIncrement() and SetBACnetDefaultIncrement() cast and give back.
		/// </summary>
		public ObjectASN1 SetIndexValue(EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, true);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			base.SetIndexValue((int)aIndex, aValue);
		}
		/**
		 * @brief BACnetLabel("real-increment") 
		 * BACnet Type = BACnet_Real
		 * @return BACnet_Real
		 */
		[BACnetLabel("real-increment")]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Real RealIncrement 
		{
			get { return GetBACnetRealIncrement(); }
			set { SetBACnetRealIncrement((object)value); }
		}
		/**
		 * @brief BACnetLabel("default-increment") 
		 * BACnet Type = BACnet_Null
		 * @return BACnet_Null
		 */
		[BACnetLabel("default-increment")]
		[Description("BACnet Type = BACnet_Null")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Null DefaultIncrement 
		{
			get { return GetBACnetDefaultIncrement(); }
			set { SetBACnetDefaultIncrement((object)value); }
		}
		public BACnet_Real GetBACnetRealIncrement ()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.RealIncrement); 
		}
		public BACnet_Null GetBACnetDefaultIncrement ()
		{
			return (BACnet_Null)GetIndexValue(EnumChoice.DefaultIncrement); 
		}
		public BACnet_Real SetBACnetRealIncrement()
		{
			return (BACnet_Real)SetIndexValue(EnumChoice.RealIncrement); 
		}
		public void SetBACnetRealIncrement(object aValue)
		{
			SetIndexValue(EnumChoice.RealIncrement, aValue); 
		}
		public BACnet_Null SetBACnetDefaultIncrement()
		{
			return (BACnet_Null)SetIndexValue(EnumChoice.DefaultIncrement); 
		}
		public void SetBACnetDefaultIncrement(object aValue)
		{
			SetIndexValue(EnumChoice.DefaultIncrement, aValue); 
		}
	}
}
