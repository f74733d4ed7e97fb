using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;


namespace BACnetDataModel
{
  [JsonObject]

  /// <summary>
  /// Structure representing Array Of objects
  /// </summary>
  public class ArrayOf : SequenceOf
  {
    /// <summary>
    /// Static, so every ArrayOf instance serializes on this one lock.
    /// </summary>
    static readonly Object ObjectToLock = new Object();
    /// <summary>
    /// Array Of ASN1 Type from the definition, used to determine max size
    /// </summary>
    public new class TypeASN1 : SequenceOf.TypeASN1
    {
      #region Constructor and functions

      /// <summary>
      /// Constructor for TypeASN1 of given class with given name (just cut the ending .class/.BACnetType)
      /// </summary>
      /// <param name="aClassName">Name of class</param>
      /// <param name="aType">Type of elements</param>
      /// <param name="aLength">Size of elements</param>
      public TypeASN1(string aClassName, ObjectASN1.TypeASN1 aType, uint? aLength = null)
        : base(aClassName, aType, aLength)
      {
      }

      /// <summary>
      /// Create new ObjectASN1 object with this TypeASN1.
      /// </summary>
      /// <returns>New ObjectASN1 object for this TypeASN1</returns>
      public override ObjectASN1 NewObjectASN1()
      {
        return new ArrayOf(this);
      }

      #endregion

      #region Printing

      /// <summary>
      /// Make string representing this ASN1 type in ASN1 format
      /// </summary>
      /// <param name="aIndent">Indent to be used</param>
      /// <returns>This type in ASN1 format</returns>
      public override string ToASN1(string aIndent)
      {
        // Simple element types are named inline. Others expand their full definition one indent
        // deeper, for example "ARRAY SIZE(3) OF " followed by the name.
        string lTypeString = (this.ElementTypeASN1.GetNameASN1() == this.ElementTypeASN1.GetSimpleNameASN1()) ? this.ElementTypeASN1.GetSimpleNameASN1() : this.ElementTypeASN1.ToASN1(aIndent + "  ");
        String lAnswer = "ARRAY ";
        if (this.Length != null)
          lAnswer += "SIZE(" + this.Length.Value + ") ";
        lAnswer += "OF ";
        lAnswer += lTypeString;
        return lAnswer;
      }

      #endregion
    }

    #region Constructor and functions

    /// <summary>
    /// Constructor for ArrayOf with given type - sets default length
    /// </summary>
    /// <param name="aTypeAsn1">Type used for ArrayOf</param>
    public ArrayOf(SequenceOf.TypeASN1 aTypeAsn1)
      : base(aTypeAsn1)
    {
      // Fixed-size arrays start filled with parented default elements up to the default length.
      InternalValue = new List<ObjectASN1>();
      if (GetDefaultLength() != null)
      {
        uint? lLength = this.GetDefaultLength();
        if (lLength != null)
        {
          int lNumOfElements = (int)lLength.Value;
          while (lNumOfElements > InternalValue.Count)
          {
            ObjectASN1 lObject = NewElement();
            lObject.SetParent(this);
            InternalValue.Add(lObject);
          }
        }
      }
    }

    public void AddValue(ObjectASN1 aValue)
    {
      SetIndexValue(null, aValue);
    }

    public override bool Equals(object obj)
    {
      ArrayOf lAsArrayOf = obj as ArrayOf;
      if (lAsArrayOf != null)
        {
          ObjectASN1[] lValue1Array = this.GetArrayValue();
          ObjectASN1[] lValue2Array = lAsArrayOf.GetArrayValue();
          if (lValue1Array == null || lValue2Array == null)
            return (lValue1Array == lValue2Array);
          else
          {
            if (lValue1Array.Length != lValue2Array.Length)
              return false;
            for (int i = 0; i < lValue1Array.Length; i++)
            {
              ObjectASN1 lElement1 = lValue1Array[i];
              ObjectASN1 lElement2 = lValue2Array[i];
              // Two null elements at the same position count as equal.
              if (lElement1 == null && lElement2 == null)
                continue;
              else
                if (lElement1 == null || lElement2 == null)
                  return false;
              if (!lElement1.Equals(lElement2))
                return false;
            }
            return true;
          }
        }
      return false;
    }

    /// <summary>
    /// Notify parent that value under given ObjectASN1 is changed.
    /// </summary>
    /// <param name="aObject">ObjectASN1 that have been changed</param>
    /// <param name="aArrayObject">ObjectASN1 for array that triggered the change</param>
    /// <param name="aInitialObject">ObjectASN1 that is initiating changes</param>
    public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
    {
      ObjectASN1 lParent = GetParent();
      if (lParent != null)
        if (lParent != (ObjectASN1)this)
          lParent.FireEvent(this, aObject, aInitialObject); // Jumping parent object - as we are sorta same object
        else
          return;
      else
        return;
    }

    /// <summary>
    /// Return hash value for this object type
    /// </summary>
    /// <returns>Hash value</returns>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Return index of given ObjectASN1 in array list
    /// </summary>
    /// <param name="aProperty">ObjectASN1 that is searched</param>
    /// <returns>Index (C# index + 1). 0 if not found</returns>
    public uint GetIndexFromValue(ObjectASN1 aProperty)
    {
      // 1-based, with 0 meaning not found. IndexOf matches by Equals, so the first equal element
      // counts, not necessarily the same instance.
      int lIndex = InternalValue.IndexOf(aProperty);
      if (lIndex < 0)
        return 0;
      else
        return (uint)(lIndex + 1);
    }

