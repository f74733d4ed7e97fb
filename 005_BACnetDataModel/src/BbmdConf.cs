/*
 * Describes how a BBMD is set up: a list of broadcast distribution table entries, whether a
 * foreign device table exists, and how many entries that table may hold. Clone copies the entry
 * list deeply, and equality compares the entries in order by their members.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BACnetDataModel
{
      public class BbmdConf : IDataTypeObject, ICloneable
      {
            #region Constructor

            public BbmdConf(List<BdtEntry> bdtEntries, bool isFdtPresent, uint maxFdtEntries)
            {
                  BdtEntries = bdtEntries;
                  IsFdtPresent = isFdtPresent;
                  MaxFdtEntries = maxFdtEntries;
            }

            /// <summary>
            /// With no arguments there is no table list, the foreign device table is present, and
            /// its limit is 16 entries.
            /// </summary>
            public BbmdConf()
            {
                  BdtEntries = null;
                  IsFdtPresent = true;
                  MaxFdtEntries = 16;
            }

            #endregion Constructor

            #region Properties

            public List<BdtEntry> BdtEntries { get; set; }
            public bool IsFdtPresent { get; set; }
            public uint MaxFdtEntries { get; set; }
            #endregion Properties

            public object Clone()
            {
                  var bbmdConf = MemberwiseClone() as BbmdConf;
                  if (bbmdConf == null) { throw new ArgumentNullException("Property is null"); }

                  var item = BdtEntries;
                  // A null list stays null in the copy. Otherwise the copy gets a new list whose
                  // entries are clones, so editing one object's entries does not change the
                  // other's.
                  if (item == null) return bbmdConf;
                  bbmdConf.BdtEntries = new List<BdtEntry>();
                  foreach (var elem in item)
                  {
                        bbmdConf.BdtEntries.Add(elem.Clone() as BdtEntry);
                  }
             
                  return bbmdConf;
            }

            public override bool Equals(Object obj)
            {
                  if (obj == null) { return false; }
                  if (ReferenceEquals(this, obj)) return true;
                  // The exact runtime types must match, so an instance of a derived type is never
                  // equal to a base instance.
                  return obj.GetType() == GetType() && Equals((BbmdConf)obj);
            }

            public override int GetHashCode()
            {
                  unchecked
                  {
                        // Only the entry count is hashed, not the entries. Objects that are equal
                        // have equal counts, so they still hash alike.
                        var hashCode = BdtEntries != null ? BdtEntries.Count : 0;
                        hashCode = (hashCode * 397) ^ IsFdtPresent.GetHashCode();
                        hashCode = (hashCode * 397) ^ MaxFdtEntries.GetHashCode();
                        return hashCode;
                  }
            }

            private bool Equals(BbmdConf other)
            {
                  // BdtEntry has no value equality, so the entries are compared by their members.
                  Func<BdtEntry, object> entryValue = e => new { e.Address, e.SubnetMask, e.PeerBbmdAddress };
                  // Two null lists are equal, and a null list never equals a non-null one.
                  // Non-null lists must hold the same member values in the same order, so
                  // reordered entries are unequal.
                  return (BdtEntries == null ? other.BdtEntries == null : other.BdtEntries != null && BdtEntries.Select(entryValue).SequenceEqual(other.BdtEntries.Select(entryValue)))
                         && IsFdtPresent == other.IsFdtPresent && MaxFdtEntries == other.MaxFdtEntries;
            }
      }
}
