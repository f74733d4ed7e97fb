namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    #region Public Class

    /// <summary>
    /// Explicit string creation for sdu enum to ensure that string values of an enum remain stable in future.
    /// A constant field of the enum's declaring type that carries the name of an enum entry supplies the string value of that entry.
    /// </summary>
    public static class SduEnumStringHelper
    {
        #region Public Methods

        /// <summary>
        /// Gets the string values for all entries of T. If a custom enum entry string value is given then it is used as string value for the entry.
        /// </summary>
        /// <typeparam name="T">An enum type (<seealso cref="System.Enum"/>) declared inside another type.</typeparam>
        /// <returns>Dictionary of the enum values and their string representations.</returns>
        public static IDictionary<T, string> BuildSduEnumStringDictionary<T>()
        {
            IDictionary<T, string> stringifiedEnums = new Dictionary<T, string>();

            Type enumType = typeof(T);
            // Custom strings are constant fields on the enum's declaring type, so T must be a
            // nested enum. For a top-level enum, DeclaringType is null and this throws.
            FieldInfo[] fields = enumType.DeclaringType.GetFields();
            foreach (T enumValue in Enum.GetValues(enumType))
            {
                string entryName = Enum.GetName(enumType, enumValue);
                string entryStringValue = null;
                // Field names are compared ordinally, so the constant's name must exactly match
                // the entry name, including case.
                FieldInfo foundFieldInfo = fields.FirstOrDefault(x => string.Equals(x.Name, entryName, StringComparison.Ordinal));

                // Check if a custom sdu string value is given,
                // otherwise the stringified enum entry name is used as string value
                if (foundFieldInfo != null)
                {
                    // Only constant fields have a raw value. A non-const field with a matching
                    // name makes this throw.
                    entryStringValue = foundFieldInfo.GetRawConstantValue().ToString();
                }
                else
                {
                    entryStringValue = entryName;
                }

                // Enum values that share a number make Add throw on the duplicate key.
                stringifiedEnums.Add(enumValue, entryStringValue);
            }

            return stringifiedEnums;
        }
        #endregion
    }

    #endregion
}
