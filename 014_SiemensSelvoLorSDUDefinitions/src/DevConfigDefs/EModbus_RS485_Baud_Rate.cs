namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// Modbus protocol RS485 baude rate enumerator.
    /// </summary>
    public enum EModbus_RS485_Baud_Rate : uint
    {
        /// <summary>
        /// The values are indexes, not rates. BR9600 is 5 here but 1 in EBaud_Rate, so the two
        /// enums cannot be cast into each other.
        /// </summary>
        BR300=0,    //0: 300Bd
        BR600,      //1: 600Bd
        BR1200,     //2: 1200Bd
        BR2400,     //3: 2400Bd
        BR4800,     //4: 4800Bd
        BR9600,     //5: 9600Bd
        BR19200,    //6: 19200Bd
        BR38400,    //7: 38400Bd
        BR57600,    //8: 57600Bd
        BR76800,    //9: 76800Bd
        BR115200,   //10: 115200Bd
        /// <summary>
        /// special COV & Engineering Unit 'Undefined' label. This value should be used when 
        /// it is not mapped into the BACnet attribute ID table with specific type or 
        /// dynamic only represmenting the data point existence.
        /// </summary>
        AnyOrDummyValue = 0xFFFF,
    }
}
