using System.Collections.Generic;
using Siemens.SelvoLor.Meta.Interfaces;
using Siemens.SelvoLor.SDUDefinitions.BADefs;

namespace Siemens.SelvoLor.Meta
{
    /// <summary>
    /// Device metadata (device types, feature models, engineering object types) of the devices
    /// whose descriptions are registered. The repository ships no device descriptions, so none
    /// is registered and callers take their paths for devices without metadata.
    /// </summary>
    internal sealed class MetaDataProvider
    {
        private static readonly MetaDataProvider instance = new MetaDataProvider();
        private readonly Dictionary<string, IMetaDevice> devices = new Dictionary<string, IMetaDevice>();
        private readonly Dictionary<string, IMetaFeatureModel> featureModels = new Dictionary<string, IMetaFeatureModel>();

        private MetaDataProvider()
        {
            MetaModel = new MetaModel(devices);
        }

        public static MetaDataProvider Instance
        {
            get { return instance; }
        }

        public MetaModel MetaModel { get; }

        /// <summary>
        /// The description of the context's device, or null.
        /// </summary>
        public IMetaDevice GetDeviceWithContext(IMetaContext context)
        {
            IMetaDevice device;
            return context != null && context.DeviceType != null && devices.TryGetValue(context.DeviceType, out device) ? device : null;
        }

        /// <summary>
        /// The feature model of the context's device, or null.
        /// </summary>
        public IMetaFeatureModel GetFeatureModel(IMetaContext context)
        {
            IMetaFeatureModel model;
            return context != null && context.DeviceType != null && featureModels.TryGetValue(context.DeviceType, out model) ? model : null;
        }
    }

    /// <summary>
    /// The registered device types, by dialect (model) name.
    /// </summary>
    internal sealed class MetaModel
    {
        private readonly Dictionary<string, IMetaDevice> devices;

        internal MetaModel(Dictionary<string, IMetaDevice> devices)
        {
            this.devices = devices;
        }

        public IMetaDevice GetDeviceType(string dialect)
        {
            IMetaDevice device;
            return dialect != null && devices.TryGetValue(dialect, out device) ? device : null;
        }
    }
}

namespace Siemens.SelvoLor.Meta.Interfaces
{
    internal enum EMetaFeature
    {
        EMetaFeaturePcDevice,
        EMetaFeatureBtHDevice,
    }

    /// <summary>
    /// Version, device type and language a metadata lookup is made for.
    /// </summary>
    internal interface IMetaContext
    {
        string DeviceType { get; }
    }

    internal interface ILanguageProvider
    {
    }

    internal interface IMetaFeatureModel
    {
        bool FeatureSupported(EMetaFeature feature);
    }

    internal interface IMetaDevice
    {
        IMetaBaModel BaModel { get; }

        string DeviceFamily { get; }
    }

    internal interface IMetaBaModel
    {
        IMetaEngObjType GetEngObjType(string deviceFamily, EBA_ObjPrototypeName prototype);
    }

    internal interface IMetaEngObjType
    {
        object GetParameterByPropertyId(EBACnetPropertyIdentifier propertyId);
    }
}

namespace Siemens.SelvoLor.Meta.Interfaces.BA
{
}

namespace Siemens.SelvoLor.Meta.Model
{
    using System.Collections.Generic;
    using Siemens.SelvoLor.Basics;
    using Siemens.SelvoLor.Meta.Interfaces;

    internal sealed class MetaContext : IMetaContext
    {
        public MetaContext(SystemVersion version, ushort? revision, string deviceType, ILanguageProvider languageProvider)
            : this(version.MajorVersion, version.MinorVersion, revision, deviceType, languageProvider)
        {
        }

        public MetaContext(ushort majorVersion, ushort minorVersion, ushort? revision, string deviceType, ILanguageProvider languageProvider)
        {
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            Revision = revision;
            DeviceType = deviceType;
            LanguageProvider = languageProvider;
        }

        public ushort MajorVersion { get; }

        public ushort MinorVersion { get; }

        public ushort? Revision { get; }

        public string DeviceType { get; }

        public ILanguageProvider LanguageProvider { get; }
    }

    /// <summary>
    /// Property metadata from the device descriptions: the extended properties per object type and
    /// the description text ids. Empty while no description is registered.
    /// </summary>
    internal static class PropertyMetadata
    {
        private static readonly Dictionary<uint, List<int>> extendedProperties = new Dictionary<uint, List<int>>();

        public static Dictionary<int, string> TextIds { get; } = new Dictionary<int, string>();

        public static object GetExtendedProperties(uint objectType)
        {
            List<int> properties;
            return extendedProperties.TryGetValue(objectType, out properties) ? properties : null;
        }
    }
}
