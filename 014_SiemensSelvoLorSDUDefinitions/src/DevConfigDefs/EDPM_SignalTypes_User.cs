using System;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// DPM Signal types confguration parameter for analog input channel. this enumeration maps to the Signal Type(SigType) 
    /// of DPM unit. 
    /// </summary>
    public enum EDPM_SignalTypes_User : uint
    {
        /// <summary>
        /// The codes fall into bands: 1–24, 31–38, 51–54, 61–68, 81–88, 99–108, 121–124, 141–142
        /// and 201–204. The numbers between bands have no member. These codes differ from the UIM
        /// table for the same sensor names.
        /// </summary>
        MeasureU10                      = 1   ,	//Small step 0.01V,Measure DC0V...10V voltage or AC resistance 
        MeasureI420                     = 2   ,	//Small step 0.01mA,Measure DC0mA...20mA current or AC resistance
        MeasureU10N                     = 3   ,	//Small step 0.01V,Measure DC2.25V...10V voltage or AC resistance
        MeasureI420N                    = 4   ,	//Small step 0.01mA,Measure DC4mA...20mA current or AC resistance
        MeasureNI1K                     = 5   ,	//Nominal resistance 1K? EN60732,Not useful for NTC 10K, 100K
        MeasureNI1KDIN                  = 6   ,	//Nominal resistance 1K? DIN43760,Not useful for NTC 10K, 100K
        MeasurePT1K375                  = 7   ,	//.00375?C,Direct Measure
        MeasurePT1K385                  = 8   ,	//.00385?C,Direct Measure
        MeasureT1                       = 9   ,	//.1?C,Direct Measure
        MeasureNTC10K                   = 10  ,	//10 K ?Measurement range: -60 .. 130?CNot useful for Q.10K
        MeasureNTC100K                  = 11  ,	//100 K ?Measurement range: -60 .. 130?CNot useful for Q.100K
        MeasureR2K5                     = 12  ,	//Direct, i.e. logarithmic change curve! Measurement range: 565 ..2700
        MeasureNTC3K                    = 13  ,	//3000 ? s(THERMOELECTRICS)/s6550 -40 .. 80?C,Not useful for Q.3K
        MeasureR10K                     = 14  ,	//s4532 resistance nominal value 10 KM
        MeasureR100K                    = 15  ,	//s5348 resistance nominal value 100 KM
        MeasureR1KR                     = 16  ,	//direct resistance nominal value 1KM range 540 .. 1400 KM
        MeasureR1K                      = 17  ,	//Nisticking pens 1000WMesswertebereich: 0...? W
        MeasureR250                     = 18  ,	//Nisticking pens 1000W Messwertebereich: 0...400W
        MeasurePt1004                   = 19  ,	//Pt NTC only PTC for sensitive DC Range: - 200?... 850? C 
        MeasureP1K                      = 20  ,	//cobwebs are 1000?Messwertebereich: 0....
        PosU10                          = 21  ,	//Large step (> 0.02V): ?? K?
        PosU10N                         = 22  ,	//Large step (> 0.02V): m-System, 0%...100%
        PosI420                         = 23  ,	//Large step (> 0.04mA): m-System, 0%...100%
        PosI420N                        = 24  ,	//Large step (> 0.04mA) Additional information: m system, 0%...100
        //% Noise
        TrpctlRelayOrTriac              = 31  ,	//Relays with 20 mA (on) load limit!
        TrpctlTriacNotUsed              = 32  ,	//Modules Q.MO6x only, Relays > 20 mA (on), Triacs
        /// <summary>
        /// 33 and 34 have no member.
        /// </summary>
        PwmConPrdTriac                  = 35  ,	//Control motor valve actuators
        PwmThermTriac                   = 36  ,	//Controlling electric radiator
        PwmVarPrdTriac                  = 37  ,
        PwmConSpringTriac               = 38  ,	//Controlling springloaded actuators
        /// <summary>
        /// Odd codes are the NO variant and even codes the NC variant of the same input.
        /// </summary>
        BiSwitchOnOffContactNO          = 51  ,	//Digital count input S0 counter NO
        BiSwitchOnOffContactNC          = 52  ,	//Digital count input S0 counter NC
        BiPulseContactNO                = 53  ,	//Digital count input S0 potential switch NO
        BiPulseContactNC                = 54  ,
        /// <summary>
        /// The outputs pair an odd NO code with the even NA code one higher: 61/62, 63/64, 65/66.
        /// The codes 67 and 68 do not form such a pair.
        /// </summary>
        BoOnOffRelay                    = 61  ,	//NO Relay Output,Not open control elements acting as device switch 
        BoOnOffRelayNA                  = 62  ,	//NA Relay Output,Not open control elements acting as device switch
        BoOnOffTriac                    = 63  ,	//NO Triac Output,Not open control elements acting as device switch
        BoOnOffTriacNA                  = 64  ,	//NA Triac Output,Not open control elements acting as device switch
        BoBistableRelay                 = 65  ,	//Bistable NO Relay (SPST) output
        BoBistableRelayNA               = 66  ,	//Bistable NA Relay (SPST) output
        BoPulseRelay                    = 67  ,	//Bistable Puls Relay Output for Control of Shades
        BoOnOffPulseRelay               = 68  ,	//Bistable Puls Relay with On/Off Output for Control of Shades
        /// <summary>
        /// The NO input with n contact groups is 77 + 2n, and its NC variant is one higher. For
        /// example, n = 2 gives 81/82 and n = 5 gives 87/88.
        /// </summary>
        MiSwitchOnOff2ContactsNO        = 81  ,	//Input each 2 groups of contacts
        MiSwitchOnOff2ContactsNC        = 82  ,	//Input Contact
        MiSwitchOnOff3ContactsNO        = 83  ,	//Input Contact
        MiSwitchOnOff3ContactsNC        = 84  ,	//Input Contact
        MiSwitchOnOff4ContactsNO        = 85  ,	//Input Contact
        MiSwitchOnOff4ContactsNC        = 86  ,	//Input Contact
        MiSwitchOnOff5ContactsNO        = 87  ,	//Input max 5 groups of contact
        MiSwitchOnOff5ContactsNC        = 88  ,	//Input Contact
        /// <summary>
        /// The output with n relays is 97 + 2n, and its NA variant is one higher. For example, n =
        /// 1 gives 99/100 and n = 5 gives 107/108.
        /// </summary>
        MoOnOff1Relay                   = 99  ,	//Potential-free NC contact
        MoOnOff1RelaysNA                = 100 ,	//Potential-free NA contact
        MoOnOff2Relays                  = 101 ,	//Potential-free NC contact
        MoOnOff2RelaysNA                = 102 ,	//Potential-free NA contact
        MoOnOff3Relays                  = 103 ,	//Potential-free NC contact
        MoOnOff3RelaysNA                = 104 ,	//Potential-free NA contact
        MoOnOff4Relays                  = 105 ,	//Potential-free NC contact
        MoOnOff4RelaysNA                = 106 ,	//Potential-free NA contact
        MoOnOff5Relays                  = 107 ,	//Potential-free NC contact
        MoOnOff5RelaysNA                = 108 ,	//Potential-free NA contact
        /// <summary>
        /// The pulse variant with n relays is 119 + n: 2 gives 121 and 5 gives 124. No single-relay
        /// pulse code exists.
        /// </summary>
        MoOnOffPulse2Relays             = 121 ,	
        MoOnOffPulse3Relays             = 122 ,
        MoOnOffPulse4Relays             = 123 ,
        MoOnOffPulse5Relays             = 124 ,
        CIMechanicalContact             = 141 ,	//professional cable connector
        CIElectricalContact             = 142 ,	
        /// <summary>
        /// 143–200 have no member, and this band restarts at 201.
        /// </summary>
        MeasureP100                     = 201 ,	//Cobwebs are 100 ohms Measurement range: - 200 .. 850? C
        MeasureR1K175                   = 202 ,	//1175 ohms
        MeasureNI1K2                    = 203 ,	//Cobwebs are 1200 ohms
        MeasureI020                     = 204 ,	//uses the Q.AI1 signal as counter input (active mode 5 and 6)
        AnyOrDummyValue                 = 0xFFFF,   // 65535
    }
}
