/*
 * An object-type value fixed at construction: null values are rejected and SetParent is ignored,
 * and its type object hands out one shared instance.
 */
using System;
using BACnetDataModel;

namespace BACnetAppFwk
{
  public class ConstantBacnetObjectType : BACnet_ObjectType
  {
    public ConstantBacnetObjectType(EnumChoice aValue)
    {
      SetValue(aValue);
    }

    public ConstantBacnetObjectType(TypeASN1 aTypeAsn1, EnumChoice aValue) : base(aTypeAsn1)
    {
      SetValue(aValue);
    }

    public override void SetParent(ObjectASN1 aParent)
    {
    }

    public sealed override void SetValue(object aObject)
    {
      if (aObject == null) throw new ArgumentNullException();
      base.SetValue(aObject);
    }

    /// <summary>
    /// The type object creates one constant instance up front and NewObjectASN1 returns that same
    /// instance on every call. Since SetParent ignores its argument, the shared instance is not
    /// tied to any one parent.
    /// </summary>
    public class TypeAsn1 : TypeASN1
    {
      private readonly ConstantBacnetObjectType constantObjectType;

      public TypeAsn1(string aClassName, EnumChoice aValue) : base(aClassName)
      {
        constantObjectType = new ConstantBacnetObjectType(this, aValue);
      }

      /// <summary>
      /// Takes its ASN.1 name from the given parent type instead of a class name.
      /// </summary>
      public TypeAsn1(ObjectASN1.TypeASN1 aParentClass, EnumChoice aValue) : base(null)
      {
        SetNameASN1(aParentClass.GetNameASN1());
        constantObjectType = new ConstantBacnetObjectType(this, aValue);
      }

      public override ObjectASN1 NewObjectASN1()
      {
        return constantObjectType;
      }
    }
  }
}
