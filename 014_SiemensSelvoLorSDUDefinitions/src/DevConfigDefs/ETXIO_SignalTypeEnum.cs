using System;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// Signal types of the TX-I/O module channels (text group TXIO_SignalTypeEnum, 0..63). The numbers are the ones
    /// the TXM_* lists and the EDXR2_* enums use; only the members the signal type converter names are listed.
    /// </summary>
    public enum ETXIO_SignalTypeEnum : uint
    {
        /// <summary>
        /// The numbers have gaps (4..6, 9..10, 23..38, 44) for signal types not listed here.
        /// Casting such a number gives an unnamed value, so a switch over this enum needs a default
        /// branch.
        /// </summary>
        ContactNO               =   0 ,	//Contact, normally open
        ContactNC               =   1 ,	//Contact, normally closed
        Relay                   =   2 ,	//Relay, Non continuous (On/Off)
        RelayNA                 =   3 ,	//Relay, inverted
        U10                     =   7 ,	//Direct,No Signal Type Conversion
        I420                    =   8 ,	//4..20mA
        U10N                    =   11,	//Convert to [V] , 2.5V Offset
        I420N                   =   12,	//4..20mA, normalized
        NI1K                    =   13,	//NI1K (SAMSON), convert to [K], DIN Interchangeable
        NI1KDIN                 =   14,	//NI1K, convert to [K]
        PT1K375                 =   15,	//[PT1000], convert to [K]
        R250                    =   16,	//250 Ohm
        PT1K385                 =   17,	//[PT1000], convert to [K]
        PT1004                  =   18,	//PT100, 4 wire
        T1                      =   19,	//Temperature [K], No Conversion
        NTC10K                  =   20,	//NTC10K, convert to [K]
        NTC100K                 =   21,	//NTC100K, convert to [K]
        R2K5                    =   22,	//Round Sensor GQ..., convert to [K]
        Triac                   =   39,	//Triac, Continuous (PWM)
        TriacNA                 =   40,	//Triac, inverted
        NTC3K                   =   41,	//NTC3K, convert to [K]
        R10K                    =   42,	//Rohm 10K, convert to [K]
        R100K                   =   43,	//Rohm 100K, convert to [K]
        R1KR                    =   45,	//1K, convert to [K]
        P500                    =   46,	//500Pa
        P0250Pascal             =   47,	//0..250Pa
        P0500Pascal             =   48,	//0..500Pa
        SOAMFA                  =   49,	//SOAM
        NTC1K                   =   50,	//NTC1K, convert to [K]
        UIFastDI                =   51,	//Pulse input up to 300Hz
        /// <summary>
        /// 0xFFFF lies outside the group's range 0..63, so it cannot clash with any listed signal
        /// type.
        /// </summary>
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
