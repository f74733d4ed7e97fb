/*
 * Filters DICP identification reports and forwards accepted devices to a DicpServiceClient as
 * DeviceSearchResult objects. Identify first rejects a report with a missing version, an
 * unsupported major version, or no device identity or BA device data. It then applies filters by
 * connection type and meta feature. Feature checks ask the meta model for the device's dialect and
 * firmware version. When the model has no answer, they fall back to whether the report carries an
 * RS485 interface. A static dictionary shared by all instances lets a report whose origin differs
 * from its identifier pass only the first time its key is seen.
 */
using System;
using System.Globalization;

using Siemens.SelvoLor.Meta.Interfaces;
using Siemens.SelvoLor.Services.DeviceAccessServices;

using Siemens.BT.DICP;
using static Siemens.BT.DICP.DICPEventService;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    internal sealed class IdentificationEventHandler : IIdentificationService
    {
        /// <summary>
        /// A null target is accepted; Identify then still applies its checks but forwards nothing.
        /// </summary>
        public IdentificationEventHandler(DicpServiceClient advertisementTarget)
        {
            this.advertisementTarget = advertisementTarget;
        }

        private readonly DicpServiceClient advertisementTarget;

        /// <summary>
        /// Static, so the duplicate filter spans every handler instance. Nothing in this class
        /// removes entries, so each key is accepted once per process.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<string, string> RunDevices =
            new System.Collections.Concurrent.ConcurrentDictionary<string, string>();

        private bool IsSupportedDICPVersion(string deviceDICPVersion)
        {
            // the device is supported as long as its major DICP version does not exceed the supported major version
            try
            {
                var supportedVersion = "5.0.0".Split(new[] { '.' }, 3);
                var deviceVersion = deviceDICPVersion.Split(new[] { '.' }, 3);
                // The supported side always has 3 parts, so this rejects any device version with a
                // part count other than 3. For example, "5" and "4.2" are rejected.
                if (supportedVersion.Length != deviceVersion.Length && deviceVersion.Length != 3)
                {
                    return false;
                }

                // Only the major parts are compared. "6.0.0" is rejected, while "5.9.9" and
                // "4.1.7" pass; minor parts are never parsed.
                if (Convert.ToUInt32(supportedVersion[0], CultureInfo.InvariantCulture) <
                    Convert.ToUInt32(deviceVersion[0], CultureInfo.InvariantCulture))
                {
                    return false;
                }
            }
            catch (System.ArgumentOutOfRangeException)
            {
                return false;
            }
            catch (ArgumentNullException) // device version string is null, thus we cant compare it
            {
                return false;
            }
            //catches if the given version string has not the fitting format
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException) // if the given number is for convert out of borders
            {
                return false;
            }

            return true;
        }

        public void Identify(IdentificationServiceData dataObject, string DICPVersion)
        {
            if (dataObject == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(DICPVersion))
            {
                return;
            }

            if (!IsSupportedDICPVersion(DICPVersion))
            {
                return;
            }

            if (dataObject.__isset.devIdent == false)
            {
                return;
            }

            if (dataObject.__isset.baDev == false)
            {
                return;
            }

            // Counts every report that passes the checks above, whether or not it is later
            // forwarded.
            reception_count++;

            if (this.advertisementTarget != null)
            {
                if (IsValidIdentificationServiceData(dataObject))
                {
                    var eAdvData = new DeviceSearchResult(dataObject);
                    SendToSink(eAdvData);
                }
            }
        }

        private bool IsValidIdentificationServiceData(IdentificationServiceData dataObject)
        {
            // A report with reason 0 whose origin does not start with the client's key prefix is
            // dropped.
            if ((dataObject.GetReason() == 0) && (DicpServiceClient.keyPrefix !=
                                                  DicpServiceClient.GetFirstChar(dataObject.GetOrigin())))
            {
                return false;
            }

            // On a controller connection only BtH devices pass, and a device that also reports the
            // PC feature is dropped.
            if (this.advertisementTarget.ActiveConnection() == ConnectionType.Controller)
            {
                // Filter the none Controller devices
                if (!IsDiveceSupportsMetaFeature(dataObject, EMetaFeature.EMetaFeatureBtHDevice))
                {
                    return false;
                }

                if (IsDiveceSupportsMetaFeature(dataObject, EMetaFeature.EMetaFeatureBtHDevice) &&
                    IsDiveceSupportsMetaFeature(dataObject, EMetaFeature.EMetaFeaturePcDevice))
                {
                    //Filter the PC device
                    return false;
                }
            }

            // On a PC connection the required feature depends on controller mode: BtH in
            // controller mode, otherwise PC.
            if (this.advertisementTarget.ActiveConnection() == ConnectionType.PC)
            {
                if (this.advertisementTarget.IsControllerMode())
                {
                    if (!IsDiveceSupportsMetaFeature(dataObject, EMetaFeature.EMetaFeatureBtHDevice))
                    {
                        return false;
                    }
                }
                else
                {
                    // Filter the none PC devices
                    if (!IsDiveceSupportsMetaFeature(dataObject, EMetaFeature.EMetaFeaturePcDevice))
                    {
                        return false;
                    }
                }
            }

            // Deduplication applies only when an origin is present and differs from the device
            // identifier. Otherwise the report is always accepted.
            if (!string.IsNullOrEmpty(dataObject.GetOrigin()) &&
                (dataObject.GetOrigin() != dataObject.GetDevIdent().GetIdentifier()))
            {
                var identifier = dataObject.GetDevIdent().GetIdentifier();
                var origin = dataObject.GetOrigin();
                var reason = dataObject.GetReason();
                // For example, identifier "A1", origin "B2" and reason 3 give the key "A1B23".
                var deviceKey = string.Concat(identifier, origin, reason.ToString());

                // only the first report of such a device is accepted
                if (RunDevices.TryAdd(deviceKey, string.Empty))
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// The answer comes from the meta model's feature model when the dialect has a device type.
        /// Otherwise, or when no feature model is found, the RS485 fallback below decides. Any
        /// other feature yields false.
        /// </summary>
        private bool IsDiveceSupportsMetaFeature(IdentificationServiceData dataObject,
            EMetaFeature eMetaFeature)
        {
            // The lock is per instance, so feature-model lookups from concurrent Identify calls on
            // one handler run one at a time.
            lock (lockGetFeatureModel)
            {
                if (Siemens.SelvoLor.Meta.MetaDataProvider.Instance.MetaModel.GetDeviceType(dataObject.GetDevIdent().GetDialect()) !=
                    null)
                {
                    // The firmware major and minor versions come from the BA device's version
                    // string and select the feature model together with the dialect.
                    var svsversion = Siemens.SelvoLor.Basics.Basics.Helper.OnlineOfflineDeviceHelper
                        .GetFirmwareSVSNumberFromRevision(dataObject.GetBaDev().GetDeviceVersion());

                    IMetaContext context = new Meta.Model.MetaContext(
                        svsversion.MajorVersion,
                        svsversion.MinorVersion,
                        null,
                        dataObject.GetDevIdent().GetDialect(),
                        null);

                    if (context != null)
                    {
                        var featureModel = Siemens.SelvoLor.Meta.MetaDataProvider.Instance.GetFeatureModel(context);

                        if (featureModel != null)
                        {
                            return featureModel.FeatureSupported(eMetaFeature);
                        }
                    }
                }

                // Fallback rule: a device with an RS485 interface counts as BtH, and one without
                // counts as PC.
                switch (eMetaFeature)
                {
                    case EMetaFeature.EMetaFeaturePcDevice:
                        return IsPcDevice(dataObject);
                    case EMetaFeature.EMetaFeatureBtHDevice:
                        return HasRs485Interface(dataObject);
                }
            }

            return false;
        }

        private readonly object lockGetFeatureModel = new object();

        private bool HasRs485Interface(IdentificationServiceData dataObject)
        {
            return dataObject.GetRs485Itf() != null;
        }

        private bool IsPcDevice(IdentificationServiceData dataObject)
        {
            return !HasRs485Interface(dataObject);
        }

        private int reception_count = 0;

        /// <summary>
        /// Passes the result straight to the target; Identify only calls it when the target is
        /// non-null.
        /// </summary>
        public void SendToSink(DeviceSearchResult result)
        {
            this.advertisementTarget.HandleResponse(result);
        }
    }
}
