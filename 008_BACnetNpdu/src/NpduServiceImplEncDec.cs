/*
 * Reads and writes the BACnet network-layer header (NPCI) of an NPDU. DecodeNpci takes the version
 * and control bytes from the front of an incoming buffer, then reads the optional destination,
 * source, hop count and message-type fields that the control bits announce, and stores them on the
 * NPDU. EncodeNpci works out the control byte from the NPDU and the two addresses, builds the
 * header in a separate buffer through EncodeRequest and its helpers, and puts it in front of the
 * outgoing buffer. The control byte is the shared state: each encoding helper checks its own bit
 * to decide whether to write its field.
 */
using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;

namespace BACnetNpdu
{
    /// <summary>
    /// Class NpduServiceImplEncDec
    /// </summary>
    internal class NpduServiceImplEncDec
    {
        /// <summary>
        /// Decode accepts only version 1; any other version byte stops decoding with an error log.
        /// </summary>
        private const byte  NPDU_PROTOCOL_VERSION = 1;
        
        private readonly BACnet_NpduServiceImpl            npduServiceImpl;            // NPDU Service Impl
        

        internal NpduServiceImplEncDec(BACnet_NpduServiceImpl npduServiceImpl)
        {
            this.npduServiceImpl        = npduServiceImpl;
        }

        /// <summary>
        /// Reads fields in wire order, so the buffer's read position must sit at the start of the
        /// NPCI; each Shift call moves it forward past the bytes it reads. On a null NPDU, a buffer
        /// shorter than two bytes or a wrong version, it logs an error and returns, leaving the
        /// NPDU fields unset.
        /// </summary>
        public void DecodeNpci(INpduDataItf aIncomingNpdu)
        {
            if (aIncomingNpdu == null) { BACnetLogger.Logger.WriteAsErrorLog("DecodeNpci: Invalid Incoming NPDU"); return; }
            BACnet_Buffer                           inBuffer                = aIncomingNpdu.GetBuffer();
            if ((inBuffer == null) || (inBuffer.GetLength() < 2)) { BACnetLogger.Logger.WriteAsErrorLog("DecodeNpci: Invalid buffer in incoming NPDU"); return; }

            // NPCI - DECODE
            byte                                    tempProtocolVersion     = inBuffer.ShiftByte();
            if (tempProtocolVersion != NPDU_PROTOCOL_VERSION) { BACnetLogger.Logger.WriteAsErrorLog("DecodeNpci: Invalid NPDU Protocol version"); return; }
            byte                                    tempNpciControl         = inBuffer.ShiftByte();
            // Control bits: 0-1 priority, 2 expecting reply, 3 source present, 5 destination
            // present, 7 network-layer message. For example 0x24 (36) gives priority 0, expecting
            // reply, destination present and no source.
            aIncomingNpdu.SetNetworkPriority((NetworkPriority)(tempNpciControl & 3));
            aIncomingNpdu.SetDataExpectingReply((tempNpciControl & 4) != 0);
            Boolean                                 tempDestPresence        = ((tempNpciControl & 32) != 0);
            // optional - destination specifier
            if (tempDestPresence)
            {
                // The destination is a two-byte network number, a one-byte length, then that many
                // MAC octets; it is stored as the NPDU's local address.
                BACnet_Address                      tempDestAddress         = new BACnet_Address();
                tempDestAddress.SetBACnetNetworkNumber(inBuffer.ShiftValue(2));
                byte                                tempLength              = inBuffer.ShiftByte();
                tempDestAddress.SetBACnetMacAddress(inBuffer.ShiftOctetString((int)tempLength));
                aIncomingNpdu.SetLocalAddress(tempDestAddress);
            }
            // optional - source specifier
            if ((tempNpciControl & 8) != 0)
            {
                // Same layout as the destination; the sender's address is stored as the peer
                // address.
                BACnet_Address                      tempSourceAddress       = new BACnet_Address();
                tempSourceAddress.SetBACnetNetworkNumber(inBuffer.ShiftValue(2));
                byte                                tempLength              = inBuffer.ShiftByte();
                tempSourceAddress.SetBACnetMacAddress(inBuffer.ShiftOctetString((int)tempLength));
                aIncomingNpdu.SetPeerAddress(tempSourceAddress);
            }
            // optional - "hop count" field 
            if (tempDestPresence)
            {
                // On the wire the hop count follows both addresses, so it is read here rather than
                // with the destination, even though only the destination bit announces it.
                aIncomingNpdu.SetHopCount(inBuffer.ShiftByte());    
            }
            // optional - network layer data
            if ((tempNpciControl & 128) != 0)
            {
                aIncomingNpdu.SetNetworkMessageType((byte?)inBuffer.ShiftByte());
            }
        }

