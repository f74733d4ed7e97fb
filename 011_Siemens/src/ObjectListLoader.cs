/*
 * Connects to a device through a BacnetThriftClient, reads its object list and turns the selected
 * objects into a list of ServiceBundle results that is handed to progress subscribers.
 * StartDataTransfer drives each run under a lock: it opens the client and calls LoadObjects, which
 * groups object ids by type through ReadObjectList and reads each chosen object with ReadObject.
 * When option bits 1, 16 and 32 are all set, LoadObjects also reads more objects through
 * LoadAdditionalObjects. The token, busy handler, log callback and client are kept in fields so
 * every helper can check cancellation and log, so StartDataTransfer must set them first.
 * Connection or empty-result failures close the client and throw ConnectionException, and a
 * cancellation closes it and throws OperationCanceledException.
 */
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Basics.Common;
using Siemens.SelvoLor.Basics.Interfaces;
using Siemens.SelvoLor.Meta;
using Siemens.SelvoLor.Meta.Interfaces;
using Siemens.SelvoLor.Meta.Interfaces.BA;
using Siemens.SelvoLor.Meta.Model;
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

internal sealed class ObjectListLoader : IDisposable, IDataSubscription
{
  /// <summary>
  /// Held for a whole transfer, so concurrent StartDataTransfer calls run one after another and
  /// never share the client fields.
  /// </summary>
  private readonly object syncRoot = new object();
  private BacnetThriftClient client;
  private ToggleHandler busyHandler;
  private CancellationToken cancellationToken;
  /// <summary>
  /// Replaced only when a non-null callback is passed, so a later call with null keeps the earlier
  /// callback.
  /// </summary>
  private LogCallback log;
  private ITextCatalog textCatalog;
  private EventHandler<DataChangedEventArgs> progressChanged;

  /// <summary>
  /// The catalog is used only by GetText to turn description ids into display text.
  /// </summary>
  public ObjectListLoader(ITextCatalog textCatalog) => this.textCatalog = textCatalog;

  /// <summary>
  /// Dispose(false) closes nothing, so the client is closed only through an explicit Dispose or by
  /// the transfer itself.
  /// </summary>
  ~ObjectListLoader()
  {
    this.Dispose(false);
  }

  /// <summary>
  /// Handlers receive one DataChangedEventArgs per successful transfer, carrying the bundles, the
  /// device and the options.
  /// </summary>
  public void SubscribeProgress(EventHandler<DataChangedEventArgs> handler) => this.progressChanged += handler;

  public void UnsubscribeProgress(EventHandler<DataChangedEventArgs> handler) => this.progressChanged -= handler;

  /// <summary>
  /// Runs a whole read synchronously and reports the result only through the progress event, never
  /// through a return value.
  /// </summary>
  public void StartDataTransfer(
    DeviceDescriptor device,
    DataOptions options,
    CancellationToken cancellationToken,
    ToggleHandler busyHandler,
    LogCallback logCallback,
    ConnectionType connectionType)
  {
    // A null device returns before the busy handler is raised, so no busy state is left behind.
    if (device == null)
      return;
    lock (this.syncRoot)
    {
      this.cancellationToken = cancellationToken;
      this.busyHandler = busyHandler;
      if (logCallback != null)
        this.log = logCallback;
      // Busy is raised before connecting and is lowered only after bundles were loaded without an
      // exception.
      this.busyHandler(true);
      int instanceNumber = Convert.ToInt32(device.GetInstanceNumber());
      int port = Convert.ToInt32(device.GetPort());
      // Over WLAN the device's own port is replaced by the fixed configuration port, while the
      // instance number still comes from the device.
      if (connectionType == ConnectionType.ConnectionTypeWLAN)
        port = ProtocolSettings.ConfigPort;
      this.client = new BacnetThriftClient(port, instanceNumber);
      if (!this.client.Open())
        this.ThrowConnectionError(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azv(), (object) device.GetName(), (object) device.GetIpAddress()));
      List<ServiceBundle> bundles = this.LoadObjects(options, instanceNumber, device.GetIpAddress(), device.GetVersion(), device.GetModelName());
      // An empty result counts as a connection error even though every individual read may have
      // been logged rather than thrown.
      if (bundles == null || bundles.Count == 0)
        this.ThrowConnectionError(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azq(), (object) device.GetName(), (object) device.GetIpAddress()));
      this.busyHandler(false);
      // The client is closed before subscribers are notified, so handlers never see an open
      // connection.
      this.client.Close();
      this.OnProgressChanged(bundles, device, options);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// Closes the client before throwing, so every error path in LoadObjects and StartDataTransfer
  /// leaves no connection open.
  /// </summary>
  private void ThrowConnectionError(string message)
  {
    this.client.Close();
    throw new ConnectionException(message);
  }

