/*
 * Implements the BACnet/IP (IPv4) data link between an upper-layer client and a UDP driver that
 * the constructor creates by reflection and hands this instance as its callback. Received
 * datagrams enter DataIndication, which checks and strips the 4-octet BVLC header and then either
 * passes the NPDU to the client, answers BDT/FDT management requests, or, in BBMD mode, re-sends
 * broadcasts to BDT peers, registered foreign devices and the local subnet. Outgoing LPDUs go
 * through DataRequest, which prepends the header and reaches the driver only while the port status
 * is Connected. SetConfiguration selects BBMD or foreign-device mode before Start. In
 * foreign-device mode, ConnectRequest registers with a BBMD, and timers in a shared TimeoutPool
 * drive retries, re-registration and FDT expiry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;


namespace BACnetLpdu.BIPV4
{
  /**
	 * This class is the LPDU for the BACnet/IP v4.
	 */
  internal sealed class BACnet_LpduBipServiceImpl : IDataLayerBipService, IDataLayerService, ILpduBipDriverClientItf
  {
    /// <summary>
    /// BVLC function codes. EncodeBvlc writes the value as the second header octet, and DecodeBvlc
    /// casts that octet back without a range check, so unknown codes reach the default branch of
    /// DataIndication.
    /// </summary>
    private enum BACnet_BvlcFunction : byte
    {
      BvlcBvlcResult = 0,
      BvlcWriteBroadcastDistributionTable = 1,
      BvlcReadBroadcastDistributionTable = 2,
      BvlcReadBroadcastDistributionTableAck = 3,
      BvlcForwardedNpdu = 4,
      BvlcRegisterForeignDevice = 5,
      BvlcReadForeignDeviceTable = 6,
      BvlcReadForeignDeviceTableAck = 7,
      BvlcDeleteForeignDeviceTableEntry = 8,
      BvlcDistributeBroadcastToNetwork = 9,
      BvlcOriginalUnicastNpdu = 10,
      BvlcOriginalBroadcastNpdu = 11
    }
    /// <summary>
    /// First octet of every BVLC header. 0x81 is the BACnet/IP type octet, and DecodeBvlc drops any
    /// frame that starts with another value.
    /// </summary>
    private static readonly byte BvlcType = 0x81;
    /// <summary>
    /// Upper layer that receives delivered NPDUs through ToDataIndication; GetClientLpdu returns it
    /// unchanged.
    /// </summary>
    private readonly ILpduClientItf clientLpdu;
    private readonly Type myType;
    /// <summary>
    /// Slot in each LPDU's tag array that the ILpduDataItf GetTag/SetTag pair uses; tagsLength is
    /// one more so the slot always exists. With the public constructor the index is 0 and the
    /// length is 1.
    /// </summary>
    private readonly int tagsIndex;
    private readonly int tagsLength;
    /// <summary>
    /// Remote Write-BDT and Delete-FDT-Entry requests are appended here before sending.
    /// DataIndication looks only at element [0] when a BVLC-Result arrives and removes it, so
    /// results are matched to requests strictly in send order.
    /// </summary>
    private readonly List<ILpduDataItf> transactionQueue = new List<ILpduDataItf>();
    /// <summary>
    /// One pool holds three kinds of timer: FDT entry expiry (keyed by the BACnet_FdtElement), and
    /// the foreign-device retry and TTL timers (both keyed by this instance).
    /// </summary>
    private readonly ITimeoutPoolItf timeoutPool;
    /// <summary>
    /// Null until SetBbmdDeviceParams or the WriteBroadcastDistributionTable API creates it; it
    /// also owns the FDT (bdt.Fdt), so clearing it drops both tables.
    /// </summary>
    private BACnet_BdtTable bdt = null;
    /// <summary>
    /// This node's own BDT entry, created only in BBMD mode. IsBbmdUnicast and
    /// CheckIfSelfEntryPresent compare against it.
    /// </summary>
    private BdtEntry SelfBdtEntry { get; set; }
    private HashSet<BACnet_OctetString> MacAddressHashSet { get; set; }
    private UInt32 MaxFdtEntries { get; set; }
    private HashSet<BACnet_OctetString> SubnetHashSet { get; set; }
    private Bipv4DlConf Bipv4LocalDlConf { get; set; }
    private IDataLayerService driverLpdu = null;
    /// <summary>
    /// Subscribers added through OnExecuteDistributeBroadcastToNetworkAck; DataIndication calls it
    /// only for a Distribute-Broadcast-To-Network NAK.
    /// </summary>
    private ExecuteDistributeBroadcastToNetworkAck executeDistributeBroadcastToNetworkAck;
    /// <summary>
    /// Foreign-device registration state, created only by SetForeignDeviceParams; stays null in
    /// BBMD or plain mode.
    /// </summary>
    private BACnet_ForeignDevice fd;
    private PortStatus currentPortStatus;
    /// <summary>
    /// Counts registration retries against fd.RetryFd; reset on configuration and on every
    /// Register-Foreign-Device result.
    /// </summary>
    private int fdRetryCount;
    /// <summary>
    /// Read from the driver in SetConfiguration and used as the text mask of the self BDT entry.
    /// </summary>
    private IPAddress SubnetMask { get; set; }

    /// <summary>
    /// Tag length 0 gives tagsIndex 0 and tagsLength 1.
    /// </summary>
    public BACnet_LpduBipServiceImpl(ILpduClientItf aLpduclient) : this(aLpduclient, 0x00)
    {
    }

  /**
  * Constructor for the class. Initializes the BIPv4 LPDU.
  */
    private BACnet_LpduBipServiceImpl(ILpduClientItf aClientLpdu, int aTagsLength)
    {
      timeoutPool = new TimeoutPool();
      this.clientLpdu = aClientLpdu;
      this.tagsIndex = aTagsLength;
      this.tagsLength = aTagsLength + 1;

      // The driver type is resolved by name through XerReader, and it must have a constructor
      // taking ILpduBipDriverClientItf. Passing this instance lets the driver call back into
      // DataIndication, ConnectConfirm and NewIncomingLpdu.
      var xerReader = new BACnetAppFwk.XerReader();
      this.myType = xerReader.ReadXerType("BACnetLpdu.BIPV4.BACnet_LpduBipDriverImpl", "BACnetLpdu");
      var constructorInfo = myType.GetConstructor(new Type[] { typeof(ILpduBipDriverClientItf) });
      if (constructorInfo == null)
      {
        throw new Exception("Missing constructor");
      }

      // The as-cast yields null if the created object is not an IDataLayerService; Start returns
      // early when driverLpdu is null.
      IDataLayerService itf = constructorInfo.Invoke(new object[] { this }) as IDataLayerService;
      this.SetDriverLpdu(itf);
    }

    /**
     * Provides the port status.
     */
    private PortStatus PortStatus
    {
      get
      {
        // Backing value for every port-state decision: VerifyAndSendDataRequest,
        // ExecuteIoControlRequest and DataIndication all branch on it.
        return this.currentPortStatus;
      }
      set
      {
        // The status is mirrored into the stored configuration, so clones returned by
        // GetConfiguration report it. Bipv4LocalDlConf must already be set when this setter runs.
        this.currentPortStatus = value;
        this.Bipv4LocalDlConf.Status = value;
        if (value == PortStatus.FdConnectionFailed)
        {
          // Entering FdConnectionFailed stops the port. Stop's DisconnectRequest then returns
          // early because of this status, so no Delete-FDT-Entry is sent before the driver stops.
          this.Stop();
        }
      }
    }

    /**
     * LPDU API function invoked eventually by the driver when the reply to
     * a connect fequest has been received.
     */
    public void ConnectConfirm(IDataLayerService aLpduService, bool aStatus)
    {
      // The driver reports whether its socket is bound; a foreign device registers only on a
      // bound port (ConnectRequest).
      this.PortStatus = aStatus ? PortStatus.Connected : PortStatus.PortBindFailed;
    }

    /**
     * LPDU API function invoked eventually by the driver when a connect
     * has been received on the DataLink.
     */
    public bool ConnectIndication(IDataLayerService aLpduService, byte[] aPassword)
    {
      // Incoming connections are always refused.
      return false;
    }

    /**
     * LPDU API function invoked by the driver when Data has been received on the data link.
		 *
		 * If necessary, the BVLC is decoded and BVLC messages are generated if necessary. If the NPDU must be
		 * delivered to the NSAP, it is transmitted via the ToDataIndication API function
     */
    public void DataIndication(ILpduDataItf aIncomingLpdu)
    {
      // The driver builds incoming LPDUs through NewIncomingLpdu, so the cast holds for
      // driver-delivered data.
      BACnet_LpduBipDataImpl incomingLpdu = (BACnet_LpduBipDataImpl)aIncomingLpdu;

      // On success the 4 header octets are consumed and the function code is stored on the LPDU;
      // malformed frames are dropped without any reply.
      if (!this.DecodeBvlc(incomingLpdu))
      {
        return;
      }

      // Only the oldest pending request is considered; with an empty queue, Remove(null) below
      // just returns false.
      var persistentLpdu = this.transactionQueue.Count > 0 ? this.transactionQueue[0] : null;
      var buffer = aIncomingLpdu.GetBuffer();
      switch (incomingLpdu.GetBvlCfunction())
      {
        /** The BVLC-result message only exits on the BACnet/IP service */
        case BACnet_BvlcFunction.BvlcBvlcResult:
          // The result code is the 2-octet unsigned payload that follows the header.
          BACnet_BvlcResultCode resultCode = (BACnet_BvlcResultCode)(UInt16)buffer.ShiftUnsgndIntgr(2);
          this.transactionQueue.Remove(persistentLpdu);
          switch (resultCode)
          {
            case BACnet_BvlcResultCode.Success:
              // A Success that arrives while registration is in progress is taken as the
              // Register-Foreign-Device answer. That handler may switch the status to Connected,
              // in which case the Connected check below also runs for the same message.
              if (PortStatus == PortStatus.PortInProgress)
              {
                this.DoExecuteRegisterForeignDeviceAck(incomingLpdu, resultCode);
              }
              if (PortStatus == PortStatus.Connected)
              {
                // The result answers the request that is pending (Write-BDT, Delete-FDT-Entry),
                // else the foreign device's own delete.
                if (persistentLpdu is BACnet_LpduBipDataWriteBroadcastDistributionTableImpl pendingWrite)
                  pendingWrite.executeWriteBroadcastDistributionTableAck(resultCode);
                else if (persistentLpdu is BACnet_LpduBipDataDeleteForeignDeviceTableEntryImpl pendingDelete)
                  pendingDelete.executeDeleteForeignDeviceTableEntryAck(resultCode);
                else
                  this.DoExecuteDeleteForeignDeviceEntryAck(resultCode);
              }
              // Success in any other port status is ignored.
              break;

            case BACnet_BvlcResultCode.WriteBroadcastDistributionTableNak:
              // A Write-BDT NAK goes straight to the local handler, not to the pending request's
              // delegate.
              this.DoExecuteWriteBroadcastDistributionTableAck(resultCode);
              break;

            case BACnet_BvlcResultCode.ReadBroadcastDistributionTableNak:
              // Entries are null here; the handler only reads them when the code is Success.
              this.DoExecuteReadBroadcastDistributionTableAck(resultCode, null);
              break;

            case BACnet_BvlcResultCode.RegisterForeignDeviceNak:
              // A register NAK is handled in any port status; with RetryFd 0 it keeps the port in
              // progress, otherwise the port fails.
              this.DoExecuteRegisterForeignDeviceAck(incomingLpdu, resultCode);
              break;

            case BACnet_BvlcResultCode.ReadForeignDeviceTableNak:
              this.DoExecuteReadForeignDeviceTableAck(resultCode, null);
              break;

            case BACnet_BvlcResultCode.DeleteForeignDeviceTableEntryNak:
              this.DoExecuteDeleteForeignDeviceTableEntryAck(resultCode);
              break;

            case BACnet_BvlcResultCode.DistributeBroadcastToNetworkNak:
              if (this.executeDistributeBroadcastToNetworkAck != null)
              {
                this.executeDistributeBroadcastToNetworkAck(resultCode);
              }
              break;
          }
          // BVLC-Result messages are consumed here and never reach the client.
          return;
        /** Write Broadcast Distribution Table */
        case BACnet_BvlcFunction.BvlcWriteBroadcastDistributionTable:
          {
            // NAK is the default; it is replaced only when this node is a BBMD with a table and
            // the payload parses completely.
            BACnet_BvlcResultCode writeBdtResultCode = BACnet_BvlcResultCode.WriteBroadcastDistributionTableNak;
            if (Bipv4LocalDlConf.IsBbmd && this.bdt != null)
            {
              //do not support bdt entry lengths other than the specified 10
              var bdtList = new BACnet_BdtElement[(buffer.GetLength() / 10)];
              // Each entry is 10 octets: a 6-octet address plus port, then a 4-octet mask. Integer
              // division drops a partial tail; for example, 25 octets give 2 entries with 5 octets
              // left over.
              for (int i = 0; i < bdtList.Length; i++)
              {
                var addressBbmd = buffer.ShiftOctetString((int)AddressSize.Ipv4AndPort);
                var subnetMask = buffer.ShiftOctetString((int)AddressSize.SubnetMask);
                var bdtEntry = new BACnet_BdtElement(addressBbmd, subnetMask);
                bdtList[i] = bdtEntry;
              }

              var sendBackBdt = false; //update 135.1 11.2.1 to send back bvlcResultCode if unable to write
              // Any left-over octets mean a malformed table, so the write is skipped and the NAK
              // stands.
              if (buffer.GetLength() == 0)
              {
                sendBackBdt = true;
              }
              if (sendBackBdt)
              {
                // The write is accepted only if the new table contains this node's own entry (see
                // PopulateLocalBdtTable); otherwise the result stays NAK.
                writeBdtResultCode = PopulateLocalBdtTable(bdtList);
              }
            }

            // The result LPDU copies the request's peer address, so the reply goes back to the
            // sender.
            aIncomingLpdu = new BACnet_LpduBipDataBvlcResultImpl(incomingLpdu, writeBdtResultCode);
            this.DataRequest(aIncomingLpdu);
            return;
          }

        /** Read Broadcast Distribution Table */
        case BACnet_BvlcFunction.BvlcReadBroadcastDistributionTable:
          {
            // Read-BDT is answered with a NAK unless this node is a BBMD holding a table.
            if (!Bipv4LocalDlConf.IsBbmd || bdt == null)
            {
              aIncomingLpdu = new BACnet_LpduBipDataBvlcResultImpl(
                incomingLpdu, BACnet_BvlcResultCode.ReadBroadcastDistributionTableNak);
            }
            else
            {
              // The ACK carries every entry, this node's own entry included.
              aIncomingLpdu = new BACnet_LpduBipDataReadBroadcastDistributionTableAckImpl(
                incomingLpdu, this.bdt.entriesBdt.ToArray());
            }

            this.DataRequest(aIncomingLpdu);
            return;
          }

        /** Read Broadcast Distribution Table ACK returned by bbmd BACnet/IP */
        case BACnet_BvlcFunction.BvlcReadBroadcastDistributionTableAck:
          // An empty ACK produces no callback.
          if (buffer.GetLength() > 0)
          {
            var readBdtResultCode = BACnet_BvlcResultCode.Success;
            // A trailing partial entry turns the result into a NAK; in that case nothing is
            // reported to the requester.
            var receivedBdtEntries = new BACnetBdtEntry[buffer.GetLength() / 10]; //fixed length of 10
            for (int i = 0; i < receivedBdtEntries.Length; i++)
            {
              BACnetBdtEntry receivedEntry = new BACnetBdtEntry
              {
                AddressBbmd = buffer.ShiftOctetString((int)AddressSize.Ipv4AndPort),
                SubnetMask =  buffer.ShiftOctetString((int)AddressSize.SubnetMask)
              };
              // Each parsed entry records which BBMD sent the table, and
              // DoExecuteReadBroadcastDistributionTableAck passes this on.
              receivedEntry.peerBbmdAddress = new Address(incomingLpdu.GetPeerMacAddress());
              receivedBdtEntries[i] = receivedEntry;
            }
            if (buffer.GetLength() != 0)
            {
              readBdtResultCode = BACnet_BvlcResultCode.ReadBroadcastDistributionTableNak;
            }
            if (readBdtResultCode == BACnet_BvlcResultCode.Success)
            {
              this.DoExecuteReadBroadcastDistributionTableAck(readBdtResultCode,receivedBdtEntries);
            }
          }
          return;

        /** Forwarded NPDU service request received */
        case BACnet_BvlcFunction.BvlcForwardedNpdu:
          // A Forwarded-NPDU starts with the 6-octet address of the node that originated the
          // broadcast; shifting it leaves only the NPDU in the buffer.
          BACnet_OctetString originatingNodeAddress = incomingLpdu.GetBuffer().ShiftOctetString((int)AddressSize.Ipv4AndPort);
          // A null return means the frame was rejected (a foreign device receiving from a BBMD
          // other than its own, or while not connected) and is dropped.
          incomingLpdu = this.GenerateForwardedNpduPacket(incomingLpdu, originatingNodeAddress);
          if (incomingLpdu == null)
          {
            return;
          }
          this.ToDataIndication(incomingLpdu);
          return;

        /** Register a foreign device (BBMD must have Foreign Device Table on)*/
        case BACnet_BvlcFunction.BvlcRegisterForeignDevice:
          // The registering device is identified by the UDP source address, not by anything in the
          // payload.
          BACnet_OctetString remoteFdAddress = incomingLpdu.GetPeerMacAddress();
          BACnet_BvlcResultCode registerFdResultCode = BACnet_BvlcResultCode.RegisterForeignDeviceNak;
          if (Bipv4LocalDlConf.Bbmd != null && Bipv4LocalDlConf.Bbmd.IsFdtPresent && bdt.Fdt != null)
          {
            // The payload must be exactly the 2-octet time-to-live; any other length is answered
            // with a NAK.
            if (buffer.GetLength() == 2)
            {
              UInt16 requestedTimeToLive = (UInt16)buffer.ShiftUnsgndIntgr(2);
              BACnet_FdtElement matchedEntry = null;
              // Add or confirm registration in FDT.
              for (int i = 0; i < bdt.Fdt.EntriesFdt.Count; i++)
              {
                // A device that is already registered only has its time-to-live refreshed, so
                // repeated registrations never create duplicate entries.
                if (bdt.Fdt.EntriesFdt[i].AddressFd.Equals(remoteFdAddress))
                {
                  matchedEntry = bdt.Fdt.EntriesFdt[i];
                  matchedEntry.TimeToLive = requestedTimeToLive;
                  registerFdResultCode = BACnet_BvlcResultCode.Success;
                  break;
                }
              }
              //If the address sent is not currently in our BBMD FDT then we add it
              if (registerFdResultCode != BACnet_BvlcResultCode.Success)
              {
                // ASHRAE spec clause 9.4.2 added check for number of supported entries in FDT.
                if (bdt.Fdt.EntriesFdt.Count < bdt.Fdt.MaxEntriesFdt.GetValueOrDefault((uint)(bdt.Fdt.EntriesFdt.Count + 1)))
                {
                  // This point is reached only when the capacity check passed. A null
                  // MaxEntriesFdt defaults to Count + 1, so there is no limit; with a maximum of 2
                  // and two entries present, a new device gets a NAK.
                  TimeoutCallback timeoutCallback = this.TimeoutFdt;
                  // The element carries TimeoutFdt, which removes it from the FDT when its timer
                  // fires.
                  matchedEntry = new BACnet_FdtElement(remoteFdAddress, requestedTimeToLive, timeoutCallback);
                  bdt.Fdt.EntriesFdt.Add(matchedEntry);
                  registerFdResultCode = BACnet_BvlcResultCode.Success;
                }
              }
              if (registerFdResultCode == BACnet_BvlcResultCode.Success)
              {
                if (matchedEntry != null)
                {
                  // The old timer is removed first so a renewal does not leave a second timer
                  // running. The new period is the requested TTL plus 30 seconds, in milliseconds;
                  // for example, a TTL of 60 gives (60 + 30) * 1000 = 90000 ms.
                  timeoutPool.RemoveTimeout((object)matchedEntry);
                  timeoutPool.AddTimeout(matchedEntry.Timeout, (object)matchedEntry, (int)((requestedTimeToLive + 30) * 1000));
                }
              }
            }
          }
		  //Respond with the result
          aIncomingLpdu = new BACnet_LpduBipDataBvlcResultImpl(incomingLpdu, registerFdResultCode);
          // A result is always returned: Success, or the NAK set at the start of this case.
          this.DataRequest(aIncomingLpdu);
          return;

        /** Read Foreign Device Table */
        case BACnet_BvlcFunction.BvlcReadForeignDeviceTable:
          {
            // Read-FDT is answered with a NAK unless a BBMD with an FDT is configured.
            if (Bipv4LocalDlConf.Bbmd == null ||
              !Bipv4LocalDlConf.Bbmd.IsFdtPresent || bdt.Fdt == null)
            {
              aIncomingLpdu = new BACnet_LpduBipDataBvlcResultImpl(incomingLpdu,
                BACnet_BvlcResultCode.ReadForeignDeviceTableNak);
            }
            else
            {
              // The ACK constructor reads each entry's remaining time from this instance's timeout
              // pool.
              aIncomingLpdu = new BACnet_LpduBipDataReadForeignDeviceTableAckImpl(incomingLpdu, this.bdt.Fdt.EntriesFdt.ToArray());
            }
            this.DataRequest(aIncomingLpdu);
            return;
          }

        /** Read Foreign Device Table ACK returned by bbmd BACnet/IP */
        case BACnet_BvlcFunction.BvlcReadForeignDeviceTableAck:
          {
            BACnet_LpduBipDataReadForeignDeviceTableImpl lpdu = persistentLpdu as BACnet_LpduBipDataReadForeignDeviceTableImpl;

            // An empty table (no foreign device registered) is an answer too.
            {
              var readFdtResultCode = BACnet_BvlcResultCode.Success;
              // Each FDT entry is 10 octets: a 6-octet address, a 2-octet time-to-live and a
              // 2-octet remaining time. Left-over octets make the answer a NAK, and nothing is
              // reported.
              var receivedFdtEntries = new BACnetFdtEntry[buffer.GetLength() / 10]; //fixed length of 10
              for (int i = 0; i < receivedFdtEntries.Length; i++)
              {
                BACnetFdtEntry receivedEntry = new BACnetFdtEntry
                {
                  AddressFd = buffer.ShiftOctetString((int)AddressSize.Ipv4AndPort),
                  TimeToLive = (ushort)buffer.ShiftUnsgndIntgr(2),
                  RemainingTime = (ushort)buffer.ShiftUnsgndIntgr(2)
                };
                // Entries record the BBMD that answered, which is passed on as AddressOfPeerBbmd.
                receivedEntry.peerBbmdAddress = new Address(incomingLpdu.GetPeerMacAddress());
                receivedFdtEntries[i] = receivedEntry;
              }
              if (buffer.GetLength() != 0)
              {
                readFdtResultCode = BACnet_BvlcResultCode.ReadForeignDeviceTableNak;
              }
              if (readFdtResultCode == BACnet_BvlcResultCode.Success)
              {
                this.DoExecuteReadForeignDeviceTableAck(readFdtResultCode,receivedFdtEntries);
              }
            }

            return;
          }

        /** Requesting the bbmd delete FD entry from FDT */
        case BACnet_BvlcFunction.BvlcDeleteForeignDeviceTableEntry:
          {
            BACnet_BvlcResultCode deleteFdResultCode = BACnet_BvlcResultCode.DeleteForeignDeviceTableEntryNak;
            if (Bipv4LocalDlConf.Bbmd != null && Bipv4LocalDlConf.Bbmd.IsFdtPresent && bdt.Fdt != null)
            {
              // The payload must be exactly one 6-octet address; other lengths keep the NAK.
              if (buffer.GetLength() == (int)AddressSize.Ipv4AndPort)
              {
                BACnet_OctetString fdEntryAddress = buffer.ShiftOctetString((int)AddressSize.Ipv4AndPort);
                deleteFdResultCode = this.DeleteFdtEntry(fdEntryAddress);
              }
            }
            aIncomingLpdu = new BACnet_LpduBipDataBvlcResultImpl(incomingLpdu, deleteFdResultCode);
            this.DataRequest(aIncomingLpdu);
            return;
          }

        /* Distribute-Broadcast-To-Network from a registered foreign device */
        case BACnet_BvlcFunction.BvlcDistributeBroadcastToNetwork:
          BACnet_OctetString peerMacAddress = incomingLpdu.GetPeerMacAddress();
          // 15.7.5
          if (Bipv4LocalDlConf.IsBbmd && this.IsAddressPresentInFdt(peerMacAddress))
          {
            // For a registered foreign device, the BBMD re-sends the NPDU as a Forwarded-NPDU with
            // the device as originator: to the local subnet, to every BDT peer and to the other
            // FDT entries. It then delivers the NPDU locally.
            this.BroadcastOnLocalSubnet(incomingLpdu, peerMacAddress);
            this.RequestForBdt(incomingLpdu, peerMacAddress);
            this.RequestForFdt(incomingLpdu, peerMacAddress);
            // Delivered upward flagged as a broadcast, with the foreign device's address as the
            // peer.
            incomingLpdu.SetPeerAddress(incomingLpdu.GetPeerMacAddress(), true);
            this.ToDataIndication(incomingLpdu);
            return;
          }
          //NAK
          aIncomingLpdu = new BACnet_LpduBipDataBvlcResultImpl(incomingLpdu,
            BACnet_BvlcResultCode.DistributeBroadcastToNetworkNak);
          // A sender that is not in the FDT, or a node that is not a BBMD, gets a NAK.
          this.DataRequest(aIncomingLpdu);
          return;

        /* The received BACnet/IP message is packaged as a unicast BACnet NPDU */
        case BACnet_BvlcFunction.BvlcOriginalUnicastNpdu:
          // Unicast NPDUs are delivered as they are; the peer address is already the UDP sender.
          this.ToDataIndication(incomingLpdu);
          return;

        /* The Received BACnet/IP message is a packaged as a broadcast BACnet NPDU */
        case BACnet_BvlcFunction.BvlcOriginalBroadcastNpdu:
          {
            BACnet_OctetString remoteAddress = incomingLpdu.GetPeerMacAddress();
            // Both forwarders return at once when there is no BDT or FDT, so on a node without
            // tables this step sends nothing.
            this.RequestForBdt(incomingLpdu, remoteAddress);
            this.RequestForFdt(incomingLpdu, remoteAddress);
            // A foreign device drops local Original-Broadcasts here; it accepts broadcasts only on
            // the Forwarded-NPDU path, which checks that they come from its BBMD.
            if (Bipv4LocalDlConf.IsFd)
            {
              return;
            }

            // Marked as a broadcast before delivery so the client can tell it apart from unicast
            // traffic.
            incomingLpdu.SetPeerAddress(incomingLpdu.GetPeerMacAddress(), true);
            this.ToDataIndication(incomingLpdu);
            return;
          }

        default:
          /* Should never pass through here */
          return;
      }
    }

    /**
     * LPDU API function invoked eventually by the driver when the reply to
     * a disconnect fequest has been received.
     */
    public void DisconnectConfirm(IDataLayerService aLpduService)
    {
    }

    /**
     * LPDU API function invoked eventually by the driver when a disconnect
     * has been received on the DataLink.
     */
    public void DisconnectIndication(IDataLayerService aLpduService, DisconnectReason aReason)
    {
    }

    /**
     * Provides the datalink configuration instance.
     * <returns> Clone of bipv4 datalink configuration instance.</returns>
     */
    public BACnet_DataLink GetConfiguration()
    {
      // Before SetConfiguration this field is null and the call throws. Callers get a clone rather
      // than the live configuration object.
      var currentDlConf = this.Bipv4LocalDlConf;
      return (BACnet_DataLink)currentDlConf.Clone();
    }

    /**
    * Abstract request for creating new outgoing LPDU.
    * 
    * @param peerAddress Recepient BACnet Address of type <code>byte[]<code>
    * @return BACnet LPDU instance.
    */
    ILpduDataItf IDataLayerService.NewOutgoingLpdu(BACnet_OctetString aPeerAddress)
    {
      // A null function lets the LPDU constructor choose: Original-Broadcast for an empty peer
      // address, Original-Unicast otherwise.
      BACnet_LpduBipDataImpl outgoingLpdu = new BACnet_LpduBipDataImpl(this, aPeerAddress, null);
      return outgoingLpdu;
    }

    /**
     * LPDU API function invoked eventually by a NSAP to transmit LPDU to remote LM.
     * 
     * The BVLC is decoded and BVLC messages (Lpdu messages internally) are generated if necessary. If the NPDU must be
     * transmited to a remote NSAP, it is transmitted by the driver via the DataRequest API function
     */
    FenreTecStatus IDataLayerService.DataRequest(ILpduDataItf aOutgoingLpdu)
    {
      return DataRequest(aOutgoingLpdu);
    }

    void IDataLayerService.ConnectRequest(string aDestinationAddress, byte[] aPassword)
    {
      // The driver connect always runs first, with no arguments, so the socket is opened even when
      // no BBMD address is given.
      this.driverLpdu.ConnectRequest(null, null);
      if (aDestinationAddress == null)
      {
        return;
      }

      // The destination string is parsed into the 6-octet address-plus-port form used everywhere
      // else.
      BACnet_OctetString addressBbmd = BACnet_LpduBipDriverImpl.ParseMacAddress(aDestinationAddress);
      this.ConnectRequest(addressBbmd);
    }

    void IDataLayerService.DisconnectRequest(DisconnectReason aReason)
    {
      this.DisconnectRequest();
    }

    BACnet_OctetString IDataLayerService.GetLocalMacAddress()
    {
      return this.driverLpdu.GetLocalMacAddress();
    }

    BACnet_OctetString IDataLayerService.GetLocalBroadcastMacAddress()
    {
      // Always throws; the driver's broadcast address is read directly by BroadcastOnLocalSubnet
      // instead.
      throw new Exception("The method or operation is not implemented.");
    }

    /// <summary>
    /// Called by the timeout pool with the expired element. The null-conditionals tolerate a table
    /// that was dropped by reconfiguration before the timer fired.
    /// </summary>
    public void TimeoutFdt(object aElementFdt)
    {
      var element = aElementFdt as BACnet_FdtElement;
      this.bdt?.Fdt?.EntriesFdt.Remove(element);
    }
    public void FdRetryTimeout(object aServiceLpdu)
    {
      // The pool passes back the object registered with the timer; ConnectRequest registers this
      // instance.
      var serviceLpdu = aServiceLpdu as BACnet_LpduBipServiceImpl;
     
      if (serviceLpdu == null)
      {
        return;
      }

      serviceLpdu.FdRequestTimeout();
    }
    private void FdRequestTimeout()
    {
      // The fired retry timer is removed before any new attempt, so ConnectRequest can arm a fresh
      // one.
      this.timeoutPool.RemoveTimeout(this);
      // With RetryFd 3, the timeouts after the first send retry three times (the count reaches 3).
      // Each retry re-arms the timer because 3 < RetryFd + 1, so the next timeout falls through to
      // failure.
      if (this.fdRetryCount < this.fd.RetryFd)
      {
        this.PortStatus = PortStatus.PortInProgress;
        this.Bipv4LocalDlConf.Status = PortStatus.PortInProgress;
        this.fdRetryCount++;
        this.ConnectRequest(this.fd.TargetBbmd);
        return;
      }

      // RetryFd 0 means retry forever: the count stays 0, so ConnectRequest re-arms the timer on
      // every attempt.
      if (this.fd.RetryFd == 0) //always retry
      {
        this.PortStatus = PortStatus.PortInProgress;
        this.Bipv4LocalDlConf.Status = PortStatus.PortInProgress;
        this.ConnectRequest(this.fd.TargetBbmd);
      }
      else
      {
        // The PortStatus setter stops the port on this value.
        this.PortStatus = PortStatus.FdConnectionFailed;
        this.Bipv4LocalDlConf.Status = PortStatus.FdConnectionFailed;
      }
    }
    BACnet_OctetString IDataLayerService.GetPeerMacAddress()
    {
      // Null until a registration is confirmed, and cleared again by DisconnectRequest.
      return this.fd?.RemoteBbmd;
    }

    /**
     * It provides the client of this LPDU.
     * 
     * @param None
     * @return LPDU client instance.
     */
    ILpduClientItf IDataLayerService.GetClientLpdu()
    {
      return this.clientLpdu;
    }

    void IDataLayerService.RegisterLocalDevice(AbstractLocalDevice aLocalDevice)
    {
      this.driverLpdu.RegisterLocalDevice(aLocalDevice);
    }

    private void BroadcastOnLocalSubnet(BACnet_LpduBipDataImpl incomingLpdu, BACnet_OctetString remoteAddress)
    {
      //incomingLpdu is sent directly to subnet broadcast (c.10 M). 
      //Operate as described in 135.1 6.4.5.2(2) while substituting local broadcast with subnet broadcast address in final steps	  
      BACnet_LpduBipDataImpl outgoingLPDU = new BACnet_LpduBipDataImpl(incomingLpdu);
      // The peer becomes the driver's local broadcast address, and the copy shares the incoming
      // buffer.
      outgoingLPDU.SetPeerAddress(driverLpdu.GetLocalBroadcastMacAddress(), true);
      // Wrapping as a Forwarded-NPDU puts the originating address in front of the NPDU bytes.
      ILpduDataItf aIncomingLpdu = new BACnet_LpduBipDataForwardedNpduImpl(outgoingLPDU, remoteAddress);
      this.DataRequest(aIncomingLpdu);
    }

    uint IDataLayerService.GetTimeout()
    {
      // This value becomes the 2-octet time-to-live in Register-Foreign-Device; it is 0 when no
      // foreign device is configured.
      return (uint)(this.fd != null ? this.fd.FdTtl : 0);
    }
    public void FdTtlTimeout(object aServiceLpdu)
    {
      // TTL timer callback armed by DoExecuteRegisterForeignDeviceAck. It re-registers with the
      // current BBMD to renew the entry, and does nothing once DisconnectRequest has cleared
      // RemoteBbmd.
      var serviceLpdu = aServiceLpdu as BACnet_LpduBipServiceImpl;
      if (serviceLpdu == null || serviceLpdu.fd.RemoteBbmd == null)
      {
        return;
      }
      serviceLpdu.ConnectRequest(serviceLpdu.fd.RemoteBbmd);
    }

    void IDataLayerService.SetTimeout(uint aTimeout)
    {
      // Needs a configured foreign device. The value is stored as 16 bits, the size of the
      // time-to-live field.
      this.fd.FdTtl = (ushort)aTimeout;
    }
    Nullable<int> IDataLayerBipService.GetMaxEntriesBdt()
    {
      // Both accessors need the BDT to exist.
      return this.bdt.MaxEntriesBdt;
    }

    void IDataLayerBipService.SetMaxEntriesBdt(Nullable<int> aMaxEntriesBdt)
    {
      this.bdt.MaxEntriesBdt = aMaxEntriesBdt;
    }

    bool IDataLayerBipService.WriteBroadcastDistributionTable(BACnetBdtEntry[] aBdtEntries)
    {
      // A null table removes the whole BDT, and with it the FDT it holds.
      if (aBdtEntries == null)
      {
        this.bdt = null;
        return true;
      }

      if (this.bdt == null)
      {
        this.bdt = new BACnet_BdtTable();
      }

      BACnet_BdtElement[] bdtValues = new BACnet_BdtElement[aBdtEntries.Length];
      for (int i = 0; i < bdtValues.Length; i++)
      {
        // Entries must be 6-octet addresses and 4-octet masks. The first bad entry returns false
        // before the stored entries are replaced.
        if (aBdtEntries[i].AddressBbmd.GetLength() != 6)
        {
          return false;
        }
        if (aBdtEntries[i].SubnetMask.GetLength() != 4)
        {
          return false;
        }
        var bdtValue = new BACnet_BdtElement(aBdtEntries[i].AddressBbmd, aBdtEntries[i].SubnetMask);
        bdtValues[i] = bdtValue;
      }
      // A null maximum defaults to the array's own length, which means no limit. Unlike
      // PopulateLocalBdtTable, this path does not require the self entry.
      if (bdtValues.Length > this.bdt.MaxEntriesBdt.GetValueOrDefault(bdtValues.Length))
      {
        return false;
      }
      this.bdt.entriesBdt = new List<BACnet_BdtElement>(bdtValues);
      return true;
    }

    BACnetBdtEntry[] IDataLayerBipService.ReadBroadcastDistributionTable()
    {
      // Null means no BDT, which is different from an empty table.
      if (this.bdt == null)
      {
        return null;
      }

      BACnetBdtEntry[] aBdtEntries = new BACnetBdtEntry[this.bdt.entriesBdt.Count];
      for (int i = 0; i < aBdtEntries.Length; i++)
      {
        var dtEntry = new BACnetBdtEntry
        {
          AddressBbmd = this.bdt.entriesBdt[i].AddressBbmd,
          SubnetMask = this.bdt.entriesBdt[i].SubnetMask
        };
        aBdtEntries[i] = dtEntry;
      }

      return aBdtEntries;
    }

    Nullable<uint> IDataLayerBipService.GetMaxEntriesFdt()
    {
      // Needs the BDT to exist.
      return this.bdt.Fdt.MaxEntriesFdt;
    }

    void IDataLayerBipService.SetMaxEntriesFdt(Nullable<uint> aMaxEntriesFdt)
    {
      // A null maximum removes the FDT. A value only creates a table when none exists, so an
      // existing FDT keeps its old maximum.
      if (!aMaxEntriesFdt.HasValue)
      {
        this.bdt.Fdt = null;
        return;
      }

      if (this.bdt.Fdt == null)
      {
        this.bdt.Fdt = new BACnet_FdtTable(aMaxEntriesFdt);
      }
    }

    BACnetFdtEntry[] IDataLayerBipService.ReadForeignDeviceTable()
    {
      // Returns null when there is no FDT; the BDT itself must exist.
      if (this.bdt.Fdt == null)
      {
        return null;
      }

      var fdtEntries = new BACnetFdtEntry[this.bdt.Fdt.EntriesFdt.Count];
      for (int i = 0; i < fdtEntries.Length; i++)
      {
        var fdtEntry = new BACnetFdtEntry
        {
          AddressFd = this.bdt.Fdt.EntriesFdt[i].AddressFd,
          TimeToLive = this.bdt.Fdt.EntriesFdt[i].TimeToLive
        };
        // The pool's remaining time is divided by 1000 into seconds; for example, 45500 gives 45.
        // It is then stored in 16 bits.
        uint remainingTime = this.timeoutPool.GetRemainingTime(this.bdt.Fdt.EntriesFdt[i].Timeout, this.bdt.Fdt.EntriesFdt[i]) / 1000;
        if (remainingTime < 0)
        {
          remainingTime = 0;
        }
        fdtEntry.RemainingTime = (UInt16)remainingTime;
        fdtEntries[i] = fdtEntry;
      }

      return fdtEntries;
    }

    bool IDataLayerBipService.DeleteForeignDeviceEntry(BACnet_OctetString aForeignDeviceAddress)
    {
      //if NULL delete FDT for Everyone
      if (aForeignDeviceAddress == null)
      {
        this.bdt.Fdt = null;
        return true;
      }
      // An empty address replaces the FDT with a new table built with 0, and returns false when no
      // BDT exists.
      if (aForeignDeviceAddress.GetLength() == 0)
      { 
        if (this.bdt == null)
        {
          return false;
        }
        this.bdt.Fdt = new BACnet_FdtTable(0);
        return true;
      } 

      if (this.bdt.Fdt == null)
      {
        return false;
      }

      foreach (var fdtEntry in this.bdt.Fdt.EntriesFdt)
      {
        if (!fdtEntry.AddressFd.Equals(aForeignDeviceAddress))
        {
          continue;
        }
        // Returns right after the removal, because continuing a foreach over a List that was just
        // modified would throw.
        this.bdt.Fdt.EntriesFdt.Remove(fdtEntry);
        return true;
      }

      return false;
    }

    BACnet_OctetString IDataLayerBipService.GetAddressBbmd()
    {
      // Needs a configured foreign device.
      return this.fd.TargetBbmd;
    }

    ILpduBipDataWriteBroadcastDistributionTableItf IDataLayerBipService.NewWriteBroadcastDistributionTable(
      BACnet_OctetString aAddressBbmd, BACnetBdtEntry[] aBdtEntries)
    {
      // The factories only build and fill the request LPDU; nothing is sent until it is passed to
      // DataRequest.
      return new BACnet_LpduBipDataWriteBroadcastDistributionTableImpl(this, aAddressBbmd, aBdtEntries);
    }

    ILpduBipDataReadBroadcastDistributionTableItf IDataLayerBipService.NewReadBroadcastDistributionTable(
      BACnet_OctetString aAddressBbmd)
    {
      return new BACnet_LpduBipDataReadBroadcastDistributionTableImpl(this, aAddressBbmd);
    }

    ILpduBipDataReadForeignDeviceTableItf IDataLayerBipService.NewReadForeignDeviceTable(
      BACnet_OctetString aAddressBbmd)
    {
      return new BACnet_LpduBipDataReadForeignDeviceTableImpl(this, aAddressBbmd);
    }

    ILpduBipDataDeleteForeignDeviceTableEntryItf IDataLayerBipService.NewDeleteForeignDeviceTableEntry(
      BACnet_OctetString aAddressBbmd, BACnet_OctetString aForeignDeviceAddress)
    {
      return new BACnet_LpduBipDataDeleteForeignDeviceTableEntryImpl(this, aAddressBbmd, aForeignDeviceAddress);
    }

    event ExecuteDistributeBroadcastToNetworkAck IDataLayerBipService.OnExecuteDistributeBroadcastToNetworkAck
    {
      add
      {
        // Delegate.Combine allows several subscribers; all of them run when a
        // Distribute-Broadcast-To-Network NAK arrives.
        this.executeDistributeBroadcastToNetworkAck =
          (ExecuteDistributeBroadcastToNetworkAck)Delegate.Combine(this.executeDistributeBroadcastToNetworkAck, value);
      }

      remove
      {
        this.executeDistributeBroadcastToNetworkAck =
          (ExecuteDistributeBroadcastToNetworkAck)Delegate.Remove(this.executeDistributeBroadcastToNetworkAck, value);
      }
    }

    void IDataLayerService.Start()
    {
      this.Start();
    }

    void IDataLayerService.Stop()
    {
      this.Stop();
    }

    void IDataLayerService.SetConfiguration(BACnet_DataLink dlData)
    {
      this.SetConfiguration(dlData);
    }
    public bool UpdateDnetStatus(UInt16 dnet, DnetStatus dnetStatus)
    {
      // These values are written into the live configuration, so later GetConfiguration clones and
      // GetDnet see them.
      Bipv4LocalDlConf.LocalAddress.BACnetNetworkNumber = dnet;
      Bipv4LocalDlConf.DnetStatus = dnetStatus;
      return true;
    }

    BACnet_DataLink IDataLayerService.GetConfiguration()
    {
      return this.GetConfiguration();
    }

    FenreTecStatus IDataLayerService.ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData)
    {
      return this.ExecuteIoControlRequest(ioRequestType, inData, ref outData);
    }


    IPAddress IDataLayerService.GetIpSubnetMask()
    {
      return this.SubnetMask;
    }

    /**
     * Abstract method to create a new Lpdu Data
     * @param peerMacAddress Recepient Mac Address.
     * @param isBroadcast Set the flag default to False for data that needs to be set as broadcast.
     * @return LPDU Data instance. 
     */
    ILpduDataItf ILpduBipDriverClientItf.NewIncomingLpdu(BACnet_OctetString aPeerMacAddress, bool aBroadcast,
      BACnet_Buffer aIncomingBuffer)
    {
      // Called by the driver for each received datagram; the driver's buffer becomes the LPDU's
      // buffer without a copy.
      return new BACnet_LpduBipDataImpl(this, aPeerMacAddress, aBroadcast, aIncomingBuffer);
    }
    private void ConnectRequest(BACnet_OctetString aAddressBbmd)
    {
      // Does nothing unless foreign-device parameters were configured.
      var fdDevice = this.fd;
      if (fdDevice != null)
      {
        // On the first registration (no target yet), the retry budget is loaded from MaxRetryFd.
        if (fdDevice.TargetBbmd == null)
        {
          fdDevice.RetryFd = fdDevice.MaxRetryFd;
        }

        // Even a null address is stored as the target; the check below then logs and stops.
        fdDevice.TargetBbmd = aAddressBbmd;
        if (fdDevice.TargetBbmd == null)
        {
          BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error,
            ("BBMD Address not configured"));
          return;
        }

        // The request's payload is the time-to-live from GetTimeout.
        var incomingLpdu = new BACnet_LpduBipDataRegisterForeignDeviceImpl(this, fdDevice.TargetBbmd);
        incomingLpdu.executeRegisterForeignDeviceAck +=
           new BACnet_LpduBipDataRegisterForeignDeviceImpl.ExecuteRegisterForeignDeviceAck(
             this.DoExecuteRegisterForeignDeviceAck);

        // As first step, register with ForeignBbmd.
        if (this.PortStatus == PortStatus.Disconnected)
        {
          // With an unbound port nothing is sent and no retry timer is armed.
          this.Bipv4LocalDlConf.Status = PortStatus.Disconnected;
          BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, ("Port bind failed, Can not send Register-FD"));
        }
        else
        {
          // The status moves to PortInProgress, so VerifyAndSendDataRequest would refuse the send.
          // That is why the registration is encoded here and handed straight to the driver.
          this.PortStatus = PortStatus.PortInProgress;
          this.Bipv4LocalDlConf.Status = PortStatus.PortInProgress;
          this.EncodeBvlc(incomingLpdu);
          this.driverLpdu.DataRequest(incomingLpdu);
          // A retry timer is armed only while the count is at most RetryFd; with RetryFd 0 the
          // count stays 0, so the timer is always armed.
          if (this.fdRetryCount < (fdDevice.RetryFd + 1))
          {
            this.timeoutPool.AddTimeout(fdDevice.FdRetryTimeoutCallback, this, (int)fdDevice.FdTimeoutDuration);
          }
        }
      }
    }

    private FenreTecStatus DataRequest(ILpduDataItf aOutgoingLpdu)
    {
      // Only this layer's own LPDU types are accepted; anything else yields InvalidParameter.
      BACnet_LpduBipDataImpl outLpdu = aOutgoingLpdu as BACnet_LpduBipDataImpl;

      if (outLpdu == null)
      {
        return FenreTecStatus.InvalidParameter;
      }
      // A loopback LPDU (invalid peer address) is reported as sent without reaching the wire.
      if (outLpdu.IsLoopback())
      {
        return FenreTecStatus.Ok;
      }
      // Prepends the header; for a connected foreign device this turns a broadcast into
      // Distribute-Broadcast-To-Network addressed to the BBMD.
      this.EncodeBvlc(outLpdu);
      var dstatus = this.VerifyAndSendDataRequest(outLpdu);
      if (dstatus != FenreTecStatus.Ok)
      {
        BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, "Can not send from BIPv4 Port, Status = " + dstatus);
        return dstatus;
      }
      // Copy the received packet in the BDT, FDT if present.
      if (this.Bipv4LocalDlConf != null && this.Bipv4LocalDlConf.IsBbmd && outLpdu.GetBvlCfunction() == BACnet_BvlcFunction.BvlcOriginalBroadcastNpdu)
      {
        // A BBMD also forwards its own broadcasts to every BDT peer and FDT entry, with its own
        // address as originator. Forwarded-NPDU copies do not re-enter this branch, so there is no
        // recursion.
        var currentAddress = this.Bipv4LocalDlConf.LocalAddress.MacAddress;
        // Removes the 4 header octets just added by EncodeBvlc, so the Forwarded-NPDU copies wrap
        // only the NPDU.
        outLpdu.GetBuffer().ShiftOctetString(4);
        this.RequestForBdt(outLpdu, currentAddress);
        this.RequestForFdt(outLpdu, currentAddress);
      }
      return FenreTecStatus.Ok;
    }
    /// <summary>
    /// Verifies and Sends the data request.
    /// </summary>
    /// <param name="outGoingLpdu"></param>
    /// <returns>Status of the operation.
    /// <c>FENRETEC_RETRYING_REGISTRATION_WITH_REMOTE_BBMD</c> if it is registering with remote bbmd.
    /// <c>FENRETEC_LINK_DOWN</c> if link is down.
    /// <c>FENRETEC_UNABLE_REGISTER_WITH_REMOTE_BBMD</c> if registration with remote bbmd is disabled.</returns>
    public FenreTecStatus VerifyAndSendDataRequest(ILpduDataItf outGoingLpdu)
    {
      // Only Connected passes the LPDU to the driver. Any port status not listed in the switch
      // leaves the result at Ok without sending.
      FenreTecStatus status = FenreTecStatus.Ok;
      try
      {
        switch (this.PortStatus)
        {
          case PortStatus.PortInProgress:
            status = FenreTecStatus.PortInProgress; // it is registering with remote bbmd
            break;
          case PortStatus.Disconnected:
            status = FenreTecStatus.PortBindFailed;
            break;
          case PortStatus.FdRegistering:
            status = FenreTecStatus.PortBindFailed;
            break;
          case PortStatus.FdConnectionFailed:
            status = FenreTecStatus.FdConnectionFailed;
            break;
          case PortStatus.Connected: //operational
            status = this.driverLpdu.DataRequest(outGoingLpdu);
            break;
        }
      }
      catch (Exception)
      {
        // A driver exception becomes OperationUnsuccessful instead of propagating.
        status = FenreTecStatus.OperationUnsuccessful;
      }

      return status;
    }

    /**
      * Decodes the BVLC
      *
      * @param aRequestLpdu Indication request received.
      * @return True if decoding passes or false
      */
    private bool DecodeBvlc(BACnet_LpduBipDataImpl aRequestLpdu)
    {
      if (aRequestLpdu == null)
      {
        return false;
      }

      BACnet_Buffer buffer = aRequestLpdu.GetBuffer();
      // Frames shorter than the 4-octet header are rejected.
      if (buffer.GetLength() < 4)
      {
        return false;
      }

      //shift away first two bytes 135.1 15.1.1
      byte bvlcType = buffer.ShiftByte();
      
      if (bvlcType != BvlcType)
      {
        return false;
      }

      BACnet_BvlcFunction function = (BACnet_BvlcFunction)buffer.ShiftByte();

      // The 2-octet length counts the whole frame, header included. Three fields have been
      // shifted, so for a 10-octet frame 6 octets remain and the length must read 10.
      int length = buffer.ShiftValue((int)Bvlc_LengthOctets.Bvlc_OctetTwo);
      if (length != (buffer.GetLength() + 4))
      {
        return false;
      }
      aRequestLpdu.SetBvlCfunction(function);
      return true;
    }
    private void DisconnectRequest()
    {
      var fdDevice = this.fd;
      // Nothing is sent unless a foreign device with a target BBMD exists and registration has not
      // failed.
      if (fdDevice == null || fdDevice.TargetBbmd == null || this.PortStatus == PortStatus.FdConnectionFailed)
      {
        return;
      }
      // Clearing RemoteBbmd first makes GetPeerMacAddress return null, stops the TTL callback from
      // re-registering, and stops EncodeBvlc from redirecting broadcasts.
      fdDevice.RemoteBbmd = null;

      // The request is not put in transactionQueue. DataIndication therefore routes its Success
      // result, while Connected, to DoExecuteDeleteForeignDeviceEntryAck.
      var incomingLpdu = new BACnet_LpduBipDataDeleteForeignDeviceTableEntryImpl(this, fdDevice.TargetBbmd, this.driverLpdu.GetLocalMacAddress());
      incomingLpdu.executeDeleteForeignDeviceTableEntryAck = 
        (ExecuteDeleteForeignDeviceTableEntryAck)
        Delegate.Combine(incomingLpdu.executeDeleteForeignDeviceTableEntryAck, new ExecuteDeleteForeignDeviceTableEntryAck(this.DoExecuteDeleteForeignDeviceEntryAck));
      this.EncodeBvlc(incomingLpdu);
      // Sent straight to the driver, like registration, bypassing the port-status check.
      this.driverLpdu.DataRequest(incomingLpdu);
    }

    private void DoExecuteDeleteForeignDeviceEntryAck(
      BACnet_BvlcResultCode? aResultCode)
    {
      // Only forwards to DisconnectConfirm, which has an empty body.
      this.DisconnectConfirm(this);
    }

    private void DoExecuteRegisterForeignDeviceAck(
      BACnet_LpduBipDataImpl aIncomingData,
      BACnet_BvlcResultCode? aResultCode)
    {
      // The retry count restarts after every answer, success or NAK.
      this.fdRetryCount = 0;
      bool status = aResultCode.HasValue && aResultCode.Value == BACnet_BvlcResultCode.Success;
      if (status)
      {
        timeoutPool.RemoveTimeout(this);
        // A Success counts only when it comes from the target BBMD; from another sender, the retry
        // timer has still been removed but the status does not change.
        if (aIncomingData.GetPeerMacAddress().Equals(fd.TargetBbmd))
        {
          fd.RemoteBbmd = fd.TargetBbmd;
          this.PortStatus = PortStatus.Connected;
          this.Bipv4LocalDlConf.Status = PortStatus.Connected;
          // TTL timer in milliseconds; for example, FdTtl 300 gives 300000 ms, after which
          // FdTtlTimeout re-registers.
          uint timeoutDuration = fd.FdTtl * 1000u;
          timeoutPool.AddTimeout(fd.FdTtlTimeoutCallback, this, (int)timeoutDuration);
        }
      }
      else
      {
        // With RetryFd 0 the port stays in progress and the retry timer is left running to try
        // again.
        if (this.fd.RetryFd == 0) // always retry
        {
          this.PortStatus = PortStatus.PortInProgress;
          this.Bipv4LocalDlConf.Status = PortStatus.PortInProgress;
        }
        else
        {
          this.timeoutPool.RemoveTimeout(this);
          // With a retry limit, a NAK ends registration at once; the setter then stops the port.
          this.PortStatus = PortStatus.FdConnectionFailed;
          this.Bipv4LocalDlConf.Status = PortStatus.FdConnectionFailed;
        }
      }
    }

    private bool EncodeBvlc(BACnet_LpduBipDataImpl aRequestLpdu)
    {
      BACnet_BvlcFunction bvlcFunction = aRequestLpdu.GetBvlCfunction();
      BACnet_Buffer buffer = aRequestLpdu.GetBuffer();

      // A foreign device with an active BBMD sends broadcasts as Distribute-Broadcast-To-Network
      // to that BBMD. The peer address object is overwritten in place, and only the header octet
      // changes; the LPDU's stored function stays Original-Broadcast.
      if (fd != null && fd.RemoteBbmd != null && bvlcFunction == BACnet_BvlcFunction.BvlcOriginalBroadcastNpdu)
      {
        if (fd.RemoteBbmd == null)
        {
          return false;
        }
        ((ObjectASN1)aRequestLpdu.GetPeerMacAddress()).SetValue(fd.RemoteBbmd);
        bvlcFunction = BACnet_BvlcFunction.BvlcDistributeBroadcastToNetwork;
      }
      byte[] bipv4Header = new byte[(int)Bvlc_LengthOctets.Bvlc_OctetFour];
      // The length includes the header; for example, a 20-octet payload gives 24, written as 0x00
      // 0x18.
      int packetSize = buffer.GetLength() + (int)Bvlc_LengthOctets.Bvlc_OctetFour;
      bipv4Header[2] = (byte)((packetSize >> 8) & 0xFF);
      bipv4Header[3] = (byte)(packetSize & 0xFF);
      bipv4Header[1] = (byte)bvlcFunction;
      bipv4Header[0] = BvlcType;

      // The header is placed in front of whatever the buffer already holds.
      buffer.UnshiftByteArray(bipv4Header);
      return true;
    }

    private void InitOutgoingLpdu(ILpduDataItf aOutgoingLpdu, ILpduDataItf aIncomingLpdu)
    {
      // A reply copies the request's upper-layer tag; LPDUs built without a source keep an empty
      // tag.
      if (aIncomingLpdu == null)
      {
        return;
      }
      aOutgoingLpdu.SetTag(aIncomingLpdu.GetTag());
    }

    private bool IsBbmdUnicast(BACnet_OctetString address)
    {
      // True when the address is not this node's own; needs SelfBdtEntry, which exists only in
      // BBMD mode.
      return !address.Equals(this.SelfBdtEntry.Address.MacAddress);
    }

    private bool IsAddressPresentInFdt(BACnet_OctetString address)
    {
      // Needs the BBMD configuration to exist; false when the FDT is disabled or absent.
      if (this.Bipv4LocalDlConf.Bbmd.IsFdtPresent && this.bdt != null && this.bdt.Fdt != null)
      {
        foreach (var fdtEntry in this.bdt.Fdt.EntriesFdt)
        {
          if (fdtEntry.AddressFd.Equals(address))
          {
            return true;
          }
        }
      }
      return false;
    }

    private void RequestForBdt(BACnet_LpduBipDataImpl incomingLpdu, BACnet_OctetString remoteAddress)
    {
      // The copy shares the incoming LPDU's buffer; each forwarded LPDU made from it gets its own
      // new buffer.
      BACnet_LpduBipDataImpl outgoingLpdu = new BACnet_LpduBipDataImpl(incomingLpdu);
      if (this.bdt == null)
      {
        return;
      }

      foreach (var bdtElement in this.bdt.entriesBdt)
      {
        // Skips this node's own BDT entry so a broadcast is never forwarded back to itself.
        if (this.driverLpdu.GetLocalMacAddress().Equals(bdtElement.AddressBbmd))
        {
          continue;
        }
        if (!this.bdt.Equals(null))
        {
          outgoingLpdu.SetPeerAddress(bdtElement.AddressBbmd, false);
        }
        // The same copy is re-addressed on each pass, and a fresh Forwarded-NPDU is wrapped around
        // it with the originator address.
        ILpduDataItf forwardedLpdu = new BACnet_LpduBipDataForwardedNpduImpl(outgoingLpdu, remoteAddress);
        try
        {
          this.DataRequest(forwardedLpdu);
        }
        catch (Exception ex)
        {
          // A failure for one peer is logged and the loop continues with the remaining peers.
          BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Warning, ex);
        }
      }
    }

    private void RequestForFdt(BACnet_LpduBipDataImpl incomingLpdu, BACnet_OctetString remoteAddress)
    {
      BACnet_LpduBipDataImpl outgoingLpdu = new BACnet_LpduBipDataImpl(incomingLpdu);
      if (this.bdt == null || this.bdt.Fdt == null)
      {
        return;
      }

      foreach (var fdtElement in this.bdt.Fdt.EntriesFdt)
      {
        // Skips the entry equal to the originator, so a foreign device does not get its own
        // broadcast back.
        if (remoteAddress.Equals(fdtElement.AddressFd))
        {
          continue;
        }
        if (!this.bdt.Fdt.Equals(null))
        {
          outgoingLpdu.SetPeerAddress(fdtElement.AddressFd, false);
        }
        ILpduDataItf forwardedLpdu = new BACnet_LpduBipDataForwardedNpduImpl(outgoingLpdu, remoteAddress);
        try
        {
          this.DataRequest(forwardedLpdu);
        }
        catch (Exception ex)
        {
          BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Warning, ex);
        }
      }
    }

    class BACnet_LpduBipDataBvlcResultImpl : BACnet_LpduBipDataImpl
    {
      /// <summary>
      /// The base constructor copies the request's service and peer, so the result is addressed to
      /// the requester. Its buffer starts empty and holds only the 2-octet code.
      /// </summary>
      public BACnet_LpduBipDataBvlcResultImpl(ILpduDataItf aIncomingLpdu, BACnet_BvlcResultCode aResultCode)
        : base(aIncomingLpdu, BACnet_BvlcFunction.BvlcBvlcResult)
      {
        BACnet_Buffer buffer = this.GetBuffer();
        buffer.PushUInt((UInt32)aResultCode, 2);
      }
    }

    class BACnet_LpduBipDataDeleteForeignDeviceTableEntryImpl : BACnet_LpduBipDataImpl,
      ILpduBipDataDeleteForeignDeviceTableEntryItf
    {
      /// <summary>
      /// Public so DataIndication can call it directly when this request is at the head of
      /// transactionQueue.
      /// </summary>
      public ExecuteDeleteForeignDeviceTableEntryAck executeDeleteForeignDeviceTableEntryAck;

      public BACnet_LpduBipDataDeleteForeignDeviceTableEntryImpl(
        IDataLayerService aServiceLpdu,
        BACnet_OctetString aAddressBbmd, BACnet_OctetString aAddressFd)
        : base(aServiceLpdu, aAddressBbmd, BACnet_BvlcFunction.BvlcDeleteForeignDeviceTableEntry)
      {
        BACnet_Buffer buffer = this.GetBuffer();
        // The payload is the 6-octet foreign-device address; any other length throws.
        if (aAddressFd.GetLength() != 6)
        {
          throw new Exception();
        }
        buffer.PushOctetString(aAddressFd);
      }

      event ExecuteDeleteForeignDeviceTableEntryAck
        ILpduBipDataDeleteForeignDeviceTableEntryItf.OnExecuteDeleteForeignDeviceEntryAck
      {
        add
        {
          this.executeDeleteForeignDeviceTableEntryAck =
            (ExecuteDeleteForeignDeviceTableEntryAck)
            Delegate.Combine(this.executeDeleteForeignDeviceTableEntryAck, value);
        }

        remove
        {
          this.executeDeleteForeignDeviceTableEntryAck =
            (ExecuteDeleteForeignDeviceTableEntryAck)
            Delegate.Remove(this.executeDeleteForeignDeviceTableEntryAck, value);
        }
      }
    }

    class BACnet_LpduBipDataForwardedNpduImpl : BACnet_LpduBipDataImpl
    {
      public BACnet_LpduBipDataForwardedNpduImpl(ILpduDataItf aIncomingLpdu, BACnet_OctetString remoteAddressRecv) : base(aIncomingLpdu, BACnet_BvlcFunction.BvlcForwardedNpdu)
      {
        // A fresh buffer holds the 6-octet originator followed by the source LPDU's bytes. The
        // BVLC header is added later by EncodeBvlc.
        this.buffer = BACnet_Buffer.NewBuffer();
        this.buffer.PushOctetString(remoteAddressRecv); //add originating ip address of node contacting BBMD
        this.buffer.PushByteArray(aIncomingLpdu.GetBuffer().GetByteArray());
      }
    }

    /// <summary>
    /// One BVLC frame together with its peer address, broadcast flag, function code and upper-layer
    /// tags. Derived classes fill the payload in their constructors.
    /// </summary>
    class BACnet_LpduBipDataImpl : ILpduDataItf
    {
      protected bool broadcast;
      protected BACnet_Buffer buffer;
      protected BACnet_BvlcFunction? bvlcFunction;
      protected BACnet_OctetString peerMacAddress;
      protected BACnet_LpduBipServiceImpl serviceLpdu;
      protected object[] tags;

      public BACnet_LpduBipDataImpl(IDataLayerService aServiceLpdu, BACnet_OctetString aPeerMacAddress,
        bool aBroadcast, BACnet_Buffer aIncomingBuffer)
      {
        // Driver-side constructor for received frames. InPort comes from a fresh configuration
        // clone, so a configuration must exist.
        this.serviceLpdu = (BACnet_LpduBipServiceImpl)aServiceLpdu;
        this.tags = new object[this.serviceLpdu.tagsLength];
        this.peerMacAddress = new BACnet_OctetString(aPeerMacAddress);
        this.broadcast = aBroadcast;
        this.buffer = aIncomingBuffer;

        // The port number from the configuration is stored as the LPDU's inbound port.
        this.InPort = new BACnet_Unsigned8(aServiceLpdu.GetConfiguration().Port);
      }

      public BACnet_LpduBipDataImpl(IDataLayerService aServiceLpdu, BACnet_OctetString aPeerMacAddress,
        BACnet_BvlcFunction? aBvlcFunction)
      {
        // Outgoing constructor; with a null service it returns with every field left unset.
        this.serviceLpdu = (BACnet_LpduBipServiceImpl)aServiceLpdu;
        if (this.serviceLpdu == null)
        {
          return;
        }

        this.tags = new object[this.serviceLpdu.tagsLength];
        this.peerMacAddress = new BACnet_OctetString(aPeerMacAddress);
        if (aPeerMacAddress != null)
        {
          // An empty peer address means a broadcast; with a null address the flag stays false.
          this.broadcast = aPeerMacAddress.GetLength() == 0;
        }

        if (!aBvlcFunction.HasValue)
        {
          aBvlcFunction = this.broadcast
            ? BACnet_BvlcFunction.BvlcOriginalBroadcastNpdu
            : BACnet_BvlcFunction.BvlcOriginalUnicastNpdu;
        }

        this.bvlcFunction = aBvlcFunction;
        this.serviceLpdu.InitOutgoingLpdu(this, null);
      }

      public BACnet_LpduBipDataImpl(ILpduDataItf aIncomingLpdu, BACnet_BvlcFunction? aBvlcFunction)
      {
        // Constructor for replies and derived frames. It shares the source's service and peer
        // address object but not its buffer, so GetBuffer starts a new one.
        BACnet_LpduBipDataImpl incomingLpdu = (BACnet_LpduBipDataImpl)aIncomingLpdu;
        if (incomingLpdu != null)
        {
          this.serviceLpdu = incomingLpdu.serviceLpdu;
          this.peerMacAddress = incomingLpdu.peerMacAddress;
        }

        // With no source LPDU the peer stays null, and the LPDU is returned without a service or
        // tag array.
        if (this.peerMacAddress != null)
        {
          this.broadcast = this.peerMacAddress.GetLength() == 0;
        }

        if (!aBvlcFunction.HasValue)
        {
          aBvlcFunction = this.broadcast
            ? BACnet_BvlcFunction.BvlcOriginalBroadcastNpdu
            : BACnet_BvlcFunction.BvlcOriginalUnicastNpdu;
        }

        this.bvlcFunction = aBvlcFunction;
        if (this.serviceLpdu == null)
        {
          return;
        }

        this.tags = new object[this.serviceLpdu.tagsLength];
        this.serviceLpdu.InitOutgoingLpdu(this, aIncomingLpdu);
      }

      /// <summary>
      /// Shallow copy: buffer, tag array and address object are the source's own references, so
      /// changes through either LPDU are visible in both.
      /// </summary>
      public BACnet_LpduBipDataImpl(BACnet_LpduBipDataImpl incomingLPDU)
      {
        if (incomingLPDU == null)
        {
          return;
        }

        this.InPort = incomingLPDU.InPort;
        this.broadcast = incomingLPDU.broadcast;
        this.buffer = incomingLPDU.buffer;
        this.bvlcFunction = incomingLPDU.bvlcFunction;
        this.peerMacAddress = incomingLPDU.peerMacAddress;
        this.serviceLpdu = incomingLPDU.serviceLpdu;
        this.tags = incomingLPDU.tags;
      }

      private BACnet_Unsigned8 InPort { get; set; }

      public BACnet_Buffer GetBuffer()
      {
        // Created on first use. The initial offset is raised by 6, and by 4 more when the peer
        // address is empty.
        if (this.buffer == null)
        {
          this.buffer = BACnet_Buffer.NewBuffer();
          this.buffer.IncInitialOffset(6);
          if (this.peerMacAddress.GetLength() == 0)
          {
            this.buffer.IncInitialOffset(4);
          }
        }

        return this.buffer;
      }

      public BACnet_BvlcFunction GetBvlCfunction()
      {
        // Throws if no function was set, for example on a received LPDU before DecodeBvlc.
        if (!this.bvlcFunction.HasValue)
        {
          throw new Exception();
        }

        return this.bvlcFunction.Value;
      }

      public BACnet_Unsigned16 GetDnet()
      {
        return new BACnet_Unsigned16(this.GetServiceLpdu().GetConfiguration().LocalAddress.BACnetNetworkNumber);
      }

      public BACnet_OctetString GetLocalAddress()
      {
        return this.GetServiceLpdu().GetLocalMacAddress();
      }

      object ILpduDataItf.GetTag()
      {
        // Reads the slot chosen by the service, which InitOutgoingLpdu also uses when copying
        // tags.
        return this.tags[this.serviceLpdu.tagsIndex];
      }

      void ILpduDataItf.SetTag(object aObject)
      {
        this.tags[this.serviceLpdu.tagsIndex] = aObject;
      }

      BACnet_Unsigned8 ILpduDataItf.GetInPortLpdu()
      {
        return this.InPort;
      }

      public BACnet_OctetString GetPeerMacAddress()
      {
        return this.peerMacAddress;
      }

      public BACnet_Unsigned8 GetPortId()
      {
        return this.GetServiceLpdu().GetConfiguration().Port;
      }

      public IDataLayerService GetServiceLpdu()
      {
        return this.serviceLpdu;
      }

      /// <summary>
      /// Any slot can be read by index; an index at or beyond tagsLength throws.
      /// </summary>
      public object GetTag(int aIndex)
      {
        return this.tags[aIndex];
      }

      public bool IsBroadcast()
      {
        return this.broadcast;
      }

      public bool IsLoopback()
      {
        // DataRequest treats a true result as loopback and returns Ok without sending.
        return !this.peerMacAddress.IsValid();
      }

      public ILpduDataItf NewOutgoingLpdu()
      {
        // The new LPDU goes to the same peer, with its function chosen from the broadcast flag and
        // the tag copied.
        BACnet_LpduBipDataImpl lpduDataImpl = new BACnet_LpduBipDataImpl((ILpduDataItf)this, new BACnet_BvlcFunction?());
        return (ILpduDataItf)lpduDataImpl;
      }

      internal void SetPeerAddress(BACnet_OctetString aPeerMacAddress, bool aBroadcast)
      {
        // Stores the given object itself rather than a copy.
        this.peerMacAddress = aPeerMacAddress;
        if (aPeerMacAddress != null)
        {
          this.peerMacAddress.SetSize(aPeerMacAddress.GetLength());
        }

        this.broadcast = aBroadcast;
      }

      public void SetBvlCfunction(BACnet_BvlcFunction aBvlcFunction)
      {
        this.bvlcFunction = aBvlcFunction;
      }

      public void SetLoopback()
      {
        this.peerMacAddress.SetValue(null);
      }

      public void SetTag(int aIndex, object setTagVal)
      {
        this.tags[aIndex] = setTagVal;
      }

      public override string ToString()
      {
        var dataInfo = "{localMacAddress: " + this.GetLocalAddress();
        dataInfo += ", peerMacAddress: " + this.GetPeerMacAddress();
        dataInfo += "}";

        return dataInfo;
      }
    }

    /// <summary>
    /// The ACK payload is the entries in table order, each a 6-octet address then a 4-octet mask.
    /// </summary>
    class BACnet_LpduBipDataReadBroadcastDistributionTableAckImpl : BACnet_LpduBipDataImpl
    {
      public BACnet_LpduBipDataReadBroadcastDistributionTableAckImpl(ILpduDataItf aIncomingLpdu,
        BACnet_BdtElement[] aBdtEntries)
        : base(aIncomingLpdu, BACnet_BvlcFunction.BvlcReadBroadcastDistributionTableAck)
      {
        BACnet_Buffer buffer = this.GetBuffer();
        for (int index = 0; index < aBdtEntries.Length; ++index)
        {
          buffer.PushOctetString(aBdtEntries[index].AddressBbmd);
          buffer.PushOctetString(aBdtEntries[index].SubnetMask);
        }
      }
    }

    class BACnet_LpduBipDataReadBroadcastDistributionTableImpl : BACnet_LpduBipDataImpl,
      ILpduBipDataReadBroadcastDistributionTableItf
    {
      public ExecuteReadBroadcastDistributionTableAck executeReadBroadcastDistributionTableAck;

      public BACnet_LpduBipDataReadBroadcastDistributionTableImpl(IDataLayerService aServiceLpdu,
        BACnet_OctetString aPeerMacAddress) : base(
          aServiceLpdu, aPeerMacAddress, BACnet_BvlcFunction.BvlcReadBroadcastDistributionTable)
      {
        // Read-BDT has no payload; the call only creates the empty buffer.
        this.GetBuffer();
      }

      event ExecuteReadBroadcastDistributionTableAck
        ILpduBipDataReadBroadcastDistributionTableItf.OnExecuteReadBroadcastDistributionTableAck
      {
        add
        {
          this.executeReadBroadcastDistributionTableAck =
            (ExecuteReadBroadcastDistributionTableAck)Delegate.Combine(
              this.executeReadBroadcastDistributionTableAck, value);
        }

        remove
        {
          this.executeReadBroadcastDistributionTableAck =
            (ExecuteReadBroadcastDistributionTableAck)Delegate.Remove(
              this.executeReadBroadcastDistributionTableAck, value);
        }
      }
    }

    class BACnet_LpduBipDataReadForeignDeviceTableAckImpl : BACnet_LpduBipDataImpl
    {
      public BACnet_LpduBipDataReadForeignDeviceTableAckImpl(ILpduDataItf aIncomingLpdu,
        BACnet_FdtElement[] aFdtEntries)
        : base(aIncomingLpdu, BACnet_BvlcFunction.BvlcReadForeignDeviceTableAck)
      {
        // Remaining times come from the service's pool. When the service cannot be found, each
        // entry is written without its remaining-time field.
        BACnet_LpduBipServiceImpl serviceLpdu = aIncomingLpdu.GetServiceLpdu() as BACnet_LpduBipServiceImpl;
        BACnet_Buffer buffer = this.GetBuffer();

        foreach (var fdtEntry in aFdtEntries)
        {
          buffer.PushOctetString(fdtEntry.AddressFd);
          buffer.PushUInt((UInt32) fdtEntry.TimeToLive, (int)Bvlc_LengthOctets.Bvlc_OctetTwo);
          if (serviceLpdu != null)
          {
            uint remainingTime = serviceLpdu.timeoutPool.GetRemainingTime(fdtEntry.Timeout, fdtEntry);
            if (remainingTime < 0)
            {
              remainingTime = 0;
            }
            // The remaining time is stored in 16 bits in the 2-octet field.
            buffer.PushUInt((UInt32) (UInt16) remainingTime, (int)Bvlc_LengthOctets.Bvlc_OctetTwo);
          }
        }
      }
    }

    class BACnet_LpduBipDataReadForeignDeviceTableImpl : BACnet_LpduBipDataImpl,
      ILpduBipDataReadForeignDeviceTableItf
    {
      public ExecuteReadForeignDistributionTableAck executeReadForeignDeviceTableAck;

      public BACnet_LpduBipDataReadForeignDeviceTableImpl(IDataLayerService aServiceLpdu,
        BACnet_OctetString aPeerMacAddress) : base(
          aServiceLpdu, aPeerMacAddress, BACnet_BvlcFunction.BvlcReadForeignDeviceTable)
      {
        // Read-FDT has no payload; the call only creates the empty buffer.
        this.GetBuffer();
      }

      event ExecuteReadForeignDistributionTableAck
        ILpduBipDataReadForeignDeviceTableItf.OnExecuteReadForeignDistributionTableAck
      {
        add
        {
          this.executeReadForeignDeviceTableAck =
            (ExecuteReadForeignDistributionTableAck)Delegate.Combine(this.executeReadForeignDeviceTableAck, value);
        }

        remove
        {
          this.executeReadForeignDeviceTableAck =
            (ExecuteReadForeignDistributionTableAck)Delegate.Remove(this.executeReadForeignDeviceTableAck, value);
        }
      }
    }

    class BACnet_LpduBipDataRegisterForeignDeviceImpl : BACnet_LpduBipDataImpl
    {
      public ExecuteRegisterForeignDeviceAck executeRegisterForeignDeviceAck;

      public BACnet_LpduBipDataRegisterForeignDeviceImpl(IDataLayerService aServiceLpdu,
        BACnet_OctetString aPeerMacAddress) : base(aServiceLpdu, aPeerMacAddress,
        BACnet_BvlcFunction.BvlcRegisterForeignDevice)
      {
        BACnet_Buffer buffer = this.GetBuffer();
        // The 2-octet time-to-live comes from IDataLayerService.GetTimeout, which reads fd.FdTtl.
        buffer.PushUInt(aServiceLpdu.GetTimeout(), (int)Bvlc_LengthOctets.Bvlc_OctetTwo);
      }

      public delegate void ExecuteRegisterForeignDeviceAck(BACnet_LpduBipDataImpl aIncomingData,
        BACnet_BvlcResultCode? aResultCode);
    }

    class BACnet_LpduBipDataWriteBroadcastDistributionTableImpl : BACnet_LpduBipDataImpl,
      ILpduBipDataWriteBroadcastDistributionTableItf
    {
      public ExecuteWriteBroadcastDistributionTableAck executeWriteBroadcastDistributionTableAck;

      public BACnet_LpduBipDataWriteBroadcastDistributionTableImpl(IDataLayerService aServiceLpdu,
        BACnet_OctetString aPeerMacAddress, BACnetBdtEntry[] aBdtEntries)
        : base(aServiceLpdu, aPeerMacAddress, BACnet_BvlcFunction.BvlcWriteBroadcastDistributionTable)
      {
        BACnet_Buffer buffer = this.GetBuffer();
        // Each entry must be a 6-octet address and a 4-octet mask; the first bad one throws,
        // leaving the payload partly built.
        foreach (BACnetBdtEntry aBdtEntry in aBdtEntries)
        {
          if (aBdtEntry.AddressBbmd.GetLength() != 6)
          {
            throw new Exception();
          }
          buffer.PushOctetString(aBdtEntry.AddressBbmd);
          if (aBdtEntry.SubnetMask.GetLength() != 4)
          {
            throw new Exception();
          }
          buffer.PushOctetString(aBdtEntry.SubnetMask);
        }
      }

      event ExecuteWriteBroadcastDistributionTableAck
        ILpduBipDataWriteBroadcastDistributionTableItf.OnExecuteWriteBroadcastDistributionTableAck
      {
        add
        {
          this.executeWriteBroadcastDistributionTableAck =
            (ExecuteWriteBroadcastDistributionTableAck)Delegate.Combine(
              this.executeWriteBroadcastDistributionTableAck, value);
        }

        remove
        {
          this.executeWriteBroadcastDistributionTableAck =
            (ExecuteWriteBroadcastDistributionTableAck)Delegate.Remove(
              this.executeWriteBroadcastDistributionTableAck, value);
        }
      }
    }

    class BACnet_XsdGenerator : BACnetAppFwk.IXsdWriterItf
    {
      /// <summary>
      /// Writes nothing to the XSD writer.
      /// </summary>
      void BACnetAppFwk.IXsdWriterItf.WriteXsd(BACnetAppFwk.XsdWriter aXmlWriter, String aLocalName)
      {
      }

      public BACnet_XsdGenerator()
      {
      }
    }


    /**
      * Set the BBMD params.
      * @param bbmd BBMD configuration.
      */
    private void SetBbmdDeviceParams(BbmdConf bbmd, Address localAddress)
    {
      // Builds a fresh BDT (plus an FDT when enabled). The configuration's BDT list is edited in
      // place: the self entry is inserted first, the list is validated through
      // PopulateLocalBdtTable, and it is then rewritten from what the table accepted.
      int indexForSelfBdt = 0;
      if (bbmd == null)
      {
        throw new ArgumentNullException("BBMD");
      }

      //Add this bbmdEntry to the BDT table
      if (bbmd.BdtEntries == null)
      {
        bbmd.BdtEntries = new List<BdtEntry>();
      }

      this.MaxFdtEntries = bbmd.MaxFdtEntries;
      this.bdt = new BACnet_BdtTable();

      if (bbmd.IsFdtPresent)
      {
        this.bdt.Fdt = new BACnet_FdtTable(this.MaxFdtEntries);
      }

      // The self entry uses the driver's subnet mask, which SetConfiguration reads just before
      // this call.
      this.SelfBdtEntry = new BdtEntry { Address = localAddress, SubnetMask = this.SubnetMask.ToString() };
      bbmd.BdtEntries.Insert(indexForSelfBdt, this.SelfBdtEntry);

      if (bbmd.BdtEntries != null)
      {
        BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Debug, ("BBMD BDT Entries count "
                                            + bbmd.BdtEntries.Count));
      }

      for (int i = 0; i < bbmd.BdtEntries.Count; i++)
      {
        BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Debug,
          "BDT Entry" +
          i + ": IpAddress " + bbmd.BdtEntries[i].Address.IpAddress + " SubnetMask:" + bbmd.BdtEntries[i].SubnetMask);
      }
      // The self entry was just inserted, so the self-entry check passes. The result code is not
      // checked here, but an invalid MAC in the list throws InvalidParameter.
      PopulateLocalBdtTable(bbmd.BdtEntries); //itf supplied BDT table
      // The configuration's list is replaced with the accepted table: duplicates removed, self
      // entry first, and masks turned back into dotted text.
      bbmd.BdtEntries.Clear();

      foreach (var bdtElementValue in this.bdt.entriesBdt)
      {
        IPAddress maskValue = new IPAddress(bdtElementValue.SubnetMask.GetByteArrayValue());
        BdtEntry bdtEntry = new BdtEntry { Address = new Address(bdtElementValue.AddressBbmd), SubnetMask = maskValue.ToString() };
        bbmd.BdtEntries.Add(bdtEntry);
      }

    }

    private void SetConfiguration(BACnet_DataLink dlData)
    {
      // Configurations of another type are ignored without error.
      if (dlData == null || myType == null)
      {
        throw new InvalidParameter();
      }

      Bipv4DlConf bipDlConfig = dlData as Bipv4DlConf;
      if (bipDlConfig == null)
      {
        return;
      }
      // A configuration equal to the current one is ignored only while the port is Connected;
      // otherwise it restarts the port.
      var previousConfiguration = this.Bipv4LocalDlConf;
      // Reset current port and update config if only its a new configuration, ignore duplicate configs sent as ACK
      if (previousConfiguration != null && (this.PortStatus == PortStatus.Connected) &&
          previousConfiguration.Equals(bipDlConfig))
      {
        BACnetLogger.Logger.WriteLog(
          String.Format("Ignoring duplicate configuration for this port ID: {0}",
            previousConfiguration.Port));
        return;
      }

      // Refused values throw before the running port is stopped, so it goes on with its old
      // configuration.
      if (bipDlConfig.IsFd)
      {
        this.ValidateForeignDeviceParam(bipDlConfig.ForeignDevice);
      }

      if (bipDlConfig.IsBbmd && bipDlConfig.IsFd)
      {
        throw new InvalidParameter("Invalid DL configuration for BIPv4");
      }

      // The FDT size limit must fit in 16 bits.
      if (bipDlConfig.IsBbmd && bipDlConfig.Bbmd?.MaxFdtEntries > 65535)
      {
        throw new ValueOutOfRange("Max FDT Entries");
      }

      // The old port is stopped with the old configuration still in place, so a foreign device
      // first sends its Delete-FDT-Entry to the old BBMD.
      this.Stop();

      // Both tables are dropped; the mode-specific setup below rebuilds them.
      if (this.bdt != null)
      {
        this.bdt.Fdt = null;
        this.bdt = null;
      }

      // Network number 0 marks the network as Unconfigured; any other number marks it Configured.
      bipDlConfig.DnetStatus =
        bipDlConfig.LocalAddress.BACnetNetworkNumber.Equals(0)
          ? DnetStatus.Unconfigured
          : DnetStatus.Configured;

      IDataLayerService IDataLayerservice = this.driverLpdu;
      if (IDataLayerservice != null)
      {
        //Set config on all drivers (UDP, PPP etc.)
        IDataLayerservice.SetConfiguration(bipDlConfig);
        // The mask is read after the driver is configured, because SetBbmdDeviceParams needs it
        // for the self entry.
        this.SubnetMask = IDataLayerservice.GetIpSubnetMask();
      }

      if (bipDlConfig.IsBbmd)
      {
        this.SetBbmdDeviceParams(bipDlConfig.Bbmd, bipDlConfig.LocalAddress);
      }
      else
        if (bipDlConfig.IsFd)
        {
          this.SetForeignDeviceParams(bipDlConfig.ForeignDevice);
        }

      // Stored before Start, because Start and the PortStatus setter write the status into this
      // clone, not into the caller's object.
      this.Bipv4LocalDlConf = (Bipv4DlConf)bipDlConfig.Clone();
      if (bipDlConfig.IsEnabled)
      {
        this.Start();
      }
    }

    /**
     * Sets the driver LPDU
     * @param aDriverLpdu driver lpdu(UDP Driver in this case) to send and receive LPDUs.
     */
    private void SetDriverLpdu(IDataLayerService aDriverLpdu)
    {
      driverLpdu = aDriverLpdu;
    }

    /**
     * Set the Foreign Device params.
     * @param fdConf Foreign device configuration.
     */
    private void SetForeignDeviceParams(ForeignDeviceConf fdConf)
    {
      // The BBMD's IP text is resolved to a BACnet address; a null result throws
      // ArgumentNullException.
      BACnet_Address ipv4AddressOfBbmd = CommonResources.GetBacnetAddress(fdConf.BbmdIpAddress);
      if (ipv4AddressOfBbmd == null)
      {
        throw new ArgumentNullException("Property is null");
      }
      this.fdRetryCount = 0;
      // Each configuration creates a new foreign-device object, so any earlier registration state
      // is discarded.
      this.fd = new BACnet_ForeignDevice(this, ipv4AddressOfBbmd.MacAddress, fdConf.TimeToLive, fdConf.Retries, fdConf.RegistrationTimeout);
    }
    private void Start()
    {
      IDataLayerService IDataLayerservice = this.driverLpdu;
      if (IDataLayerservice == null)
      {
        return;
      }

      // The driver is started before registration, since ConnectRequest sends through it.
      IDataLayerservice.Start();
      if (fd != null && Bipv4LocalDlConf.IsFd)
      {
        this.ConnectRequest(this.fd.TargetBbmd);
      }
      else
      {
        // Ports that are not foreign devices count as connected as soon as the driver starts.
        this.PortStatus = PortStatus.Connected;
        this.Bipv4LocalDlConf.Status = PortStatus.Connected;
      }
    }
    private void Stop()
    {
      // Disconnect, if this port is already connected
      if (fd != null && Bipv4LocalDlConf != null && Bipv4LocalDlConf.IsFd)
      {
        // A foreign device first asks its BBMD to delete its entry, before the driver stops.
        this.DisconnectRequest();
      }
      // The timer keyed by this instance is removed only when the pool reports time remaining for
      // it.
      if (timeoutPool.GetRemainingTime(null, this) != 0)
      {
        timeoutPool.RemoveTimeout(this);
      }
      this.driverLpdu.Stop();
    }
    /**
     * Send the Incoming LPDU to upper layer.
     * @param aIncomingLpdu .
     */
    private void ToDataIndication(BACnet_LpduBipDataImpl aIncomingLpdu)
    {
      // With no client, or no LPDU, the data is dropped.
      if (this.clientLpdu == null || aIncomingLpdu == null)
      {
        return;
      }

      this.clientLpdu.DataIndication(aIncomingLpdu);
    }
    private BACnet_BvlcResultCode ValidateAndAddBdtEntry(BACnet_BdtElement[] bdtElements)
    {
      BACnet_BvlcResultCode resultCode = BACnet_BvlcResultCode.WriteBroadcastDistributionTableNak;
      // An empty or missing table is refused with a NAK.
      if (bdtElements == null || bdtElements.Length == 0)
      {
        return resultCode;
      }
      // A null maximum means no limit. A table that is too large is refused, leaving the current
      // entries untouched.
      if (bdtElements.Length > this.bdt.MaxEntriesBdt.GetValueOrDefault(bdtElements.Length))
      {
        return resultCode;
      }

      //Else condition clears table and adds each entry from array provided
      //Valid entry is entry that is contained in array or is Self BDT entry, 
      //we ignore self entry if its present in array
      //***Condition checks to find duplicates if any received from ptp***
      this.bdt.entriesBdt = new List<BACnet_BdtElement>();
      // The table is rebuilt from the input in order, keeping only the first entry with a given
      // address and mask; for example, [A/m, B/m, A/m] gives [A/m, B/m]. The inner loop variable
      // named bdt is the stored element, not the field.
      foreach (var bdtElementReceived in bdtElements)
      {
        bool duplicate = false;
        foreach (var bdt in this.bdt.entriesBdt)
        {
          if (bdt.SubnetMask.Equals(bdtElementReceived.SubnetMask) &&
              bdt.AddressBbmd.Equals(bdtElementReceived.AddressBbmd))
          {
            duplicate = true;
            break;
          }
        }
        if (!duplicate)
        {
          this.bdt.entriesBdt.Add(bdtElementReceived);
        }
      }
      return BACnet_BvlcResultCode.Success;
    }
    //if self bdt entry is present, add self entry first
    private bool CheckIfSelfEntryPresent(ref BACnet_BdtElement[] bdtElements)
    {
      // An entry matches only when both the address and the parsed mask equal the self entry. The
      // first match is moved to index 0 through the ref parameter.
      bool selfEntryPresent = false;
      for (int selfEntryIndex = 0; selfEntryIndex < bdtElements.Length; selfEntryIndex++)
      {
        if (bdtElements[selfEntryIndex].AddressBbmd.Equals(this.SelfBdtEntry.Address.MacAddress) &&
            bdtElements[selfEntryIndex].SubnetMask.Equals(BACnet_LpduBipDriverImpl.ParseSubnetMask(this.SelfBdtEntry.SubnetMask)))
        {
          selfEntryPresent = true;
          bdtElements = MoveSelfBdtEntryToFirstIndex(selfEntryIndex, bdtElements);
          break;
        }
      }
      return selfEntryPresent;
    }
    private BACnet_BdtElement[] MoveSelfBdtEntryToFirstIndex(int arrayIndex, BACnet_BdtElement[] bdtElementArray)
    {
      // Index 0 returns the same array. Otherwise a new array holds the entry first and the rest
      // in their original order; for example, [A, S, B] with index 1 gives [S, A, B].
      var newArray = bdtElementArray;
      var bdtArray = new BACnet_BdtElement[newArray.Length];
      if (arrayIndex != 0)
      {
        var element = newArray.ElementAt(arrayIndex);
        newArray = newArray.Where((val, index) => index != arrayIndex).ToArray();
        newArray.CopyTo(bdtArray, 1);
        bdtArray[0] = element;
        newArray = bdtArray;
      }
      return newArray;
    }
    private void ValidateForeignDeviceParam(ForeignDeviceConf foreignDevice)
    {
      // Bounds checked: TimeToLive 1000..65535000, RegistrationTimeout 1000..518400000, Retries at
      // most 65535. Any violation throws before the running port is touched.
      if (foreignDevice == null)
      {
        throw new InvalidParameter("Foreign Device parameter cannot be null when \"Fd\" flag is ON");
      }
      if (foreignDevice.TimeToLive < 1000 || foreignDevice.TimeToLive > 65535000)
      {
        var message = String.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}"
          , "TimeToLive", foreignDevice.TimeToLive, 1000, 65535000);
        throw new ValueOutOfRange(message);
      }
      if (foreignDevice.RegistrationTimeout < 1000 || foreignDevice.RegistrationTimeout > 518400000)
      {
        var message = String.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}"
          , "RegistrationTimeout", foreignDevice.RegistrationTimeout, 1000, 518400000);
        throw new ValueOutOfRange(message);
      }
      if (foreignDevice.Retries > 65535)
      {
        var message = String.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}"
          , "Retries", foreignDevice.Retries, 0, 65535);
        throw new ValueOutOfRange(message);
      }
    }
    private BACnet_LpduBipDataImpl GenerateForwardedNpduPacket(BACnet_LpduBipDataImpl incomingLpdu, BACnet_OctetString originatingNodeAddress)
    {
      //Consider here a unicast NPDU is packaged in forwarded NPDU(BBMD addres message)
      if (Bipv4LocalDlConf.IsBbmd)
      {
        // A BBMD re-broadcasts on its subnet only forwards that did not originate from itself. It
        // passes the frame on to foreign devices but not to BDT peers.
        if (this.IsBbmdUnicast(originatingNodeAddress))
        {
          //broadcast at this point
          this.BroadcastOnLocalSubnet(incomingLpdu, originatingNodeAddress);
        }
        this.RequestForFdt(incomingLpdu, originatingNodeAddress);
      }
      else
      {
        if (Bipv4LocalDlConf.IsFd)
        {
          BACnet_OctetString address = incomingLpdu.GetPeerMacAddress();
          // A foreign device accepts forwards only from the BBMD it is registered with, and only
          // while Connected.
          if (this.PortStatus != PortStatus.Connected || !address.Equals(this.fd.RemoteBbmd))
          {
            return null;
          }
        }
      }
      // The delivered NPDU appears to come from the originating node, flagged as non-broadcast.
      incomingLpdu.SetPeerAddress(originatingNodeAddress, false);
      return incomingLpdu;
    }

    private FenreTecStatus ExecuteIoControlRequest(FenreTecIoCtlReqType ioServiceType, object inData, ref object outData)
    {
      FenreTecStatus result = FenreTecStatus.CannotSendRequest;
      // A disabled port answers PortBindFailed before the request type is looked at.
      if (!this.Bipv4LocalDlConf.IsEnabled)
      {
        return FenreTecStatus.PortBindFailed;
      }

      // When not Connected, every request type answers CannotSendRequest.
      if (this.PortStatus == PortStatus.Connected)
      {
        switch (ioServiceType)
        {
          case FenreTecIoCtlReqType.ReadBroadcastDistributionTable:
            result = this.GenerateReadBdtRequest(inData, ref outData);
            break;
          case FenreTecIoCtlReqType.WriteBroadcastDistributionTable:
            result = this.GenerateWriteBdtRequest(inData, ref outData);
            break;
          case FenreTecIoCtlReqType.ReadForeignDeviceTable:
            result = this.GenerateReadFdRequest(inData, ref outData);
            break;
          case FenreTecIoCtlReqType.DeleteForeignDeviceTable:
            result = this.GenerateDeleteFdtEntry(inData, ref outData);
            break;
          case FenreTecIoCtlReqType.RawPacketTransmit:
            result = this.SendRawPacket(inData, ref outData);
            break;
          default:
            result = FenreTecStatus.InvalidIoControlRequest;
            break;
        }
      }
      return result;
    }

    private FenreTecStatus SendRawPacket(object inData, ref object outData)
    {
      // Anything other than a RawPacket is rejected with InvalidParameter.
      RawPacket rawPacketInput = inData as RawPacket;
      if (rawPacketInput == null)
      {
        return FenreTecStatus.InvalidParameter;
      }
      BACnet_LpduBipDataImpl paketToSend = new BACnet_LpduBipDataImpl((IDataLayerService)this,
        rawPacketInput.DestinationAddress.MacAddress, null);
      BACnet_Buffer outBuffer = paketToSend.GetBuffer();
      // The raw bytes become the whole payload. The LPDU is given straight to the driver without
      // EncodeBvlc, so no BVLC header is added.
      outBuffer.PushByteArray(rawPacketInput.RawData);
      if (this.PortStatus != PortStatus.Connected)
      {
        BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, "Can not send from BIPv4 Port, Port Status = " + this.PortStatus);
        return FenreTecStatus.OperationUnsuccessful;
      }
      return this.driverLpdu.DataRequest(paketToSend);
    }

    private FenreTecStatus GenerateWriteBdtRequest(object inData, ref object outData)
    {
      FenreTecStatus status = FenreTecStatus.CannotSendRequest;
      WriteBdtRequest input = inData as WriteBdtRequest;
      if (input == null)
      {
        return FenreTecStatus.InvalidParameter;
      }
      /*Send local request*/
      if (input.destinationAddress == null && Bipv4LocalDlConf.IsBbmd)
      {
        status = PopulateLocalBdtTable(input.WriteBdtEntries) ==
                 BACnet_BvlcResultCode.Success
                   ? FenreTecStatus.Ok
                   : status;
      }
      else
      {
        /* If the BBMD address is also in the BDT (consider not supporting it)*/
        if (input.destinationAddress != null)
        {
          // With no entries given, an empty Write-BDT is sent.
          var bdtEntries = new BACnetBdtEntry[0];
          if (input.WriteBdtEntries != null && input.WriteBdtEntries.Count > 0)
          {
            bdtEntries = new BACnetBdtEntry[input.WriteBdtEntries.Count];
            for (int i = 0; i < input.WriteBdtEntries.Count; i++)
            {
              BACnet_OctetString BbmdAddress = input.WriteBdtEntries[i].Address.MacAddress;
              BACnet_OctetString subnetMask = BACnet_LpduBipDriverImpl.ParseSubnetMask(input.WriteBdtEntries[i].SubnetMask);
              var addressTable = new BACnetBdtEntry { AddressBbmd = BbmdAddress, SubnetMask = subnetMask };
              bdtEntries[i] = addressTable;
            }
          }

          var lpdu = new BACnet_LpduBipDataWriteBroadcastDistributionTableImpl(this, input.destinationAddress.MacAddress, bdtEntries);
          lpdu.executeWriteBroadcastDistributionTableAck +=
            new ExecuteWriteBroadcastDistributionTableAck(
              this.DoExecuteWriteBroadcastDistributionTableAck);
          // Queued before sending so the BVLC-Result can find this request at the head of
          // transactionQueue.
          this.transactionQueue.Add(lpdu);
          try
          {
            status = this.DataRequest(lpdu);
          }
          catch (Exception)
          {
            status = FenreTecStatus.OperationUnsuccessful;
          }
        }
      }
      return status;
    }

    private void DoExecuteWriteBroadcastDistributionTableAck(BACnet_BvlcResultCode? aResultCode)
    {
      // A null code counts as failure; the outcome is delivered through writeBdtDelegateInstance.
      bool status = aResultCode.HasValue &&
                    aResultCode.Value == BACnet_BvlcResultCode.Success;
      WriteBdtRequest bdtInput = new WriteBdtRequest();
      bdtInput.writeBdtDelegateInstance(status);
    }

    private FenreTecStatus GenerateReadBdtRequest(object inData, ref object outData)
    {
      FenreTecStatus status = FenreTecStatus.CannotSendRequest;
      ReadBdtRequest input = inData as ReadBdtRequest;
      if (input == null)
      {
        return status = FenreTecStatus.InvalidParameter;
      }
      /*Send local request*/
      if (input.destinationAddress == null && this.Bipv4LocalDlConf.IsBbmd)
      {
        BACnet_BdtElement[] bdtList = this.bdt.entriesBdt.ToArray();
        BdtEntry[] bdtArray = new BdtEntry[bdtList.Length];
        for (int i = 0; i < bdtList.Length; i++)
        {
          var bdtEntry = new BdtEntry
          {
            Address = new Address(bdtList[i].AddressBbmd),
            SubnetMask = BACnet_LpduBipDriverImpl.SubnetMaskToString(bdtList[i].SubnetMask),
            PeerBbmdAddress = Bipv4LocalDlConf.LocalAddress
          };
          bdtArray[i] = bdtEntry;
        }

        outData = new BdtEntry[bdtArray.Length];
        outData = bdtArray;
        status = FenreTecStatus.Ok;
      }
      else
      {
        if (input.destinationAddress != null)
        {
          // This request is not queued; its ACK or NAK is handled directly by DataIndication.
          var lpdu = new BACnet_LpduBipDataReadBroadcastDistributionTableImpl(this, input.destinationAddress.MacAddress);
          lpdu.executeReadBroadcastDistributionTableAck +=
            new ExecuteReadBroadcastDistributionTableAck(this.DoExecuteReadBroadcastDistributionTableAck);
          try
          {
            status = this.DataRequest(lpdu);
          }
          catch (Exception)
          {
            return FenreTecStatus.OperationUnsuccessful;
          }
        }
      }
      return status;
    }

    private void DoExecuteReadBroadcastDistributionTableAck(BACnet_BvlcResultCode? aResultCode, BACnetBdtEntry[] receivedBdtEntries)
    {
      bool status = aResultCode.HasValue &&
                    aResultCode.Value == BACnet_BvlcResultCode.Success;
      ReadBdtRequest bdtInput = new ReadBdtRequest();
      BdtEntry[] bdtEntries = null;
      // Entries are converted only on success; on failure the delegate receives null entries.
      if (status)
      {
        bdtEntries = new BdtEntry[receivedBdtEntries.Length];
        for (int i = 0; i < receivedBdtEntries.Length; i++)
        {
          BdtEntry bdtEntry = new BdtEntry();
          bdtEntry.Address = new Address(receivedBdtEntries[i].AddressBbmd);
          bdtEntry.SubnetMask = BACnet_LpduBipDriverImpl.SubnetMaskToString(receivedBdtEntries[i].SubnetMask);
          bdtEntry.PeerBbmdAddress = receivedBdtEntries[i].peerBbmdAddress;
          bdtEntries[i] = bdtEntry;
        }
      }
      bdtInput.readBdtDelegateInstance(bdtEntries, status);
    }

    private FenreTecStatus GenerateReadFdRequest(object inData, ref object outData)
    {
      ReadFdtRequest input = inData as ReadFdtRequest;
      FenreTecStatus result = FenreTecStatus.CannotSendRequest;
      if (input == null)
      {
        return result = FenreTecStatus.InvalidParameter;
      }
      /*Send local request*/
      if (input.destinationAddr == null && Bipv4LocalDlConf.IsBbmd && this.Bipv4LocalDlConf.Bbmd.IsFdtPresent)
      {
        BACnet_FdtElement[] fdTable = this.bdt.Fdt.EntriesFdt.ToArray();
        var fdtArray = new ForeignDeviceEntry[fdTable.Length];
        for (int i = 0; i < fdTable.Length; i++)
        {
          ForeignDeviceEntry fdEntry = new ForeignDeviceEntry
          {
            ForeignDeviceAddress = fdTable[i].AddressFd,
            TimeRemaining = this.timeoutPool.GetRemainingTime(fdTable[i].Timeout, fdTable[i]),
            TimeToLive = (uint)fdTable[i].TimeToLive,
            AddressOfPeerBbmd = this.Bipv4LocalDlConf.LocalAddress
          };
          fdtArray[i] = fdEntry;
        }
        outData = new ForeignDeviceEntry[fdTable.Length];
        outData = fdtArray;
        result = FenreTecStatus.Ok;
      }
      else
      {
        if (input.destinationAddr != null)
        {
          var lpdu = new BACnet_LpduBipDataReadForeignDeviceTableImpl(this, input.destinationAddr.MacAddress);
          lpdu.executeReadForeignDeviceTableAck +=
            new ExecuteReadForeignDistributionTableAck(this.DoExecuteReadForeignDeviceTableAck);
          try
          {
            result = this.DataRequest(lpdu);
          }
          catch (Exception)
          {
            return FenreTecStatus.OperationUnsuccessful;
          }
        }
      }
      return result;
    }

    private void DoExecuteReadForeignDeviceTableAck(BACnet_BvlcResultCode? aResultCode, BACnetFdtEntry[] receivedFdtEntries)
    {
      bool status = aResultCode.HasValue &&
                    aResultCode.Value == BACnet_BvlcResultCode.Success;
      ReadFdtRequest bdtInput = new ReadFdtRequest();
      // On failure the delegate receives an empty array, not null.
      ForeignDeviceEntry[] deviceEntries = new ForeignDeviceEntry[0];
      if (status)
      {
        deviceEntries = new ForeignDeviceEntry[receivedFdtEntries.Length];
        for (int i = 0; i < receivedFdtEntries.Length; i++)
        {
          ForeignDeviceEntry fdEntry = new ForeignDeviceEntry()
          {
            ForeignDeviceAddress = receivedFdtEntries[i].AddressFd,
            TimeToLive = (uint)receivedFdtEntries[i].TimeToLive,
            TimeRemaining = (uint)receivedFdtEntries[i].RemainingTime,
            AddressOfPeerBbmd = receivedFdtEntries[i].peerBbmdAddress
          };
          deviceEntries[i] = fdEntry;
        }
      }
      bdtInput.readFdtDelegateInstance(deviceEntries, status);

    }

    private FenreTecStatus GenerateDeleteFdtEntry(object inData, ref object outData)
    {
      DeleteForeignDeviceEntry input = inData as DeleteForeignDeviceEntry;
      FenreTecStatus result = FenreTecStatus.CannotSendRequest;
      if (input == null)
      {
        return FenreTecStatus.InvalidParameter;
      }
      /*Send local request*/
      if (input.DestinationAddress == null && Bipv4LocalDlConf.IsBbmd && this.Bipv4LocalDlConf.Bbmd.IsFdtPresent)
      {
        result = this.DeleteFdtEntry(input.FdtEntryAddress.MacAddress) ==
                 BACnet_BvlcResultCode.Success
                   ? FenreTecStatus.Ok
                   : result;

      }
      else
      {
        if (input.DestinationAddress != null && input.FdtEntryAddress != null)
        {
          var lpdu = new BACnet_LpduBipDataDeleteForeignDeviceTableEntryImpl(this, input.DestinationAddress.MacAddress, input.FdtEntryAddress.MacAddress);
          lpdu.executeDeleteForeignDeviceTableEntryAck +=
            new ExecuteDeleteForeignDeviceTableEntryAck(this.DoExecuteDeleteForeignDeviceTableEntryAck);
          // Queued so that the BVLC-Result is routed to this request's delegate.
          this.transactionQueue.Add(lpdu);
          try
          {
            result = this.DataRequest(lpdu);
          }
          catch (Exception)
          {
            return FenreTecStatus.OperationUnsuccessful;
          }
        }

      }
      return result;
    }

    private void DoExecuteDeleteForeignDeviceTableEntryAck(BACnet_BvlcResultCode? aResultCode)
    {
      // A null code counts as failure; the outcome is delivered through
      // deleteFdEntryDelegateInstance.
      bool status = aResultCode.HasValue &&
                    aResultCode.Value == BACnet_BvlcResultCode.Success;
      DeleteForeignDeviceEntry bdtInput = new DeleteForeignDeviceEntry();
      bdtInput.deleteFdEntryDelegateInstance(status);
    }


    private BACnet_BvlcResultCode PopulateLocalBdtTable(object bdtData)
    {
      // Accepts either a BACnet_BdtElement[] (copied) or a List<BdtEntry>, where each MAC must be
      // 6 octets and each mask text is parsed. A table without the self entry is refused with a
      // NAK.
      BACnet_BvlcResultCode resultCode = BACnet_BvlcResultCode.WriteBroadcastDistributionTableNak;
      var bdtList = new BACnet_BdtElement[1];
      //Parse bdtData from type
      if (bdtData is BACnet_BdtElement[])
      {
        bdtList = (bdtData as BACnet_BdtElement[]).ToArray();
      }
      else
      {
        if (bdtData is List<BdtEntry>)
        {
          var bacnetBdtEntries = bdtData as List<BdtEntry>;
          int count = (bdtData as List<BdtEntry>).Count;
          bdtList = new BACnet_BdtElement[count];
          for (int i = 0; i < bacnetBdtEntries.Count; i++)
          {
            var aBdtEntry = bacnetBdtEntries[i];
            if (aBdtEntry.Address.MacAddress == null ||
                aBdtEntry.Address.MacAddress.GetLength() != (int)AddressSize.Ipv4AndPort)
            {
              throw new InvalidParameter("MAC Address of BDT entry is invalid: " + aBdtEntry.Address.MacAddress);
            }
            BACnet_OctetString addressBbmd = aBdtEntry.Address.MacAddress;
            BACnet_OctetString subnetMask = BACnet_LpduBipDriverImpl.ParseSubnetMask(aBdtEntry.SubnetMask);
            BACnet_BdtElement addressTable = new BACnet_BdtElement(addressBbmd, subnetMask);
            bdtList[i] = addressTable;
          }
        }
      }
      if (!this.CheckIfSelfEntryPresent(ref bdtList))
      {
        return resultCode;
      }
      resultCode = this.ValidateAndAddBdtEntry(bdtList);
      return resultCode;
    }
    private BACnet_BvlcResultCode DeleteFdtEntry(BACnet_OctetString fdEntryAddress)
    {
      BACnet_BvlcResultCode resultCode = BACnet_BvlcResultCode.DeleteForeignDeviceTableEntryNak;
      // Removes only the first matching entry and breaks out at once, so the foreach does not
      // continue over the modified list. Needs an existing FDT.
      foreach (var bdtEntry in this.bdt.Fdt.EntriesFdt)
      {
        if (!bdtEntry.AddressFd.Equals(fdEntryAddress))
        {
          continue;
        }
        this.bdt.Fdt.EntriesFdt.Remove(bdtEntry);
        resultCode = BACnet_BvlcResultCode.Success;
        break;
      }
      return resultCode;
    }
    
  }
}
