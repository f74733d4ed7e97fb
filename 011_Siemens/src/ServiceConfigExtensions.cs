/*
 * Extension helpers for device configuration. RetryUntil repeats an operation until its result
 * data is one of the accepted values or the attempts run out, with a pause between tries.
 * BuildServiceConfig fills a new ConfigureServiceData from an endpoint, a configuration and an
 * auth token, and combines those values with fixed BACnet, network, time and web settings.
 */
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.BT.DICP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

internal static class ServiceConfigExtensions
{
    public static OpResult<T> RetryUntil<T>(this IDeviceOperations device, Func<OpResult<T>> operation, T[] acceptedResults, int attempts)
    {
        var result = OpResult.GetFailed<T>(default(T), string.Empty);
        // The post-decrement means attempts = 3 gives exactly three calls; zero or less returns
        // the initial failed result without ever calling operation.
        while (attempts-- > 0)
        {
            result = operation();
            if (acceptedResults.Contains(result.ResultData))
            {
                break;
            }
            // There is no sleep after the last try, so three rejected results take two one-second
            // pauses and return the third result.
            if (attempts > 0)
            {
                Thread.Sleep(1000);
            }
        }
        return result;
    }

    public static ConfigureServiceData BuildServiceConfig(this NetworkEndpoint endpoint, ConfigurationBase config, string authToken)
    {
        ConfigureServiceData configService = new ConfigureServiceData();

        //Device
        configService.SetDevIdent(new DevIdent());
        configService.GetDevIdent().SerNr = endpoint.GetIpAddress();
        configService.GetDevIdent().ModelNam = endpoint.GetDomainName();
        configService.SetAuthToken(authToken);

        //Selvolor
        configService.SetBaDev(new BaDev());
        configService.GetBaDev().SetDeviceInst(config.DeviceInstance);
        configService.GetBaDev().SetDeviceName(config.DeviceName);
        configService.GetBaDev().SetPidRef(StringTable.GetString(1032909369));

        //Basics
        configService.SetBaPar(new BacnetParameters());
        // None of these BACnet parameters come from config; every object built here carries the
        // same values.
        configService.GetBaPar().SetMaxApdu(1024);
        configService.GetBaPar().SetApduTimeout(3000);
        configService.GetBaPar().SetRetries(3);
        configService.GetBaPar().SetSegmentationSupported(0);
        configService.GetBaPar().SetMaxSegmentsAccepted(32);
        configService.GetBaPar().SetMaxInfoFrames(4);

        //Port
        configService.SetBaPort(new BaPort());
        configService.GetBaPort().SetIpPort(new IPport());
        configService.GetBaPort().GetIpPort().SetUdpPort(config.Port);

        //Network
        configService.SetNwItf(new NwItf());
        configService.GetNwItf().LanItf(new Lan());
        configService.GetNwItf().LanItf().SetNwId(StringTable.GetString(1032909347));
        // Interface mode 0 (DHCP) leaves IP address, gateway, netmask and network type unset,
        // while mode 1 sets the first three from config and the type from a looked-up string.
        if (config.DHCP)
        {
            //DHCP
            configService.GetNwItf().LanItf().SetIfMode(0);
        }
        else
        {
            //STATIC 
            configService.GetNwItf().LanItf().SetIfMode(1);
            configService.GetNwItf().LanItf().SetIpAddr(config.IpAddress);
            configService.GetNwItf().LanItf().SetGtWay(config.Gateway);
            configService.GetNwItf().LanItf().SetNetmask(config.SubnetMask);
            configService.GetNwItf().LanItf().SetNetworkType(StringTable.GetString(1032909358));
        }

        //Basics
        configService.SetBaNw(new BacnetNetwork());
        configService.GetBaNw().SetMaxPorts(1);
        configService.GetBaNw().SetNwKind(0);

        //Timesync
        configService.SetTimeSet(new TimeSet());
        configService.GetTimeSet().SetUtcOffset(0);

        //Intranet
        configService.SetItNode(new ITNode());
        configService.GetItNode().SetSslMode(1);
        configService.GetItNode().SetHttpPort(80);
        configService.GetItNode().SetHttpsPort(443);
        configService.GetItNode().SetHostName(string.Empty);

        // The DNS list is created only when at least one entry is non-blank, so with both blank
        // DnsSrv is never set; with DNS1 blank and DNS2 filled, the list holds one entry.
        if (!(string.IsNullOrWhiteSpace(config.DNS1) && string.IsNullOrWhiteSpace(config.DNS2)))
        {
            configService.GetItNode().SetDnsSrv(new List<string>());
            if (!string.IsNullOrWhiteSpace(config.DNS1))
            {
                configService.GetItNode().GetDnsSrv().Add(config.DNS1);
            }
            if (!string.IsNullOrWhiteSpace(config.DNS2))
            {
                configService.GetItNode().GetDnsSrv().Add(config.DNS2);
            }
        }

        return configService;
    }
}
