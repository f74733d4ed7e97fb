namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// modbus function code enumeration, defined by modbus.org
    /// </summary>
                                                                            //    PDU
    public enum EModbus_Function_Codes : uint                               //SC DC L
    {
        /// <summary>
        /// The values equal the standard Modbus function code numbers, so they are not contiguous.
        /// Codes 7–14 have no member, and WriteMultipleCoils is 15.
        /// </summary>
        ReadCoils                   = 1,                                    //X       1+ 2000 8 N
        ReadDiscreteInputs          = 2,                                    //X       1+ 2000 8 N
        ReadHoldingRegister         = 3,                                    //X       1+ 125 16 N
        ReadInputRegister           = 4,                                    //X       1+ 125 16 N
        WriteSingleCoil             = 5,                                    //X       1+ 1 16   N
        WriteSingleRegister         = 6,                                    //X       1+ 1 16   N
        WriteMultipleCoils          = 15,                                   //X       1+ 1968 N 8
        WriteMultipleRegister       = 16,                                   //X       1+ 57 8   N
        /// <summary>
        /// special COV & Engineering Unit 'Undefined' label. This value should be used when 
        /// it is not mapped into the BACnet attribute ID table with specific type or 
        /// dynamic only represmenting the data point existence.
        /// </summary>
        AnyOrDummyValue             = 0xFFFF
    }
}