  /// <summary>
  /// Builds the id list from the option bits, then reads each object in that order; for example,
  /// options 3 takes all type-8 ids first, then all type-2 ids.
  /// </summary>
  private List<ServiceBundle> LoadObjects(
    DataOptions options,
    int deviceInstance,
    string ipAddress,
    SystemVersion version,
    string modelName)
  {
    List<ServiceBundle> bundles = new List<ServiceBundle>();
    List<uint> objectIds = new List<uint>();
    Dictionary<uint, List<uint>> objectsByType = this.ReadObjectList(deviceInstance);
    // A device whose object list could not be read or was empty yields no groups and stops the
    // transfer here.
    if (!objectsByType.Any<KeyValuePair<uint, List<uint>>>())
      this.ThrowConnectionError(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azr(), (object) ipAddress));
    this.ThrowIfCancelled();
    if (((int) options & 1) == 1 && objectsByType.ContainsKey(8U))
      objectIds.AddRange((IEnumerable<uint>) objectsByType[8U]);
    if (((int) options & 2) == 2 && objectsByType.ContainsKey(2U))
      objectIds.AddRange((IEnumerable<uint>) objectsByType[2U]);
    // Bit 4 selects two type groups together, 257 before 256.
    if (((int) options & 4) == 4)
    {
      if (objectsByType.ContainsKey(257U))
        objectIds.AddRange((IEnumerable<uint>) objectsByType[257U]);
      if (objectsByType.ContainsKey(256U))
        objectIds.AddRange((IEnumerable<uint>) objectsByType[256U]);
    }
    if (((int) options & 8) == 8 && objectsByType.ContainsKey(20U))
      objectIds.AddRange((IEnumerable<uint>) objectsByType[20U]);
    if (((int) options & 16) == 16 && objectsByType.ContainsKey(25U))
      objectIds.AddRange((IEnumerable<uint>) objectsByType[25U]);
    // Options that match none of the device's types also stop the transfer, before any object is
    // read.
    if (!ListHelpers.HasItems<uint>(objectIds))
      this.ThrowConnectionError(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azs(), (object) ipAddress));
    foreach (uint objectId in objectIds)
    {
      ServiceBundle bundle = this.ReadObject(objectId, deviceInstance, version, modelName, options);
      // A null bundle from ReadObject is logged at level 1 and skipped, so one unreadable object
      // does not end the run.
      if (bundle != null)
        bundles.Add(bundle);
      else
        this.log(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azt(), (object) objectId, (object) ipAddress), 1);
    }
    // All three bits 1, 16 and 32 must be set; 49 alone or 63 qualifies, 17 does not.
    if (((int) options & 49) == 49)
      this.LoadAdditionalObjects(deviceInstance, ipAddress, version, objectsByType, bundles);
    return bundles;
  }

  /// <summary>
  /// Adds the device's remaining objects, other than types 2 and 8, to the bundle list that
  /// LoadObjects already filled.
  /// </summary>
  private void LoadAdditionalObjects(
    int deviceInstance,
    string ipAddress,
    SystemVersion version,
    Dictionary<uint, List<uint>> objectsByType,
    List<ServiceBundle> bundles)
  {
    // The filter is lazy and is evaluated again by each of the two loops below.
    IEnumerable<KeyValuePair<uint, List<uint>>> source = objectsByType.Where<KeyValuePair<uint, List<uint>>>((Func<KeyValuePair<uint, List<uint>>, bool>) (t => (int) t.Key != 2 && (int) t.Key != 8));
    IList<uint> newObjectIds = (IList<uint>) new List<uint>();
    IList<uint> knownObjectIds = this.GetKnownObjectIds((IList<ServiceBundle>) bundles);
    // Collects the ids that are not yet in the known list taken from the type-8 bundle's item 323.
    foreach (KeyValuePair<uint, List<uint>> group in source)
    {
      foreach (uint objectId in group.Value)
      {
        if (!knownObjectIds.Contains(objectId))
          newObjectIds.Add(objectId);
      }
    }
    ServiceBundle deviceBundle = bundles.FirstOrDefault<ServiceBundle>((Func<ServiceBundle, bool>) (t => ObjectIdentifiers.GetObjectType(Convert.ToUInt32(t.GetTitle(), (IFormatProvider) CultureInfo.InvariantCulture)) == 8U));
    // Item 206 of the type-8 bundle serves as the date list; without that bundle or item the value
    // is null and no dates are found.
    BundleItem dateList = deviceBundle != null ? deviceBundle.GetItems().FirstOrDefault<BundleItem>((Func<BundleItem, bool>) (d => d.GetId() == 206U)) : (BundleItem) null;
    foreach (uint objectId in (IEnumerable<uint>) newObjectIds)
    {
      // Property 75 is read for each new id; ids that return nothing are skipped and get no
      // date-list entry.
      BundleItem identifier = this.client.ReadPropertyValue(deviceInstance, (int) objectId, 75);
      if (identifier == null)
        continue;
      DateTime? date = this.GetObjectDate(objectId, dateList);
      string timestamp = date.HasValue ? date.GetValueOrDefault().ToString((IFormatProvider) CultureInfo.CurrentCulture) : (string) null;
      if (timestamp == null)
        timestamp = string.Empty;
      identifier.SetTimestamp(timestamp);
      // Appending to the date list makes this identifier the last match GetObjectDate finds for
      // the id from now on.
      dateList?.GetChildren().Add(identifier);
    }
    foreach (KeyValuePair<uint, List<uint>> group in source)
    {
      foreach (uint objectId in group.Value)
      {
        // Objects of type 19 are read only when already known; every other type in the filtered
        // groups is always read.
        if (!ObjectIdentifiers.GetObjectType(objectId).Equals(19U) || knownObjectIds.Contains(objectId))
        {
          ServiceBundle bundle = this.ReadExtendedObject(objectId, deviceInstance, version, dateList);
          if (bundle != null)
            bundles.Add(bundle);
          else
            this.log(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azt(), (object) objectId, (object) ipAddress), 1);
        }
      }
    }
  }

  /// <summary>
  /// Returns the ids of the children of item 323 in the first type-8 bundle, with duplicates
  /// removed; if that bundle or item is absent the list is empty.
  /// </summary>
  private IList<uint> GetKnownObjectIds(IList<ServiceBundle> bundles)
  {
    IList<uint> source = (IList<uint>) new List<uint>();
    ServiceBundle deviceBundle = bundles.FirstOrDefault<ServiceBundle>((Func<ServiceBundle, bool>) (x => ObjectIdentifiers.GetObjectType(Convert.ToUInt32(x.GetTitle(), (IFormatProvider) CultureInfo.InvariantCulture)) == 8U));
    if (deviceBundle != null)
    {
      // Only the first item with id 323 is used.
      BundleItem objectList = deviceBundle.GetItems().FirstOrDefault<BundleItem>((Func<BundleItem, bool>) (x => x.GetId() == 323U));
      if (objectList != null)
      {
        foreach (BundleItem child in objectList.GetChildren())
        {
          uint id = child.GetId();
          uint result;
          if (uint.TryParse(id.ToString((IFormatProvider) CultureInfo.InvariantCulture), out result))
            source.Add(result);
        }
      }
    }
    return (IList<uint>) source.Distinct<uint>().ToList<uint>();
  }

  /// <summary>
  /// Groups the device's object ids by object type; for example, ids of types 8, 2 and 2 give two
  /// keys, 8 with one id and 2 with two ids in list order.
  /// </summary>
  private Dictionary<uint, List<uint>> ReadObjectList(int deviceInstance)
  {
    Dictionary<uint, List<uint>> dictionary = new Dictionary<uint, List<uint>>();
    uint deviceId = ObjectIdentifiers.GetObjectIdentifier(EBACnetObjectType.Device, Convert.ToUInt32(deviceInstance));
    // Property 76 is read from the device object built from the instance number.
    BundleItem objectList = this.client.ReadPropertyValue(deviceInstance, (int) deviceId, 76);
    // Any missing or empty result returns the empty dictionary, which LoadObjects treats as a
    // connection error.
    if (objectList == null || objectList.GetChildren() == null || !objectList.GetChildren().Any<BundleItem>())
      return dictionary;
    foreach (BundleItem item in objectList.GetChildren())
    {
      uint objectId = Convert.ToUInt32(item.GetValue(), (IFormatProvider) CultureInfo.InvariantCulture);
      uint key = ObjectIdentifiers.GetObjectType(objectId);
      if (dictionary.ContainsKey(key))
        dictionary[key].Add(objectId);
      else
        dictionary.Add(key, new List<uint>() { objectId });
    }
    return dictionary;
  }

  /// <summary>
  /// Returns 44 unless the meta model for this model and version has a network-port type that
  /// defines the DS1FirmwareRevision parameter, in which case 4426 is returned.
  /// </summary>
  private static int GetNetworkPortPropertyId(string modelName, SystemVersion version)
  {
    int propertyId = 44;
    IMetaDevice deviceWithContext = MetaDataProvider.Instance.GetDeviceWithContext((IMetaContext) new MetaContext(version, new ushort?(), modelName, (ILanguageProvider) null));
    if (deviceWithContext != null)
    {
      IMetaEngObjType engObjType = deviceWithContext.BaModel.GetEngObjType(deviceWithContext.DeviceFamily, EBA_ObjPrototypeName.BAIPNetworkPort);
      if (engObjType != null && engObjType.GetParameterByPropertyId(EBACnetPropertyIdentifier.DS1FirmwareRevision) != null)
        propertyId = 4426;
    }
    return propertyId;
  }

  /// <summary>
  /// Reads an object's required properties in one request and then each optional property as a
  /// range, checking cancellation before and between the two phases.
  /// </summary>
  private ServiceBundle ReadObject(
    uint objectId,
    int deviceInstance,
    SystemVersion version,
    string modelName,
    DataOptions options)
  {
    this.ThrowIfCancelled();
    ServiceBundle bundle = new ServiceBundle();
    List<BundleItem> items = new List<BundleItem>();
    uint objectType = ObjectIdentifiers.GetObjectType(objectId);
    // A type without required properties skips the multiple-property read, so the bundle gets no
    // title or name from it.
    if (ObjectTypePropertyTables.GetRequiredProperties(objectType) is List<int> requiredProperties && requiredProperties.Count > 0)
    {
      if (objectType == 8U)
      {
        int propertyId = ObjectListLoader.GetNetworkPortPropertyId(modelName, version);
        // Type-8 objects get one extra property, whose id depends on the device model and version.
        requiredProperties.Add(propertyId);
      }
      string message = string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azx(), (object) objectId, (object) deviceInstance);
      this.log(message, 0);
      items = this.client.ReadPropertyMultiple(deviceInstance, (int) objectId, requiredProperties);
    }
    if (items != null && items.Count > 0)
    {
      if (objectType == 2U)
      {
        // Type-2 objects are turned into a value bundle; when BuildValueBundle rejects the items,
        // the whole object is reported as failed.
        bundle = this.BuildValueBundle(objectId, items);
        if (bundle == null)
          return (ServiceBundle) null;
      }
      else
      {
        bundle.SetTitle(objectId.ToString((IFormatProvider) CultureInfo.CurrentCulture));
        // The first property's value becomes the bundle name, so the order of the
        // required-property table matters.
        bundle.SetName(items[0].GetValue());
        foreach (BundleItem item in items)
        {
          if (item != null)
            bundle.GetItems().Add(item);
        }
      }
    }
    this.ThrowIfCancelled();
    // Optional properties are still read when the required read returned nothing, so an object can
    // come back with log items but no title.
    foreach (int propertyId in ObjectTypePropertyTables.GetOptionalProperties(objectType) as List<int>)
    {
      BundleItem item = this.client.ReadRange(deviceInstance, (int) objectId, propertyId);
      if (item != null)
      {
        BundleItem converted;
        // The same 49-bit test as in LoadObjects selects merging of log entries by timestamp
        // instead of flattening them.
        if (((int) options & 49) == 49)
          converted = this.MergeLogEntries(item);
        else
          converted = this.ConvertLogEntries(item);
        bundle.GetItems().Add(converted);
      }
    }
    return bundle;
  }

  /// <summary>
  /// Reads an object's extended properties and stamps every item with the object id and the date
  /// found for it in the date list.
  /// </summary>
  private ServiceBundle ReadExtendedObject(uint objectId, int deviceInstance, SystemVersion version, BundleItem dateList)
  {
    this.ThrowIfCancelled();
    ServiceBundle bundle = new ServiceBundle();
    List<BundleItem> items = new List<BundleItem>();
    if (PropertyMetadata.GetExtendedProperties(ObjectIdentifiers.GetObjectType(objectId)) is List<int> properties && properties.Count > 0)
    {
      string message = string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azx(), (object) objectId, (object) deviceInstance);
      this.log(message, 0);
      items = this.client.ReadPropertyMultiple(deviceInstance, (int) objectId, properties);
    }
    if (items != null && items.Count > 0)
    {
      bundle.SetTitle(objectId.ToString((IFormatProvider) CultureInfo.CurrentCulture));
      // The second item, not the first, gives the bundle name, so at least two items are needed
      // when any were read.
      bundle.SetName(items[1].GetValue());
      DateTime? date = this.GetObjectDate(objectId, dateList);
      string str = date.HasValue ? date.GetValueOrDefault().ToString((IFormatProvider) CultureInfo.CurrentCulture) : (string) null;
      if (str == null)
        str = string.Empty;
      // An object without a date entry gets an empty timestamp on every item.
      string dateAvailable = str;
      foreach (BundleItem item in items)
      {
        if (item != null)
        {
          item.SetName(this.TranslateName(item.GetName(), version));
          item.SetId(objectId);
          item.SetTimestamp(dateAvailable);
          bundle.GetItems().Add(item);
        }
      }
      // Property 5103 is read only for objects that returned extended properties; its one value
      // feeds the five parameter items below.
      BundleItem parameters = this.client.ReadPropertyValue(deviceInstance, (int) objectId, 5103);
      if (parameters != null)
      {
        parameters.SetId(objectId);
        bundle.GetItems().Add(this.CreateItem(this.GetText(StringTable.GetString(1032899689), version), objectId.ToString((IFormatProvider) CultureInfo.InvariantCulture), objectId, dateAvailable));
        // Date and time go into two separate items, both holding the placeholder text when no date
        // is known.
        Tuple<string, string> tuple = this.SplitDateTime(date);
        bundle.GetItems().Add(this.CreateItem(StringTable.GetString(1032899614), tuple.Item1, objectId, dateAvailable));
        bundle.GetItems().Add(this.CreateItem(StringTable.GetString(1032899593), tuple.Item2, objectId, dateAvailable));
        // Each of these five items passes the same value to CreateItem, which picks a different
        // key by the item's name.
        bundle.GetItems().Add(this.CreateItem(StringTable.GetString(1032899636), parameters.GetValue(), objectId, dateAvailable));
        bundle.GetItems().Add(this.CreateItem(StringTable.GetString(1032899629), parameters.GetValue(), objectId, dateAvailable));
        bundle.GetItems().Add(this.CreateItem(StringTable.GetString(1032899783), parameters.GetValue(), objectId, dateAvailable));
        bundle.GetItems().Add(this.CreateItem(StringTable.GetString(1032899830), parameters.GetValue(), objectId, dateAvailable));
        bundle.GetItems().Add(this.CreateItem(StringTable.GetString(1032899817), parameters.GetValue(), objectId, dateAvailable));
      }
    }
    this.ThrowIfCancelled();
    return bundle;
  }

  /// <summary>
  /// Returns short date and long time in the current culture, or the same placeholder text for both
  /// parts when the date is null.
  /// </summary>
  private Tuple<string, string> SplitDateTime(DateTime? date)
  {
    Tuple<string, string> tuple = new Tuple<string, string>(StringTable.GetString(1032899849), StringTable.GetString(1032899849));
    if (date.HasValue)
      return new Tuple<string, string>(date.Value.ToShortDateString(), date.Value.ToLongTimeString());
    return tuple;
  }

  /// <summary>
  /// A name that parses as an integer listed in TextIds is replaced by catalog text; any other name
  /// is returned unchanged.
  /// </summary>
  private string TranslateName(string name, SystemVersion version)
  {
    string result = name;
    int textIndex;
    string descriptionId;
    if (int.TryParse(name, out textIndex) && PropertyMetadata.TextIds.TryGetValue(textIndex, out descriptionId))
      result = this.GetText(descriptionId, version);
    return result;
  }

  /// <summary>
  /// Falls back to the description id itself when the catalog has no entry or no text in the
  /// requested language.
  /// </summary>
  private string GetText(string descriptionId, SystemVersion version) => this.textCatalog.GetItemByDescriptionID(version, descriptionId)?.DescriptionForLanguage(StringTable.GetString(1032899712))?.Value ?? descriptionId;

  /// <summary>
  /// Uses the last matching entry, so identifiers appended in LoadAdditionalObjects take
  /// precedence; an unparsable timestamp gives null as well.
  /// </summary>
  private DateTime? GetObjectDate(uint objectId, BundleItem dateList)
  {
    BundleItem entry = dateList != null ? dateList.GetChildren().LastOrDefault<BundleItem>((Func<BundleItem, bool>) (t => t.GetId() == objectId)) : (BundleItem) null;
    DateTime result;
    return entry != null && DateTime.TryParse(entry.GetTimestamp(), out result) ? new DateTime?(result) : new DateTime?();
  }

  /// <summary>
  /// Starts with the placeholder value, then, for the five parameter names, extracts the matching
  /// key from the value; any other name keeps the value as given.
  /// </summary>
  private BundleItem CreateItem(string name, string value, uint objectId, string timestamp)
  {
    BundleItem item = new BundleItem();
    item.SetTimestamp(timestamp);
    item.SetId(objectId);
    item.SetName(name);
    item.SetDataType(StringTable.GetString(1032899721));
    item.SetValue(StringTable.GetString(1032899849));
    if (name == StringTable.GetString(1032899636))
      item.SetValue(this.ExtractParameter(value, StringTable.GetString(1032899766)));
    else if (name == StringTable.GetString(1032899629))
      item.SetValue(this.ExtractParameter(value, StringTable.GetString(1032899745)));
    else if (name == StringTable.GetString(1032899783))
      item.SetValue(this.ExtractParameter(value, StringTable.GetString(1032899754)));
    else if (name == StringTable.GetString(1032899830))
      item.SetValue(this.ExtractParameter(value, StringTable.GetString(1032900435)));
    else if (name == StringTable.GetString(1032899817))
      item.SetValue(this.ExtractParameter(value, StringTable.GetString(1032906981)));
    else
      item.SetValue(value);
    return item;
  }

  /// <summary>
  /// Takes the first semicolon-separated segment containing the key and returns what follows the
  /// separator; for "a;k:5" with key "k" and separator ":", the segment "k:5" yields "5".
  /// </summary>
  private string ExtractParameter(string text, string key)
  {
    string input = text.Split(';').FirstOrDefault<string>((Func<string, bool>) (t => t.Contains(key)));
    if (!string.IsNullOrEmpty(input))
    {
      // If the separator is absent, IndexOf gives -1, so num becomes 0 and the whole segment is
      // returned.
      int num = input.IndexOf(StringTable.GetString(1032900444), StringComparison.OrdinalIgnoreCase) + 1;
      if (num >= 0 && num < input.Length)
        return input.Substring(num);
    }
    // Reached when no segment contains the key or the separator is the last character.
    return StringTable.GetString(1032899849);
  }

  /// <summary>
  /// Flattens each dated log record into one child per non-empty value, all named with the record's
  /// timestamp, and replaces the original children with them.
  /// </summary>
  private BundleItem ConvertLogEntries(BundleItem item)
  {
    item.SetName(item.GetName());
    if (item.GetChildren() != null)
    {
      List<BundleItem> entries = new List<BundleItem>();
      // Only records whose first child parses as a date in the current culture are kept.
      foreach (BundleItem logEntry in item.GetChildren().Where<BundleItem>((Func<BundleItem, bool>) (t =>
      {
        DateTime result;
        return DateTime.TryParse(t.GetChildren()[0].GetValue(), (IFormatProvider) CultureInfo.CurrentCulture, DateTimeStyles.None, out result);
      })))
      {
        DateTime timestamp;
        if (DateTime.TryParse(logEntry.GetChildren()[0].GetValue(), (IFormatProvider) CultureInfo.CurrentCulture, DateTimeStyles.None, out timestamp))
        {
          BundleItem values = logEntry.GetChildren()[1];
          // When the second child has no values, the third child is used instead.
          if (values.GetChildren() == null || values.GetChildren().Count == 0)
            values = logEntry.GetChildren()[2];
          foreach (BundleItem value in values.GetChildren())
          {
            if (!string.IsNullOrEmpty(value.GetValue()))
            {
              BundleItem entry = new BundleItem();
              entry.SetName(timestamp.ToString((IFormatProvider) CultureInfo.CurrentCulture));
              // A three-character value of this data type is shown as three flags; for example,
              // "101" is formatted with true, false and true.
              if (value.GetDataType().Equals(StringTable.GetString(1032900420)) && value.GetValue().ToCharArray().Count<char>() == 3)
              {
                char[] flags = value.GetValue().ToCharArray();
                entry.SetValue(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azw(), (object) (flags[0] == '1'), (object) (flags[1] == '1'), (object) (flags[2] == '1')));
              }
              if (string.IsNullOrEmpty(entry.GetValue()))
                entry.SetValue(value.GetValue());
              entry.SetDataType(value.GetDataType());
              entries.Add(entry);
            }
          }
        }
      }
      item.GetChildren().Clear();
      foreach (BundleItem entry in entries)
        item.GetChildren().Add(entry);
    }
    return item;
  }

  /// <summary>
  /// Combines all values of records that share a timestamp into a single child, so the result holds
  /// at most one entry per distinct date and time.
  /// </summary>
  private BundleItem MergeLogEntries(BundleItem item)
  {
    item.SetName(item.GetName());
    if (item.GetChildren() != null)
    {
      IEnumerable<BundleItem> source = item.GetChildren().Where<BundleItem>((Func<BundleItem, bool>) (t =>
      {
        DateTime result;
        return DateTime.TryParse(t.GetChildren()[0].GetValue(), (IFormatProvider) CultureInfo.CurrentCulture, DateTimeStyles.None, out result);
      }));
      // Records with equal timestamps share one entry, so a later record can overwrite the value
      // set by an earlier one.
      IDictionary<DateTime, BundleItem> dictionary = (IDictionary<DateTime, BundleItem>) new Dictionary<DateTime, BundleItem>(item.GetChildren().Count);
      foreach (BundleItem logEntry in source)
      {
        DateTime timestamp;
        if (DateTime.TryParse(logEntry.GetChildren()[0].GetValue(), (IFormatProvider) CultureInfo.CurrentCulture, DateTimeStyles.None, out timestamp))
        {
          BundleItem values = logEntry.GetChildren()[1];
          if (values.GetChildren() == null || values.GetChildren().Count == 0)
            values = logEntry.GetChildren()[2];
          BundleItem entry;
          if (!dictionary.TryGetValue(timestamp, out entry))
          {
            entry = new BundleItem();
            dictionary.Add(timestamp, entry);
          }
          for (int index = 0; index < values.GetChildren().Count; ++index)
          {
            BundleItem value = values.GetChildren()[index];
            if (!string.IsNullOrEmpty(value.GetValue()))
            {
              entry.SetTimestamp(timestamp.ToString((IFormatProvider) CultureInfo.CurrentCulture));
              if (value.GetDataType().Equals(StringTable.GetString(1032900420)) && value.GetValue().ToCharArray().Count<char>() == 3)
              {
                char[] flags = value.GetValue().ToCharArray();
                entry.SetValue(string.Format((IFormatProvider) CultureInfo.CurrentCulture, ErrorMessages.azw(), (object) (flags[0] == '1'), (object) (flags[1] == '1'), (object) (flags[2] == '1')));
              }
              // Only positions 1 and 2 supply a plain value, and only while the entry has none
              // yet.
              if (string.IsNullOrEmpty(entry.GetValue()) && (index == 1 || index == 2))
                entry.SetValue(value.GetValue());
              uint id;
              // A number at position 3 becomes the entry's id.
              if (index == 3 && uint.TryParse(value.GetValue(), out id))
                entry.SetId(id);
              // Each non-empty value overwrites the data type, so the entry keeps the type of the
              // last one processed.
              entry.SetDataType(value.GetDataType());
            }
          }
        }
      }
      item.GetChildren().Clear();
      foreach (BundleItem entry in (IEnumerable<BundleItem>) dictionary.Values)
        item.GetChildren().Add(entry);
    }
    return item;
  }

  /// <summary>
  /// Pairs item 70's children as names with item 112's children as values by position; for example,
  /// names A and B with values 1 and 2 give entries A=1 and B=2.
  /// </summary>
  private ServiceBundle BuildValueBundle(uint objectId, List<BundleItem> items)
  {
    // Without a type item whose value is 27, the object is rejected and ReadObject reports it as
    // failed.
    if (items == null || items.Count == 0 || !this.HasMatchingTypeCode(items))
      return (ServiceBundle) null;
    BundleItem head = items.FirstOrDefault<BundleItem>((Func<BundleItem, bool>) (c => c.GetId() == 70U));
    BundleItem tail = items.FirstOrDefault<BundleItem>((Func<BundleItem, bool>) (c => c.GetId() == 112U));
    if (head == null || tail == null)
      return (ServiceBundle) null;
    items.Remove(head);
    items.Remove(tail);
    IList<BundleItem> names = head.GetChildren();
    IList<BundleItem> values = tail.GetChildren();
    // Unequal counts reject the object instead of pairing only part of the lists.
    if (names.Count != values.Count)
      return (ServiceBundle) null;
    List<BundleItem> list = new List<BundleItem>();
    for (int index = 0; index < names.Count; ++index)
    {
      BundleItem entry = new BundleItem();
      entry.SetName(names[index].GetValue());
      entry.SetValue(values[index].GetValue());
      list.Add(entry);
    }
    BundleItem composite = new BundleItem();
    composite.SetName(tail.GetName());
    composite.SetDataType(tail.GetDataType());
    foreach (BundleItem entry in list)
      composite.GetChildren().Add(entry);
    // The paired entries replace items 70 and 112 as one composite item at the end of the list.
    items.Add(composite);
    ServiceBundle bundle = new ServiceBundle();
    bundle.SetTitle(objectId.ToString((IFormatProvider) CultureInfo.InvariantCulture));
    // Unlike the other bundles, the title is written with the invariant culture.
    bundle.SetName(items[0].GetValue());
    foreach (BundleItem item in items)
      bundle.GetItems().Add(item);
    return bundle;
  }

  /// <summary>
  /// Looks only at the first item with id 1 and compares its value with the text "27", ignoring
  /// case.
  /// </summary>
  private bool HasMatchingTypeCode(List<BundleItem> items)
  {
    bool flag = false;
    BundleItem typeItem = items.FirstOrDefault<BundleItem>((Func<BundleItem, bool>) (t => t.GetId() == 1U));
    if (typeItem != null && typeItem.GetValue().Equals(27U.ToString((IFormatProvider) CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase))
      flag = true;
    return flag;
  }

  /// <summary>
  /// Closes the client and logs before throwing, so a cancelled run leaves no open connection;
  /// OperationCanceledException then leaves StartDataTransfer.
  /// </summary>
  private void ThrowIfCancelled()
  {
    if (this.cancellationToken.IsCancellationRequested)
    {
      this.client.Close();
      this.log(ErrorMessages.bji(), 1);
      this.cancellationToken.ThrowIfCancellationRequested();
    }
  }

  /// <summary>
  /// Raised once at the end of a successful transfer, with no event when there are no subscribers.
  /// </summary>
  private void OnProgressChanged(List<ServiceBundle> bundles, DeviceDescriptor device, DataOptions options) => this.progressChanged?.Invoke((object) this, new DataChangedEventArgs()
  {
    items = bundles,
    source = device,
    options = options
  });

  private void Dispose(bool disposing)
  {
    // The finalizer path returns here, so the client is only closed when Dispose is called
    // explicitly.
    if (!disposing || this.client == null)
      return;
    this.client.Close();
  }
}
