using BACnetLogger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet-Service base class
    /// </summary>
    public partial class BACnetService
    {
        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="aRecord">Eingabe-Daten</param>
        protected BACnetService(Record aRecord)
        {
            // The length recorded when the input was decoded is kept, so callers can see which
            // ASN.1 length the data arrived with.
            this.ASN1Length = aRecord.ASN1Length;
            // The record is held as is. Encode later returns its bytes unchanged, so this path
            // never re-encodes.
            this.Record = aRecord;
        }

        /// <summary>
        /// Konstruktor für BACnet-Services ausgehend von BACnet-Objekt
        /// </summary>
        /// <param name="aObject">BACnet-Objekt</param>
        protected BACnetService(AbstractObject aObject)
        {
            // Erzeugt einen byte-Strom auf Basis der Eigenschaft

            // Get the Tag type
            BACnetTag ClassTag = (BACnetTag)(Attribute.GetCustomAttribute(this.GetType(), typeof(BACnetTag)));

            // Create the Stream
            List<byte> MyBytes = new List<byte>();

            // Put in the Tag
            if ((object)ClassTag != null)
            {
                // A system tag is written as its bare tag number. The class and length bits used
                // below do not apply to it.
                if (ClassTag.GetIsSystemTag())
                {
                    // The cast keeps only the low eight bits of the tag number.
                    MyBytes.Add((byte)ClassTag.GetTagNo());
                }
                else
                {
                    // If the tag type matches none of the cases, no header byte is written and
                    // only the object's own bytes follow.
                    switch (ClassTag.GetTagType())
                    {
                        case TagType.Unit:
                            // The tag number goes in the high nibble and the length/value/type in
                            // the low three bits. Bit 3 always stays 0. For example, tag 2 with
                            // Lvt 4 gives 0x20 | 0x04 = 0x24.
                            MyBytes.Add((byte)((0xF0 & ((byte)(ClassTag.GetTag() << 4))) | (byte)((byte)ClassTag.GetLvt() & 0x07)));
                            break;

                        case TagType.Opening:
                            // Same layout as above, but bit 3 (context class) is set and the low
                            // bits carry the opening-tag marker instead of a length.
                            MyBytes.Add((byte)((0xF0 & ((byte)(ClassTag.GetTag() << 4))) | BACnet_Buffer.CONTEXT_CLASS | (byte)((byte)Lvt.OpenigTag & 0x07)));
                            break;

                        case TagType.Closing:
                            // Same layout, with bit 3 (context class) set and the closing-tag marker in the low bits.
                            MyBytes.Add((byte)((0xF0 & ((byte)(ClassTag.GetTag() << 4))) | BACnet_Buffer.CONTEXT_CLASS | (byte)((byte)Lvt.ClosingTag & 0x07)));
                            break;
                    }
                }
            }

            // Put in the Objects value
            MyBytes.AddRange(aObject.Encode());

            // Create the Record
            this.Record = new Record(MyBytes.ToArray(), 0);
        }

        /// <summary>
        /// ASN1-Länge unbekannt
        /// </summary>
        public const int UnknownASN1Length = -1;

        /// <summary>
        /// Die ASN1-Länge mit der encodiert wurde
        /// </summary>
        public int ASN1Length;

        /// <summary>
        /// Die Nutzdaten im Byte-Strom
        /// </summary>
        protected Record Record;

        /// <summary>
        /// Funktion zum wandeln des ASN1-Services in einen Byte-Array
        /// </summary>
        /// <returns>Das Resultat</returns>
        public virtual byte[] Encode()
        {
            // Returns whatever bytes the record holds, whether they came from decoding or from the
            // object constructor. ASN1Length is not consulted here.
            return this.Record.GetBytes();
        }
    }
}
