/*
 * Models the VT-Close error as a sequence of a required error field with tag 0 and an optional
 * list of 8-bit session identifiers with tag 1. The list type is declared in this file as a
 * SequenceOf. The outer class reaches its fields by position through the Sequence base, and the
 * list class reads its elements by position through SequenceOf.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtCloseError : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VTClose-Error");

        public enum EnumChoice : uint
		{
			ErrorType							= 0,
			ListOfVtSessionIdentifiers 			= 1,
        }

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				AddField ("errorType", 							(uint)EnumChoice.ErrorType, 						BACnet_Error.AsnType, false); // BACnetLabel
				// Passing true marks the list as optional. The BACnetOptional attribute and the
				// asterisk in the display name repeat this for property views.
				AddField ("listOfVTSessionIdentifiers", 		(uint)EnumChoice.ListOfVtSessionIdentifiers, 		BACnet_VtCloseErrorListOfVtSessionIdentifiers.AsnType, true); // BACnetLabel
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtCloseError (this);
			}

		} // TypeASN1 class

        public BACnet_VtCloseError()
			: this (AsnType)
        {
        }

		protected BACnet_VtCloseError(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		[BACnetLabel("errorType")]
		[BACnetTag((uint)EnumChoice.ErrorType)]
		[Description("BACnet Type = BACnet_Error")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(0)]
		public BACnet_Error ErrorType
		{
			get { return GetBACnetErrorType(); }
			set { SetBACnetErrorType(value); }
		}
		[BACnetLabel("listOfVTSessionIdentifiers")]
		[BACnetTag((uint)EnumChoice.ListOfVtSessionIdentifiers)]
		[BACnetOptional(true)]
		[DisplayName("ListOfVTSessionIdentifiers*")]
		[Description("BACnet Type = BACnet_VTClose_Error_listOfVTSessionIdentifiers")]
		[RefreshProperties(RefreshProperties.All)]
		[PropertyOrder(1)]
		public BACnet_VtCloseErrorListOfVtSessionIdentifiers ListOfVtSessionIdentifiers
		{
			get { return GetBACnetListOfVtSessionIdentifiers(); }
			set { SetBACnetListOfVtSessionIdentifiers(value); }
		}

		public BACnet_Error GetBACnetErrorType()
		{
			return (BACnet_Error)GetIndexValue (EnumChoice.ErrorType);
		}

		public BACnet_VtCloseErrorListOfVtSessionIdentifiers GetBACnetListOfVtSessionIdentifiers()
		{
			// Returns the list object as a whole; single identifiers are then read from it with
			// GetBACnetElement.
			return (BACnet_VtCloseErrorListOfVtSessionIdentifiers)GetIndexValue (EnumChoice.ListOfVtSessionIdentifiers);
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)aIndex);
		}

		public void SetBACnetErrorType(object aValue)
		{
			SetIndexValue (EnumChoice.ErrorType, aValue);
		}

		public void SetBACnetListOfVtSessionIdentifiers(object aValue)
		{
			SetIndexValue (EnumChoice.ListOfVtSessionIdentifiers, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Forwards the value to the child's SetValue, so for the list field the SequenceOf
			// base decides what it accepts.
			InternalGetIndexValue ((int)aIndex).SetValue (aValue);
		}
	} // BACnet_VtCloseError class

	/// <summary>
	/// A list whose element descriptor is BACnet_Unsigned8. Its dotted class name ties it to the
	/// VTClose-Error field that uses it.
	/// </summary>
	public class BACnet_VtCloseErrorListOfVtSessionIdentifiers : SequenceOf
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("VTClose-Error.listOfVTSessionIdentifiers");

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName, BACnet_Unsigned8.AsnType, null)
			{
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtCloseErrorListOfVtSessionIdentifiers (this);
			}

		} // TypeASN1 class

        public BACnet_VtCloseErrorListOfVtSessionIdentifiers()
			: this (AsnType)
        {
        }

		protected BACnet_VtCloseErrorListOfVtSessionIdentifiers(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		/// <summary>
		/// Looks up the element with a uint index through the SequenceOf base. The cast throws
		/// InvalidCastException if the element at aIndex is not a BACnet_Unsigned8.
		/// </summary>
		public BACnet_Unsigned8 GetBACnetElement(uint aIndex)
		{
			return (BACnet_Unsigned8)GetIndexValue (aIndex);
		}
	} // BACnet_VtCloseErrorListOfVtSessionIdentifiers class
} // BACnetDataModel namespace
