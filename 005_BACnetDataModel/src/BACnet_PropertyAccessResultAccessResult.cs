/*
 * Models the access result inside a property access result as a Choice between two alternatives: a
 * property value (context tag 4) or an error (context tag 5). Typed properties and
 * GetBACnet/SetBACnet methods translate each alternative to its EnumChoice index and go through
 * the Choice base. Reads pass false to InternalGetSetIndexValue, while the parameterless setters
 * pass true and return the element cast to its type. The nested TypeASN1 lists the two
 * alternatives in index order, and the shared AsnType is the descriptor the public constructor
 * uses.
 */
using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_PropertyAccessResultAccessResult : Choice
    {
        /// <summary>
        /// Shared descriptor built once; its constructor registers both alternatives.
        /// </summary>
        [NonSerialized]
        public static readonly BACnet_PropertyAccessResultAccessResult.TypeASN1 AsnType = new BACnet_PropertyAccessResultAccessResult.TypeASN1("BACnetPropertyAccessResult.accessResult");

        public BACnet_PropertyAccessResultAccessResult()
            : this(BACnet_PropertyAccessResultAccessResult.AsnType)
        {
        }

        protected BACnet_PropertyAccessResultAccessResult(BACnet_PropertyAccessResultAccessResult.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Its EnumChoice index is 1 but its context tag is 5: the enum gives the position among
        /// the alternatives, while the tag is what the attribute and TypeASN1 carry.
        /// </summary>
        [BACnetLabel("PropertyAccessError")]
        [BACnetTag((uint)5)]
        [Description("BACnet Type = BACnet_Error")]
        [RefreshProperties(RefreshProperties.All)]
        /// <summary>PropertyAccessError, Context Tag 5</summary>
        public BACnet_Error PropertyAccessError
        {
            get
            {
                return this.GetBACnetPropertyAccessError();
            }
            set
            {
                this.SetBACnetPropertyAccessError(value);
            }
        }

        [BACnetLabel("PropertyValue")]
        [BACnetTag((uint)4)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        /// <summary>PropertyValue, Context Tag 4</summary>
        public BACnet_Any PropertyValue
        {
            get
            {
                return this.GetBACnetPropertyValue();
            }
            set
            {
                this.SetBACnetPropertyValue(value);
            }
        }

        public BACnet_Error GetBACnetPropertyAccessError()
        {
            return (BACnet_Error)this.GetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice.PropertyAccessError);
        }

        public BACnet_Any GetBACnetPropertyValue()
        {
            return (BACnet_Any)this.GetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice.PropertyValue);
        }

        /// <summary>
        /// This parameterless form passes true to InternalGetSetIndexValue, where
        /// GetBACnetPropertyAccessError passes false, and returns the element cast to BACnet_Error
        /// for the caller to work on.
        /// </summary>
        public BACnet_Error SetBACnetPropertyAccessError()
        {
            return (BACnet_Error)this.SetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice.PropertyAccessError);
        }

        /// <summary>
        /// The overload that takes a value goes through the Choice base SetIndexValue with a plain
        /// int index instead of through InternalGetSetIndexValue.
        /// </summary>
        public void SetBACnetPropertyAccessError(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice.PropertyAccessError, aValue);
        }

        public BACnet_Any SetBACnetPropertyValue()
        {
            return (BACnet_Any)this.SetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice.PropertyValue);
        }

        public void SetBACnetPropertyValue(object aValue)
        {
            this.SetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice.PropertyValue, aValue);
        }

        /// <summary>
        /// false marks a read; for example, PropertyValue, value 0, becomes int? 0.
        /// </summary>
        public ObjectASN1 GetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), false);
        }

        public void SetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)((uint)aIndex), aValue);
        }

        public ObjectASN1 SetIndexValue(BACnet_PropertyAccessResultAccessResult.EnumChoice aIndex)
        {
            return base.InternalGetSetIndexValue(new int?((int)((uint)aIndex)), true);
        }

        /// <summary>
        /// Indexes follow the AddField order in TypeASN1 (0 then 1), not the tags 4 and 5.
        /// </summary>
        public enum EnumChoice : uint
        {
            PropertyValue = 0,
            PropertyAccessError = 1,
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Unlike the Sequence fields, these take no optional flag; each alternative has
                // its own context tag.
                this.AddField("PropertyValue", new uint?((uint)4), BACnet_Any.AsnType);
                this.AddField("PropertyAccessError", new uint?((uint)5), BACnet_Error.AsnType);
            }

            /// <summary>
            /// Returns an instance tied to this descriptor through the protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_PropertyAccessResultAccessResult(this);
            }
        }
    }
}