    /// <summary>
    /// Get element on given index from ArrayOf object. Null index is ignored, and object itself returned.
    /// </summary>
    /// <param name="aIndex">Index to be read. 1 is first index, 0 gives the number of elements!</param>
    /// <returns>Indexed value, or null if not existing</returns>
    public override ObjectASN1 GetIndexValue(uint? aIndex)
    {
      lock (ObjectToLock)
      {
        if (InternalValue == null)
          return null;
        // Index 0 yields the count as a new BACnet_Unsigned that is not stored in the list.
        if (aIndex == 0)
          return new BACnet_Unsigned((uint)InternalValue.Count);
        // Converts the 1-based index for the base class. A null index stays null.
        return base.GetIndexValue(aIndex - 1);
      }
    }

    public void Remove(ObjectASN1 aValue)
    {
      lock (ObjectToLock)
      {
        aValue.SetParent(null);
        // List.Remove also matches by Equals and takes out only the first match.
        InternalValue.Remove(aValue);
        this.FireEvent();
      }
    }

    /// <summary>
    /// Set given value from an index. Null index means "set all values".
    /// </summary>
    /// <param name="aIndex">Null or index to set - 1 is first index!</param>
    /// <param name="aValue">Value to set</param>
    public virtual void SetIndexValue(uint? aIndex, object aValue)
    {
      lock (ObjectToLock)
      {
        bool lFireEvent = false;
        if (InternalValue == null)
        {
          // Same lazy fill as the constructor, for when InternalValue was cleared.
          InternalValue = new List<ObjectASN1>();
          if (this.GetDefaultLength() != null)
          {
            uint? lLength = this.GetDefaultLength();
            if (lLength != null)
            {
              int lNumOfElements = (int)lLength.Value;
              while (lNumOfElements > InternalValue.Count)
              {
                ObjectASN1 lObject = NewElement();
                lObject.SetParent(this);
                InternalValue.Add(lObject);
                lFireEvent = true;
              }
            }
          }
        }
        // Index 0 means resize to the count given in aValue. Arrays with a default length are
        // fixed-size and refuse it with write-access-denied.
        if (aIndex != null && aIndex == 0)
        { //Resize to the given number of elements
          BACnet_Unsigned lIndex = new BACnet_Unsigned(aValue);
          uint? lNumOfElements = lIndex.GetUInt32Value();
          if (lNumOfElements != null)
          {

            int lCount = (int)lNumOfElements.Value;
            if (this.GetDefaultLength() != null)
            {
              throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("ARRAY_OF");
            }
            else
            {
              List<ObjectASN1> lList = InternalValue;
              // Shrinking drops elements from the end.
              while (lList != null && lCount < lList.Count)
              {
                InternalValue.RemoveAt(InternalValue.Count - 1);
                lFireEvent = true;
              }
            }
            while (lCount > InternalValue.Count)
            {
              ObjectASN1 lObject = NewElement();
              lObject.SetParent(this);
              InternalValue.Add(lObject);
              lFireEvent = true;
            }
          }
        }
        else
        {
          if (aIndex != null)
          {
            int lCount = (int)aIndex.Value;
            int lNumOfElements = InternalValue.Count;
            bool firstElementOfNewStructureAdded = false;
            // Writing past the end grows the list with fresh parented elements, and the value is
            // set only on the last one added. With Count 2 and index 5, elements 3 and 4 stay at
            // defaults and element 5 gets the value. A BACnet_ErrorException from that write is
            // logged at Debug and swallowed, leaving a default element.
            while (lCount > InternalValue.Count)
            {
              ObjectASN1 lObject = NewElement();
              lObject.SetParent(this);
              InternalValue.Add(lObject);
              try
              {
                if (lNumOfElements == lCount - 1)
                  InternalValue[lNumOfElements].SetValue(aValue);
              }
              catch (BACnet_ErrorException ex)
              {
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Debug, ex);
              }
              lNumOfElements = InternalValue.Count;
              lFireEvent = true;
              firstElementOfNewStructureAdded = true;
            }

            // When growth happened the value was already written inside the loop, so the direct
            // write is skipped. Writes to an existing element let exceptions propagate.
            if (!firstElementOfNewStructureAdded)
            {
              InternalValue[(int)aIndex - 1].SetValue(aValue);
            }
          }
          else
          {
            // A null index appends. A parentless ObjectASN1 is adopted as is; one that already has
            // a parent is not shared, and a new element takes a copy of its value instead.
            ObjectASN1 lObject = null;
            ObjectASN1 lAsObject = aValue as ObjectASN1;
            if (lAsObject != null)
            {
              lObject = lAsObject;
              if (lObject.GetParent() != null)
                lObject = null;
            }
            if (lObject == null)
            {
              lObject = NewElement();
              lObject.SetValue(aValue);
            }
            lObject.SetParent(this);
            InternalValue.Add(lObject);
            lFireEvent = true;
          }
        }
        // At most one event per call. None is raised here when only an existing element's value
        // was written.
        if (lFireEvent)
          this.FireEvent();
      }
    }

    /// <summary>
    /// Get this object as string
    /// </summary>
    /// <returns>This object as string</returns>
    public override String ToString()
    {
      ObjectASN1[] lArray = this.GetArrayValue();
      if (lArray == null)
        return "ÏÑVÃLÎÐ VÅLÜË";
      StringBuilder lAnswer = new StringBuilder();
      foreach (ObjectASN1 lValue in lArray)
      {
        string lInString = "ÏÑVÃLÎÐ VÅLÜË";
        if (lValue != null)
          lInString = lValue.ToString();
        lAnswer.Append(lInString);
        lAnswer.Append(", ");
      }
      // Only the final comma is removed, so elements "1" and "2" give "{1, 2 }".
      int lIndex = lAnswer.ToString().LastIndexOf(',');
      if (lIndex >= 0)
        lAnswer.Remove(lIndex, 1);
      return "{" + lAnswer + "}";
    }

    #endregion
  }
}
