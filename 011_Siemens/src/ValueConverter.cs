/*
 * Turns Thrift property results into BundleItem trees of type-name and value strings.
 * FromPropertyInfo handles the error and missing-value cases, then hands the value to
 * ConvertValue, which turns complex values into child items by recursion through the property's
 * value dictionary. FormatError renders an error class and code pair with a device error format.
 */
using BACnetDataModel;
using Siemens.SelvoLor.Basics;
using Siemens.BT.ThriftedBACnet;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using BAMsg = Siemens.SelvoLor.Basics.BAMsg;
using ValueType = Siemens.BT.ThriftedBACnet.ValueType;

internal static class ValueConverter
{
    /// <summary>
    /// The ConvertThriftedPropertyInfoToPropertyInfo.
    /// </summary>
    /// <param name="thriftedPropertyInfo">The thriftedPropertyInfo.</param>
    /// <returns>The <see cref="BundleItem"/>.</returns>
    public static BundleItem FromPropertyInfo(PropertyInfo thriftedPropertyInfo)
    {
        if (thriftedPropertyInfo == null)
        {
            return null;
        }

        // An access error wins over any value: the item carries the formatted error as its value,
        // plus the property id, with no data type.
        if (thriftedPropertyInfo.__isset.propertyAccessError)
        {
            BundleItem item = new BundleItem();
            item.SetValue(FormatError(thriftedPropertyInfo.GetPropertyAccessError()));
            item.SetPropertyId(thriftedPropertyInfo.GetPropId().ToString(CultureInfo.InvariantCulture));
            return item;
        }

        // When neither an error nor a value is set, the result is null rather than an empty item.
        if (!thriftedPropertyInfo.__isset.propValue)
        {
            return null;
        }

        BundleItem result = ConvertValue(thriftedPropertyInfo.GetValuesDictionary(), thriftedPropertyInfo.GetPropValue());
        result.SetPropertyId(thriftedPropertyInfo.GetPropId().ToString(CultureInfo.InvariantCulture));
        return result;
    }

    /// <summary>
    /// The ConvertThriftedBaErrorToErrorInfo.
    /// </summary>
    /// <param name="baError">The baError.</param>
    /// <returns>The <see cref="string"/>.</returns>
    public static string FormatError(BaError baError)
    {
        if (baError != null)
        {
            // The class and code integers are cast to enums, so string.Format prints member names
            // for defined values and the plain number otherwise; a null error fills both slots
            // with empty strings.
            return string.Format(CultureInfo.CurrentCulture, ErrorMessages.GetDeviceErrorFormat(), (BAMsg.DeviceErrorClass)baError.ErrClass(), (BAMsg.DeviceErrorCode)baError.ErrCode());
        }

        return string.Format(CultureInfo.CurrentCulture, ErrorMessages.GetDeviceErrorFormat(), string.Empty, string.Empty);
    }

    #region Private functions.

    /// <summary>
    /// The ConvertThriftedValueToPropertyValue.
    /// </summary>
    /// <param name="thriftedValuesDictionary">The value dictionary.</param>
    /// <param name="thriftedValue">The value.</param>
    /// <returns>The <see cref="BundleItem"/>.</returns>
    private static BundleItem ConvertValue(Dictionary<int, ValueType> thriftedValuesDictionary, ValueType thriftedValue)
    {
        if (thriftedValue == null)
        {
            return null;
        }

        // The isset flags are tested in a fixed order and only the first match is converted; a
        // value with no flag set returns an item with neither a type nor a value.
        BundleItem item = new BundleItem();

        // complex
        if (thriftedValue.__isset.val_complex)
        {
            // A complex value has no value of its own: each subvalue key is looked up in the
            // dictionary, where a missing key throws KeyNotFoundException, then converted
            // recursively and added as a child unless it converts to null.
            foreach (int thriftedBaseDoId in thriftedValue.GetValComplex().SubvalueKeys())
            {
                ValueType thriftedBaseDoValue = thriftedValuesDictionary[thriftedBaseDoId];

                BundleItem propertyValue1 = ConvertValue(thriftedValuesDictionary, thriftedBaseDoValue);

                if (propertyValue1 != null)
                {
                    item.GetChildren().Add(propertyValue1);
                }
            }
        }

        // bit string
        else if (thriftedValue.__isset.val_bitstring)
        {
            List<bool> thriftedValues = thriftedValue.GetValBitstring().TheBitList();

            StringBuilder stringBuilder = new StringBuilder();
            foreach (bool thriftedValue1 in thriftedValues)
            {
                // Each bit becomes 0 or 1 in list order, so the bits true, false, true give "101".
                stringBuilder.Append(Convert.ToInt32(thriftedValue1));
            }

            item.SetDataType(StringTable.Get(1032900420));
            item.SetValue(stringBuilder.ToString());
        }

        // bool
        else if (thriftedValue.__isset.val_bool)
        {
            bool value = thriftedValue.GetValBool();

            item.SetDataType(StringTable.Get(1032881963));
            // Invariant culture keeps the text independent of the current locale; a bool gives
            // "True" or "False".
            item.SetValue(value.ToString(CultureInfo.InvariantCulture));
        }

        // date
        else if (thriftedValue.__isset.val_date)
        {
            // Date, date-time and time strings are passed through unchanged from the Thrift value.
            string value = thriftedValue.GetValDate().TheDate();

            item.SetDataType(StringTable.Get(1032899614));
            item.SetValue(value);
        }

        // dateTime
        else if (thriftedValue.__isset.val_datetime)
        {
            string value = thriftedValue.GetValDatetime().TheDateTime();

            item.SetDataType(StringTable.Get(1032882137));
            item.SetValue(value);
        }

        // enum
        else if (thriftedValue.__isset.val_enum)
        {
            int value = thriftedValue.GetValEnum().GetEnumValue();

            item.SetDataType(StringTable.Get(1032882120));
            item.SetValue(value.ToString(CultureInfo.InvariantCulture));
        }

        // float
        else if (thriftedValue.__isset.val_float)
        {
            double value = thriftedValue.GetValFloat();

            item.SetDataType(StringTable.Get(1032882169));
            // Invariant formatting means 2.5 is written "2.5", even under cultures that use a
            // decimal comma.
            item.SetValue(value.ToString(CultureInfo.InvariantCulture));
        }

        // int
        else if (thriftedValue.__isset.val_i32)
        {
            int value = thriftedValue.GetValI32();

            item.SetDataType(StringTable.Get(1032882149));
            item.SetValue(value.ToString(CultureInfo.InvariantCulture));
        }

        // null
        else if (thriftedValue.__isset.val_Null)
        {
            // Null and failure values carry only a data type and leave the value unset.
            item.SetDataType(StringTable.Get(1032882067));
        }

        // string
        else if (thriftedValue.__isset.val_string)
        {
            string value = thriftedValue.GetValString();

            item.SetDataType(StringTable.Get(1032882078));
            item.SetValue(value);
        }

        // time
        else if (thriftedValue.__isset.val_time)
        {
            string value = thriftedValue.GetValTime().GetTheTime();

            item.SetDataType(StringTable.Get(1032899593));
            item.SetValue(value);
        }

        // failure
        else if (thriftedValue.__isset.val_failure)
        {
            item.SetDataType(StringTable.Get(1032882059));
        }

        return item;
    }
    #endregion Private functions.
}