        /// <summary>
        /// The source and destination bits are set only for non-null addresses that report
        /// themselves valid, and the message-type bit only when a type is set. The header is built
        /// in a fresh buffer and unshifted in one step, so the bytes already in the outgoing buffer
        /// end up after it.
        /// </summary>
        public  void EncodeNpci(INpduDataItf aOutgoingNpdu, BACnet_Address aSadr, BACnet_Address aDadr)
        {
            // Message assembling
            // NPDU Buffer
            BACnet_Buffer                           outBuffer               = aOutgoingNpdu.GetBuffer();         
            BACnet_Buffer                           tempNpciBuffer          = BACnet_Buffer.NewBuffer();

            // NCPI
            // NPCI: Protocol version
            tempNpciBuffer.PushByte((byte)NPDU_PROTOCOL_VERSION);
            // NPCI: Control
            byte                                    tempControl             = (byte)((int)aOutgoingNpdu.GetNetworkPriority() & 3);
            if (aOutgoingNpdu.GetDataExpectingReply()) { tempControl |= 4; }
            if (aSadr != null)
            {
                if (((ObjectASN1)aSadr).IsValid()) { tempControl |= 8; }
            }
            if (aDadr != null)
            {
                if (((ObjectASN1)aDadr).IsValid()) { tempControl |= 32; }
            }
            if ((aOutgoingNpdu.GetNetworkMessageType() != null) && (aOutgoingNpdu.GetNetworkMessageType().HasValue)) {tempControl |= 128;}
            tempNpciBuffer.PushByte((byte)tempControl);
			// NPDU: Encode
            EncodeRequest(aOutgoingNpdu, tempNpciBuffer, tempControl, aSadr, aDadr);
            // NPDU
            outBuffer.UnshiftByteArray(tempNpciBuffer.GetByteArray());
        }

        /// <summary>
        /// Writes the network number, MAC length and MAC only when bit 5 is set. A missing or zero
        /// network number returns before anything is written.
        /// </summary>
        private void EncodeDnet(BACnet_Buffer npci, byte control, BACnet_Address peerAddress)
        {
        	// DNET
			if ((control & 32) == 0) { return; }
			// network number
			UInt16?                               tempNetwork = ((BACnet_Unsigned)peerAddress.GetBACnetNetworkNumber()).GetUInt16Value();
			if (tempNetwork == null) { return; }
			if (tempNetwork == 0){return;}
			// The network number goes out as two bytes, matching the ShiftValue(2) read in
			// DecodeNpci.
			npci.PushInt((int)tempNetwork.Value, 2);
			// length of MAC address
			int?                                  tempLength = peerAddress.GetBACnetMacAddress().GetLength();
			// length
			if (tempLength != null)
			{
			    // The length field is a single byte, matching the ShiftByte read that comes before
			    // the MAC in DecodeNpci.
			    npci.PushByte((byte)tempLength.Value);
			}
			// mac address
			npci.PushOctetString(peerAddress.GetBACnetMacAddress());
        }

        /// <summary>
        /// The hop count is written only when a destination is announced; the value comes from the
        /// NPDU and is cast to one byte.
        /// </summary>
        private void EncodeHopCount(INpduDataItf aOutgoingNpdu, BACnet_Buffer npci, byte control)
        {
        	// HOPCOUNT
			if ((control & 32) != 0)
			{
				npci.PushByte((byte)(aOutgoingNpdu.GetHopCount()));
			}
        }

        /// <summary>
        /// Appends the message type as the last header byte when one is set; otherwise the header
        /// ends with the hop count or the addresses.
        /// </summary>
        private void EncodeNlMessage(INpduDataItf aOutgoingNpdu, BACnet_Buffer npci)
        {
        	// NETWORK MESSAGE TYPE
			if ((aOutgoingNpdu.GetNetworkMessageType() == null) || (aOutgoingNpdu.GetNetworkMessageType().HasValue == false)) { return; }
			byte? nlm = aOutgoingNpdu.GetNetworkMessageType();
			if (nlm != null)
			{
			    npci.PushByte(nlm.Value);
			}
        }

        /// <summary>
        /// The order destination, source, hop count, message type is the order DecodeNpci reads
        /// them. Because every helper appends to the same buffer, swapping these calls would put
        /// fields in the wrong place.
        /// </summary>
        private void EncodeRequest(INpduDataItf aOutgoingNpdu, BACnet_Buffer npci, byte control, BACnet_Address localAddress, BACnet_Address peerAddress)
        {
			EncodeDnet(npci, control, peerAddress);
			EncodeSnet(npci, control, localAddress);
			EncodeHopCount(aOutgoingNpdu, npci, control);
			EncodeNlMessage(aOutgoingNpdu, npci);
        }

        /// <summary>
        /// Mirrors EncodeDnet for the source address, gated by bit 3 and writing the same network
        /// number, length and MAC layout.
        /// </summary>
        private void EncodeSnet(BACnet_Buffer npci, byte control, BACnet_Address localAddress)
        {
        	// SNET
			if ((control & 8) == 0) { return; }
			// network number
			UInt16?                               tempNetwork = ((BACnet_Unsigned)localAddress.GetBACnetNetworkNumber()).GetUInt16Value();
			if (tempNetwork == null) { return; }
			if (tempNetwork == 0){return;}
			npci.PushInt((int)tempNetwork.Value, 2);
			// length of MAC address
			int?                                  tempLength = localAddress.GetBACnetMacAddress().GetLength();
			// length
			if (tempLength != null)
			{
			    npci.PushByte((byte)tempLength.Value);
			}
			// mac address
			npci.PushOctetString(localAddress.GetBACnetMacAddress());
        }
    }
}
