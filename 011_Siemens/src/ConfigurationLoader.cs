/*
 * Reads an XML device description from disk with XmlSerializer and copies its device identity,
 * BACnet parameters, one port with its network interface, and the optional IT-node and time
 * settings into a new ConfigureServiceData. LoadConfiguration does all of this in one pass and
 * keeps no state between calls. The four event handlers only receive notices about XML that the
 * schema types do not map. Which port and interface are copied depends on isNotTCP and on matching
 * identifiers across the device, port and interface lists. Port and interface sections are filled
 * only for an IP port paired with a LAN interface, or an MS/TP port paired with an RS-485
 * interface.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Siemens.SelvoLor.XRF.BASTUP;
using Siemens.BT.DICP;

/// <summary>
/// Class has accompanying methods used to build messages
/// </summary>
internal sealed class ConfigurationLoader
{
    /// <summary>
    /// Method to get ConfigServiceData
    /// </summary>
    /// <param name="filepath">File Path</param>
    /// <param name="version">Version</param>
    /// <param name="XRFSchemaVersion">XRF Schema Version</param>
    /// <param name="isNotTCP">true, if network item is not TCP/IP</param>
    /// <returns>Returns Configuration Service Data</returns>
    public ConfigureServiceData LoadConfiguration(String filepath, String version,
        Int32 XRFSchemaVersion, bool isNotTCP)
    {
        // Stays null when the document has no content item, and then null is what the method
        // returns.
        ConfigureServiceData dat = null;

        NDCContentType c = null;
        // The serializer is built for the root type StdDocType, and the handlers are attached
        // before Deserialize runs so they receive notices about unmapped content.
        XmlSerializer serializer = new XmlSerializer(typeof(StdDocType));
        serializer.UnknownNode += new XmlNodeEventHandler(serializer_UnknownNode);
        serializer.UnknownAttribute += new XmlAttributeEventHandler(serializer_UnknownAttribute);
        serializer.UnknownElement += new XmlElementEventHandler(serializer_UnknownElement);
        serializer.UnreferencedObject += new UnreferencedObjectEventHandler(serializer_UnreferencedObject);


        StdDocType doc;
        // FileShare.ReadWrite lets the file be read while another process holds it open for
        // writing; a missing file throws from the FileStream constructor.
        using (FileStream fs = new FileStream
            (filepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
            doc = (StdDocType)serializer.Deserialize(fs);
        }
        c = doc.Item;

        if (c != null)
        {
            String id = c.ModelName;
            // Only the first device description is used; an empty BaDevices list throws here.
            BaDevDescT XRF_BaDevDesc = c.BaDevices[0];
            // The device's port reference; in the TCP path it selects the port whose PortId equals
            // it.
            String peer = XRF_BaDevDesc.GetPIdRef();
            BaDevDescTBaPar XRF_BaParameters = XRF_BaDevDesc.GetBaPar();

            dat = new ConfigureServiceData();
            dat.SetDevIdent(new DevIdent());
            dat.GetDevIdent().ModelNam = id;
            // The serial number is copied only when it is non-empty and differs from
            // Contents.PPMTBPROF; otherwise SerNr keeps its default.
            if (!String.IsNullOrEmpty(c.SerialNumber) && c.SerialNumber != Contents.PPMTBPROF)
            {
                dat.GetDevIdent().SerNr = c.SerialNumber;
            }

            dat.SetBaDev(new BaDev());
            dat.GetBaDev().SetDeviceInst((int)XRF_BaDevDesc.GetInstId());
            dat.GetBaDev().SetDeviceName(XRF_BaDevDesc.GetObjName());
            dat.GetBaDev().SetPidRef(XRF_BaDevDesc.GetPIdRef());

            List<PortType> XRF_PortInfoList = c.BaNw.GetPortList().GetItems();
            List<NwItfBaseT> XRF_NwItfBaseInfoList = c.NwItf.Items;

            PortType XRF_BaPortInfo = null;
            NwItfBaseT XRF_BaNwItfBaseInfo = null;
            IPPortType XRF_TSPortInfo = null;
            MSTPPortType XRF_MSPortInfo = null;
            NwItfLanT XRF_TSNwItfInfo = null;
            NwItfRS485T XRF_RSNwItfInfo = null;

            // When isNotTCP is true, the first port and the first interface are taken without any
            // matching, so both lists must be non-empty.
            if (isNotTCP)
            {
                XRF_BaPortInfo = XRF_PortInfoList[0];
                XRF_BaNwItfBaseInfo = XRF_NwItfBaseInfoList[0];
            }
            else
            {
                // Picks the first port whose PortId equals the device's PIdRef, using the ordinal,
                // case-sensitive string comparison of ==.
                foreach (PortType XRF_PortInfo in XRF_PortInfoList)
                {
                    if (XRF_PortInfo.PortId == peer)
                    {
                        XRF_BaPortInfo = XRF_PortInfo;
                        break;
                    }
                }

                // A port matching PIdRef must exist; otherwise XRF_BaPortInfo is still null and
                // reading NwRef throws NullReferenceException.
                String XRF_BaPortName = XRF_BaPortInfo.NwRef;

                // The chosen port's NwRef names its interface: the first interface whose NwId
                // equals it is taken, and the result stays null when none matches.
                foreach (NwItfBaseT XRF_NwItfBaseInfo in XRF_NwItfBaseInfoList)
                {
                    if (XRF_NwItfBaseInfo.NwId == XRF_BaPortName)
                    {
                        XRF_BaNwItfBaseInfo = XRF_NwItfBaseInfo;
                        break;
                    }
                }

            }
            // Port and interface must agree in kind. Any other pairing, including a null from the
            // lookups, returns dat holding only DevIdent and BaDev.
            if (XRF_BaPortInfo is IPPortType && XRF_BaNwItfBaseInfo is NwItfLanT)
            {
                XRF_TSPortInfo = XRF_BaPortInfo as IPPortType;
                XRF_TSNwItfInfo = XRF_BaNwItfBaseInfo as NwItfLanT;
            }
            else if (XRF_BaPortInfo is MSTPPortType && XRF_BaNwItfBaseInfo is NwItfRS485T)
            {
                XRF_MSPortInfo = XRF_BaPortInfo as MSTPPortType;
                XRF_RSNwItfInfo = XRF_BaNwItfBaseInfo as NwItfRS485T;
            }
            else
            {
                return dat;
            }

            dat.SetBaNw(new BacnetNetwork());
            // Counts every port in the list, not only the chosen one, so it is at least one
            // whenever a port was chosen above.
            UInt32 numelem = (UInt32)c.BaNw.GetPortList().GetItems().Count;

            // The network kind is fixed at 0 and the port count at 1, matching the single port
            // copied below.
            dat.GetBaNw().SetNwKind(0);
            dat.GetBaNw().SetMaxPorts(1);

            dat.SetBaPar(new BacnetParameters());

            // The four basic parameters are always cast and copied; the three below are copied
            // only when their Specified flag is set, and otherwise the target keeps its defaults.
            dat.GetBaPar().SetMaxApdu((int)XRF_BaParameters.GetMaxApdu());
            dat.GetBaPar().SetApduTimeout((int)XRF_BaParameters.GetApduTimeout());
            dat.GetBaPar().SetRetries((int)XRF_BaParameters.GetRetries());
            dat.GetBaPar().SetSegmentationSupported((int)XRF_BaParameters.GetSegSupport());

            if (XRF_BaParameters.GetMaxSegAcceptedSpecified())
                dat.GetBaPar().SetMaxSegmentsAccepted((int)XRF_BaParameters.GetMaxSegAccepted());

            if (XRF_BaParameters.GetMaxWindowSpecified())
                dat.GetBaPar().SetMaxInfoFrames((int)XRF_BaParameters.GetMaxWindow());

            if (XRF_BaParameters.GetSegTimeoutSpecified())
                dat.GetBaPar().SetSegmentTimeout((int)XRF_BaParameters.GetSegTimeout());

            // IP branch: XRF_TSPortInfo is non-null only when the IP/LAN pairing matched above.
            if (numelem > 0 && XRF_TSPortInfo != null)
            {
                dat.SetBaPort(new BaPort());
                dat.GetBaPort().SetIpPort(new IPport());
                dat.GetBaPort().GetIpPort().SetPid(XRF_TSPortInfo.PortId);

                // Without a network number in the XML, the port gets 0.
                if (XRF_TSPortInfo.NwNbSpecified)
                    dat.GetBaPort().GetIpPort().SetNwNb((int)XRF_TSPortInfo.NwNb);
                else
                    dat.GetBaPort().GetIpPort().SetNwNb(0);

                dat.GetBaPort().GetIpPort().SetNwRef(XRF_TSPortInfo.NwRef);
                dat.GetBaPort().GetIpPort().SetUdpPort((int)XRF_TSPortInfo.GetUdpPort());

                // The BBMD text must split on ':' into exactly two non-empty parts. For example
                // "name:1234" gives IP "name" and port 1234, "name:abc" keeps IP "name" with the
                // fallback port 0xBAC0, and "name:" or "a:b:c" adds no foreign-device entry.
                if (!String.IsNullOrEmpty(XRF_TSPortInfo.GetForeignDevice().GetBbmd()))
                {
                    String[] fdtEntry = XRF_TSPortInfo.GetForeignDevice().GetBbmd().Split(new Char[] { ':' });
                    if (fdtEntry.Length == 2)
                    {
                        Boolean nonEmptyIPAndPort = true;
                        foreach (String str in fdtEntry)
                        {
                            if (str.Length == 0)
                                nonEmptyIPAndPort = false;
                        }

                        if (nonEmptyIPAndPort)
                        {
                            IPport ip = dat.GetBaPort().GetIpPort();

                            FDTEntry fe = new FDTEntry();
                            fe.SetIpAddr(fdtEntry[0]);
                            int port;
                            fe.SetPort(Int32.TryParse(fdtEntry[1], out port) ? port : 0xBAC0);
                            fe.SetTimeToLive((int)XRF_TSPortInfo.GetForeignDevice().GetTtl());

                            ip.SetFd(fe);

                        }
                    }
                }
            }

            if (numelem > 0 && XRF_TSNwItfInfo != null)
            {
                dat.SetNwItf(new NwItf());
                dat.GetNwItf().LanItf(new Lan());
                dat.GetNwItf().LanItf().SetNwId(XRF_TSNwItfInfo.NwId);
                dat.GetNwItf().LanItf().SetIpAddr(XRF_TSNwItfInfo.IpAddr);

                dat.GetNwItf().LanItf().SetIfMode((int)XRF_TSNwItfInfo.IfMode);

                // Netmask and gateway are copied only for interface mode 1; for any other mode
                // they stay unset.
                if (XRF_TSNwItfInfo.IfMode == 1)
                {
                    dat.GetNwItf().LanItf().SetNetmask(XRF_TSNwItfInfo.NetMask);
                    dat.GetNwItf().LanItf().SetGtWay(XRF_TSNwItfInfo.GtWay);
                }
                dat.GetNwItf().LanItf().SetNetworkType(XRF_TSNwItfInfo.Type);
            }

            // MS/TP branch: XRF_MSPortInfo is set together with XRF_RSNwItfInfo above, so it is
            // non-null here. This branch and the IP branch exclude each other, so BaPort and NwItf
            // are each set only once.
            if (numelem > 0 && XRF_RSNwItfInfo != null)
            {
                dat.SetBaPort(new BaPort());
                dat.GetBaPort().SetMstpPort(new MSTPport());

                dat.GetBaPort().GetMstpPort().Addr((int)XRF_MSPortInfo.Mstp.Address);
                dat.GetBaPort().GetMstpPort().NwNb((int)XRF_MSPortInfo.NwNb);

                // When MaxMaster is absent from the XML, 127 is used.
                if (XRF_MSPortInfo.Mstp.MaxMasterSpecified)
                    dat.GetBaPort().GetMstpPort().MaxMaster((int)XRF_MSPortInfo.Mstp.MaxMaster);
                else
                    dat.GetBaPort().GetMstpPort().MaxMaster(127);

                dat.SetNwItf(new NwItf());
                dat.GetNwItf().Rs485Itf(new Rs485());

                dat.GetNwItf().Rs485Itf().SetBaudRate((int)XRF_RSNwItfInfo.BaudRate);
                dat.GetNwItf().Rs485Itf().SetDeviceKind(XRF_RSNwItfInfo.Type);
            }

            // The IT node (SSL mode, HTTP and HTTPS ports, host name) is read only for schema
            // version 300 or later, and only when it is present.
            if (XRFSchemaVersion >= 300
                && c.ITNode != null)
            {
                ITNodeT XRF_IFCInfo = c.ITNode;

                dat.SetItNode(new ITNode());

                dat.GetItNode().SetSslMode((int)XRF_IFCInfo.GetSsl().SslMode);
                dat.GetItNode().SetHttpPort((int)XRF_IFCInfo.GetWebServer().Port);
                dat.GetItNode().SetHttpsPort((int)XRF_IFCInfo.GetSsl().Port);

                dat.GetItNode().SetHostName(XRF_IFCInfo.GetHostName());
            }

            // The time zone is copied whenever a TimeSet element exists, whatever the schema
            // version.
            if (c.TimeSet != null)
            {
                TimeSetT XRF_TimeSetInfo = c.TimeSet;
                dat.SetTimeSet(new TimeSet());

                dat.GetTimeSet().SetTimeZone(XRF_TimeSetInfo.TimeZone());
            }
        }
        return dat;
    }

    /// <summary>
    /// Each handler only copies the event's details into locals and returns, so deserialization
    /// continues past the unmapped content.
    /// </summary>
    void serializer_UnknownNode(Object sender, XmlNodeEventArgs e)
    {
        var stop = e.Name;
    }

    void serializer_UnknownAttribute(Object sender, XmlAttributeEventArgs e)
    {
        var stop = e.Attr.Name;
    }

    void serializer_UnknownElement(Object sender, XmlElementEventArgs e)
    {
        var stop = e.Element;
    }

    void serializer_UnreferencedObject(Object sender, UnreferencedObjectEventArgs e)
    {
        var stop = e.UnreferencedObject;
        var stop2 = e.UnreferencedId;
    }
}
