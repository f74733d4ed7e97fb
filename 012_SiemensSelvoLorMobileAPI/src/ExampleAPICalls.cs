using Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using BACnetDataModel;
using Microsoft.VisualBasic.FileIO;

namespace Siemens.SelvoLor.Mobile.API
{
    /// <summary>
    /// Collection of sample functions showing how to use the Siemens SelvoLor Mobile API.
    /// </summary>
    public class ExampleAPICalls : IDisposable
    {
        #region Implementation of IDisposable

        /// <summary>
        /// Disposes API
        /// </summary>
        public void Dispose()
        {
            this.api?.Dispose();
            this.api = null;
        }

        #endregion
        public static int ReadIntInput()
        {
            int input;
            do
            {
                Console.Write("Selection:");
            } while (!int.TryParse(Console.ReadLine(), out input));
            return input;
        }

        public static string ReadInputLine(string msg)
        {
            Console.Write(msg);
            return Console.ReadLine();
        }

        /// <summary>
        /// Main function with example how to use the API.
        /// </summary>
        public static void ExecuteApiCalls()
        {           

            // The file is looked up relative to the working directory. If it is missing, the
            // method returns before any network activity starts.
            string inputConfigFile = "POS3.57_300.6_POS357_HvacFnct26y_A_2019_11_15__13_34_39.csv";
           
            if (!File.Exists(inputConfigFile))
                return;

            // Dispose on leaving the using block releases the underlying API object.
            using (ExampleAPICalls api = new ExampleAPICalls())
            {
                // Initialize API object 
                // Specifiy the IP address of the local Ethernet adapter like this: 
                //  api.InitializeIpComm("192.168.100.30");

                // if you have a built-in WiFi interface, Microsoft Windows may have a WiFi protocol binding enabled for the Ethernet interface.
                // Therefore it is not possible to pass the IP address here!
                // In this case you have to disable the Windows WiFi protocol binding.
                // Alternatively you can pass null and let the API detect the interface automatically, 
                // but you cannot use more than one interface ip the same time.
                string Ipconfig = "127.0.0.1";
                api.InitializeIpComm(Ipconfig);

                // Find device
                string deviceModelName = string.Empty;
                string deviceSerialNumber = string.Empty;
                string deviceIpAddress = string.Empty;
                uint deviceInstanceNr = 0;

                Console.WriteLine($"Start find devices...");

                if (!api.FindAnyDevice(out deviceModelName, out deviceSerialNumber, out deviceIpAddress, out deviceInstanceNr))
                {
                    Console.WriteLine($"  -> No devices found in network!");
                    return;
                }
                else
                {
                    Console.WriteLine($"  -> device found with model name: {deviceModelName} , serial number: {deviceSerialNumber}. ");
                    Console.WriteLine($"  ->                   Ip address: {deviceIpAddress} , instance number: {deviceInstanceNr}. ");
                }

                // Connect to device
                // Since search uses a unicast, at this point there is no bound OPC UA connection
                // Set connection to the detected device (searching must return an non empty IP address for connection).
                api.DefineConnectedDevice(deviceIpAddress, deviceInstanceNr);



                // Login into device (write requests need login)
                Console.WriteLine(string.Empty);
                Console.WriteLine("trying to login");
                if (api.Login("Administrator", "YOUR_PASSWORD"))

                {
                    Console.WriteLine("login Successful");
                }
                else
                {
                    Console.WriteLine("login unsuccessful, trying default user/pwd ");
                    // when unsuccessful try with different credential 
                    if (api.Login("Administrator", "YOUR_DEFAULT_PASSWORD"))
                    {
                        Console.WriteLine("login Successful");
                    }

                }

                // The configuration is written whether or not either login succeeded. Without a
                // login, writes are rejected by the device.
                api.ExecuteSampleConfiguration(inputConfigFile);



            }
        }

        private string deviceIpAddress;
        private uint deviceInstanceNr;
        private IApi api;
        private bool initialized = false;
        public int RowCounterTotale;
        public int RowCounterParziale;
        public string MessaggioCounter = "";

        public ExampleAPICalls()
        {
            // Create API object
            api = ApiFactory.CreateApi();

        }


        public bool InitializeIpComm(string adapterIpAddress)
        {
            // The initialized flag is never set to true, so this guard never blocks a second call.
            if (this.initialized)
                return false;
            // Initialize API object 
            // Specifiy the IP address of the local Ethernet adapter like this: 
            //  api.InitializeIpComm("192.168.100.30");

            // if you have a built-in WiFi interface, Microsoft Windows may have a WiFi protocol binding enabled for the Ethernet interface.
            // Therefore it is not possible to pass the IP address here!
            // In this case you have to disable the Windows WiFi protocol binding.
            // Alternatively you can pass null and let the API detect the interface automatically, 
            // but you cannot use more than one interface ip the same time.
            api.Initialize(adapterIpAddress);
            return true;
        }
        public bool InitializeUsbComm(string portName)
        {
            if (this.initialized)
                return false;
            api.InitializeOnSerialPort(portName);
            return true;
        }


        public void ExecuteSampleConfiguration(string inputConfigFile)
        {
            List<ConfigEntry> configEntryList = new List<ConfigEntry>();


            using (TextFieldParser parser = new TextFieldParser(inputConfigFile))
            {
                // Lines starting with "#" are skipped by the parser, and blank lines are skipped
                // too, so neither reaches the parsing below.
                parser.CommentTokens = new string[] { "#" };
                parser.Delimiters = new string[] { "\t" };
                while (true)
                {
                    string[] parts = parser.ReadFields();
                    // ReadFields returns null only at end of file, and that is the only way out of
                    // the loop.
                    if (parts == null)
                    {
                        break;
                    }

                    try
                    {
                        ConfigEntry entry = new ConfigEntry();

                        // Fields 0..2 must be unsigned decimals. A short row throws
                        // IndexOutOfRangeException and a bad number throws FormatException, and
                        // either way the row is skipped without any message.
                        entry.ObjectType = uint.Parse(parts[0]);
                        entry.ObjectInstance = uint.Parse(parts[1]);
                        entry.PropertyId = uint.Parse(parts[2]);

                        EBACnetAppTag tag = EBACnetAppTag.AnyOrDummyValue;
                        entry.PropertyDataType = EBACnetAppTag.AnyOrDummyValue;
                        // Enum.TryParse accepts either a member name such as "Real" or a number. A
                        // number is accepted even when it matches no member, so it only fails on
                        // text that is neither.
                        if (Enum.TryParse(parts[3], out tag))
                        {
                            entry.PropertyDataType = tag;
                        }
                        else
                        {
                            Console.WriteLine("Unable to parse data type for " + parts[3] + ". Skipping...");
                            // A row whose type fails to parse is reported on the console and left
                            // out of the written list. The type itself is never sent, so it only
                            // acts as a filter.
                            continue;
                        }

                        // Field 5 holds the value as semicolon-separated decimal bytes, and field
                        // 4 is never read. Empty entries are dropped, so "1;;2" gives two bytes
                        // and an empty field gives a zero-length Data array.
                        string[] dataElements = parts[5].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        entry.Data = new byte[dataElements.Length];
                        for (int i = 0; i < dataElements.Length; i++)
                        {
                            // byte.Parse throws on any element outside 0..255 or non-numeric, and
                            // the catch below then drops the whole row silently.
                            entry.Data[i] = byte.Parse(dataElements[i]);
                        }

                        configEntryList.Add(entry);
                    }
                    catch
                    {
                    }
                }
            }

            Console.WriteLine("Putting device in configuration mode...");
            MessaggioCounter = "Putting device in configuration mode...";
            // Every row is parsed before the device enters configuration mode, so a bad file never
            // leaves the controller half switched. The () => false callback is passed as the
            // function's first delegate, and the writes run inside the second delegate.
            api.ExecuteInConfigurationMode(deviceIpAddress, deviceInstanceNr, () => false, (x) =>
            {
                // Send all write requests here
                Console.WriteLine("Now device is in configuration mode...");
                MessaggioCounter = "Now device is in configuration mode...";
                int TotalRows = configEntryList.Count;
                // These counters and MessaggioCounter are public so another thread can poll
                // progress while this call blocks.
                this.RowCounterTotale = TotalRows;
                Console.WriteLine($"Writing configuration to controller:");
                MessaggioCounter = "Writing configuration to controller";

                for (int i = 0; i < TotalRows; i++)
                {
                    ConfigEntry entry = configEntryList[i];
                    try
                    {
                        // Each write is tried on its own. A failed row is skipped without any
                        // message and the loop goes on, so the progress bar can reach the total
                        // even when writes failed.
                        api.WritePropertyRaw(deviceInstanceNr, deviceIpAddress, entry.ObjectType, entry.ObjectInstance, entry.PropertyId, entry.Data);
                        ConsoleProgress(i + 1, TotalRows);
                        // This holds the zero-based index of the last row that wrote without
                        // throwing. After a full run of 10 rows it is 9, not 10.
                        RowCounterParziale= i;
                    }

                    catch (Exception)
                    {
                    }

                }
                Console.WriteLine();
                Console.WriteLine("Putting device in operational mode...");
                MessaggioCounter = "Putting device in operational mode...";


            });

            // Device is back in operational mode...

            Console.WriteLine("Now device is in operational mode...");
            MessaggioCounter = "Now device is in operational mode...";

        }
        public void CaricaConfigurazioneAvanzata(ulong Air1, ulong Air2, ulong Umid1, ulong Umid2, ulong Val_ID_Comune_Step1, ulong Val_ID_Comune_Step2, ulong Val_ID_Modul, ulong Val_ID_ONOFF, ulong Val_ID_Comune_Step3, ulong Val_ID_ResPre1, ulong Val_ID_ResPre2, ulong Val_ID_ResPre3, ulong Val_ID_ResPre4)
        {
            // Every exception, including one from entering configuration mode, is swallowed. The
            // caller gets no indication that anything failed.
            try
            {
                MessaggioCounter = "Putting device in configuration mode...";
                // Each write targets property 4956 of a type-29 object, which Fdp's read and write
                // below use for its choice value. Instances 57 and 59 are written twice: first
                // 0x01, then ResPre3 and Step3 last, so the later value is the one kept.
                api.ExecuteInConfigurationMode(deviceIpAddress, deviceInstanceNr, () => false, (x) =>
                {
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 352, 4956, Air1);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  53, 4956, Air2);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 115, 4956, Umid1);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  55, 4956, Umid2);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  57, 4956, 0x01);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  59, 4956, 0x01);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 138, 4956, Val_ID_Comune_Step1);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 142, 4956, Val_ID_Comune_Step2);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 337, 4956, Val_ID_Modul);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  61, 4956, Val_ID_ONOFF);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  59, 4956, Val_ID_Comune_Step3);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  47, 4956, Val_ID_ResPre1);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 264, 4956, Val_ID_ResPre2);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29,  57, 4956, Val_ID_ResPre3);
                    api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 122, 4956, Val_ID_ResPre4);
                
                    // Device is back in operational mode...


                    MessaggioCounter = "Putting device in operational mode...";
                });

              
            }
            catch
            {
             }                
          

        }

        public ulong LeggiObjNr(uint ObjetNr)
        {
            try
            {

                ulong index;

                api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, ObjetNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out index);
                return index;
            }
            catch (Exception)
            {

                return 99999999;
            }

        }

        /// <summary>
        /// Find any SelvoLor MD3/MD4 device in network.
        /// </summary>
        /// <param name="deviceModelName">On success return value contains the device model name.</param>
        /// <param name="deviceSerialNumber">On success return value contains the device serial number.</param>
        /// <param name="deviceIpAddress">On success return value contains the device IP address.</param>
        /// <param name="deviceInstanceNr">On success return value contains the device Instance Number.</param>
        /// <returns>Returns true when a device was found; otherwise false.</returns>
        public bool FindAnyDevice(out string deviceModelName, out string deviceSerialNumber, out string deviceIpAddress, out uint deviceInstanceNr)
        {
            string tmpDeviceModelName = string.Empty;
            string tmpDeviceSerialNumber = string.Empty;
            string tmpDeviceIpAddress = string.Empty;
            uint tmpDeviceInstanceNr = 0;


            AutoResetEvent waitForFindDevice = new AutoResetEvent(false);

            // Event handler for finding any device

            EventHandler<DeviceEventArgs> deviceFoundHandler = (s, e) =>
            {
                // Only devices whose model name starts with "POS3.57" are accepted, and every
                // other response is ignored. A null ModelName would throw inside the event
                // handler.
                if (e.ModelName.StartsWith("POS3.57"))
                {
                    tmpDeviceModelName = e.ModelName;
                    tmpDeviceSerialNumber = e.SerialNumber;
                    tmpDeviceIpAddress = e.IPAddress;
                    tmpDeviceInstanceNr = e.InstanceNumber;
                    // The first matching response wins the race. A later matching response can
                    // still overwrite the tmp values until the handler is removed, so the returned
                    // fields may come from different devices only if two answer very close
                    // together.
                    waitForFindDevice.Set();
                }
            };

            // Register device found event
            api.DeviceFound += deviceFoundHandler;

            bool result;
            try
            {
                // Start find devices...
                api.FindDevices();

                // Wait for 2 seconds for device response
                result = waitForFindDevice.WaitOne(2000);
               
                if (!result)
                {
                    // Retry in case of timeout
                    api.FindDevices();
                    result = waitForFindDevice.WaitOne(3000);
                    if (!result)
                    {
                        api.FindDevices();
                        result = waitForFindDevice.WaitOne(4000);
                    }
                }
            }
            finally
            {
                // Unregister event
                api.DeviceFound -= deviceFoundHandler;
            }

            // On a timeout the out values keep their empty or zero starting values, and the caller
            // must check the return value.
            deviceModelName = tmpDeviceModelName;
            deviceSerialNumber = tmpDeviceSerialNumber;
            deviceIpAddress = tmpDeviceIpAddress;
            deviceInstanceNr = tmpDeviceInstanceNr;

            return result;
        }

        public struct DeviceInfo
        {
            public string DeviceModelName;
            public string DeviceSerialNumber;
            public string DeviceIpAddress;
            public uint DeviceInstanceNr;
        };

        /// <summary>
        /// Find all SelvoLor MD3/MD4 devices in network.
        /// </summary>
        /// <param name="DeviceInfos">Receives an entry for every device found.</param>
        /// <returns>Returns true when a device was found; otherwise false.</returns>
        public bool FindAllDevices(List<DeviceInfo> DeviceInfos)
        {
            bool result = false;
            // Nothing ever sets this event, so WaitOne always waits the full 3 seconds to collect
            // responses.
            AutoResetEvent waitForFindDevice = new AutoResetEvent(false);
            // Event handler for finding all devices
            // Events will be thrown for every success 
            EventHandler<DeviceEventArgs> findAllDevicesHandler = (s, e) =>
            {
                if (e.ModelName.StartsWith("POS3.57"))
                {
                    DeviceInfo deviceInfo = new DeviceInfo()
                    {
                        DeviceModelName = e.ModelName,
                        DeviceSerialNumber = e.SerialNumber,
                        DeviceIpAddress = e.IPAddress,
                        DeviceInstanceNr = e.InstanceNumber
                    };
                    // This runs on the API's event thread and adds to a List that is not
                    // thread-safe. Responses that arrive after the handler is removed are lost.
                    DeviceInfos.Add(deviceInfo);
                }
            };

            // Register device found event
            api.DeviceFound += findAllDevicesHandler;

            try
            {
                // Start find devices...

                api.FindDevices();
               waitForFindDevice.WaitOne(3000);

             // The result is true if the caller's list is non-empty, including entries that were
             // already there before the call.
             result = DeviceInfos.Count > 0;
        }
            finally
            {
                // Unregister event
                api.DeviceFound -= findAllDevicesHandler;
            }

            return result;
        }

        /// <summary>
        /// Defines the device IP address for all subsequent communications.
        /// </summary>
        /// <param name="deviceIpAddress">The IP address (a null or empty IP disables sending requests).</param>
        public void DefineConnectedDevice(string deviceIpAddress, uint deviceInstanceNr)
        {
            this.deviceIpAddress = deviceIpAddress;
            this.deviceInstanceNr = deviceInstanceNr;
        }

        /// <summary>
        /// Login with given user credentials.
        /// </summary>
        /// <param name="username">The user name.</param>
        /// <param name="password">The user password.</param>
        /// <returns>Returns true when login success; otherwise false (e.g. wrong password).</returns>
        public bool Login(string username, string password)
        {
            // Login uses the address and instance set by DefineConnectedDevice, so that must be
            // called first.
            return api.TryLogin(username, password, deviceIpAddress, deviceInstanceNr); // Device must be a MD3 or higher model.
        }

        /// <summary>
        /// Create restore point. Important, this must be done before the first configuration write access.
        /// </summary>
        /// <returns>Returns true when restore point created; otherwise false (when missing user privileges). </returns>
        private bool CreateRestorePoint()
        {
            return api.CreateRestorePoint(deviceIpAddress, deviceInstanceNr); // Device must be a MD3 or higher model.
        }

        /// <summary>
        /// Switch device into configuration mode.
        /// </summary>
        /// <returns>Returns true when device is in configuration mode; otherwise false.</returns>
        public bool PrepareForConfiguration()
        {
            return api.PrepareForConfiguration(deviceInstanceNr, deviceIpAddress);
        }

        /// <summary>
        /// Switch device into operation mode.
        /// </summary>
        /// <returns>Returns true when device is in operation mode; otherwise false.</returns>
        public bool PrepareForOperation()
        {
            return api.PrepareForOperation(deviceInstanceNr,deviceIpAddress);
        }

        /// <summary>
        /// Read description property from BACnet point.
        /// </summary>
        /// <param name="objectType">BACnet object type.</param>
        /// <param name="objectInstanceNr">Object instance number.</param>
        /// <returns>Returns the description value.</returns>
        private string ReadDescription(BACnet_ObjectType.EnumChoice objectType, uint objectInstanceNr)
        {
            string description;
            api.TryReadProperty<string>(deviceInstanceNr, deviceIpAddress, objectType, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.Description, out description);
            return description;
        }

        /// <summary>
        /// Read present value of BACnet point BVAL416_HpuFrPrtEn [HpuFrPrtEn] of type 'binary value'.
        /// </summary>
        /// <returns>Returns the present value.</returns>
        private bool? ReadPresentValueBVAL416_HpuFrPrtEn()
        {
            uint value;
            api.TryReadProperty<uint>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.BinaryValue, 416, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);

            // Only the raw value 1 counts as true, and any other value reads as false. If the read
            // fails, value keeps its default of 0 and the result is false, not null.
            return value == 1;
        }

        /// <summary>
        /// Write present value of BACnet point BVAL416_HpuFrPrtEn [HpuFrPrtEn] of type 'binary value'.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        private bool WritePresentValueBVAL416_HpuFrPrtEn(bool value)
        {
            return api.WriteBinaryProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.BinaryValue, 416, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value);
        }

        /// <summary>
        /// Read present value of BACnet point MVAL42_ROpMod [ROpMod] of type 'multistate value'.
        /// </summary>
        /// <returns>Returns the present value.</returns>
        private ulong? ReadPresentValueMVAL42_ROpMod()
        {
            ulong value;

            api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, 42, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);

            // The return value of TryReadProperty is ignored, so a failed read returns 0 rather
            // than null.
            return value;
        }

        /// <summary>
        /// Read present value of BACnet point MVAL42_ROpMod state text [ROpMod] of type 'multistate value'.
        /// </summary>
        /// <returns>Returns the state text.</returns>
        private IEnumerable<string> ReadStateTextMVAL42_ROpMod()
        {
            IEnumerable<string> stateText;
            api.TryReadArrayProperty<string>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, 42, BACnet_PropertyIdentifier.EnumChoice.StateText, out stateText);
            return stateText;
        }

        /// <summary>
        /// Write present value of BACnet point MVAL42_ROpMod [ROpMod] of type 'multistate value'.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        private bool WritePresentValuePrio13MVAL42_ROpMod(ulong value)
        {
            return api.WriteMultistateProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, 42, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value, priority: 13);
        }

        /// <summary>
        /// Read present value of BACnet point AVAL285_TiRnAirFil [TiRnAirFil] of type 'analog value'.
        /// </summary>
        /// <returns>Returns the present value.</returns>
        private float? ReadPresentValueAVAL285_TiRnAirFil()
        {
            float? value;
            api.TryReadProperty<float?>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, 285, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
            return value;
        }

        /// <summary>
        /// Write present value of BACnet point AVAL285_TiRnAirFil [TiRnAirFil] of type 'analog value'.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        public bool WritePresentValueAVAL285_TiRnAirFil(float value)
        {
            return api.WriteAnalogProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, 285, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value);
        }

        public ulong? ReadModoAUTO(uint objectInstanceNr)
        {
            ulong value;
            // Property 5093 is read from a type-19 object, which is the numeric form of
            // multiStateValue.
            api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, 19, objectInstanceNr, 5093, out value);
            return value;
        }
        public float? ReadPresentValue_AVAL(uint objectInstanceNr)
        {
            try
            {
                float? value;
                api.TryReadProperty<float?>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
                return value;
            }
            catch (Exception)
            {

                // -999 marks a read that threw. A read that fails without throwing returns
                // whatever the out value was left at.
                return -999;
            }

        }
        public float? ReadPresentValue_AVAL_OUTPUT(uint objectInstanceNr)
        {
            try
            {
                float? value;
                api.TryReadProperty<float?>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogOutput, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
                return value;
            }
            catch (Exception)
            {

                return -999;
            }

        }
        public float? ReadPresentValue_AVAL_INPUT(uint objectInstanceNr)
        {
            try
            {
                float? value;
                api.TryReadProperty<float?>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogInput, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
                return value;
            }
            catch (Exception)
            {

                return -999;
            }

        }
        public bool WritePresentValue_AVAL(uint objectInstanceNr, float value)
        {
            try
            {
                return api.WriteAnalogProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value);
            }
            catch (Exception)
            {

                return false;
            }

        }
        public bool WriteMaxValue_AVAL(uint objectInstanceNr, float value)
        {
            try
            {
                return api.WriteAnalogProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, value);
            }
            catch (Exception)
            {

                return false;
            }

        }
        public bool WriteMinValue_AVAL(uint objectInstanceNr, float value)
        {
            try
            { return api.WriteAnalogProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.MinPresValue, value);
            }
            catch (Exception)
            {

                return false;
            }

        }
        public float? ReadMAXValue_AVAL(uint objectInstanceNr)
        {
            try
            {
                float? value;
                api.TryReadProperty<float?>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, out value);
                return value;
            }
            catch (Exception)
            {

                return -999;
            }

        }

        public float? ReadMINValue_AVAL(uint objectInstanceNr)
        {
            try
            {
                float? value;
                api.TryReadProperty<float?>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.MinPresValue, out value);
                return value;
            }
            catch (Exception)
            {

                return -999;
            }

        }
        public string ReadUDMValue_AVAL(uint objectInstanceNr)
        {
            try
            {
                uint value;
                api.TryReadProperty<uint>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.AnalogValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.Units, out value);
                return value.ToString();
            }
            catch (Exception)
            {
                return "";
            }

        }



        public ulong? ReadPresentValue_MVAL(uint objectInstanceNr) 
        {
            try
            {
                ulong value;
                api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
                return value;
            }
            catch (Exception)
            {

                // 99999999 marks an exception, so callers must compare against this number, not
                // null.
                return 99999999;
            }

        }

        public bool WritePresentValue_MVAL(uint objectInstanceNr,ulong value)
        {
                     
                return api.WriteMultistateProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value,priority:13);
         
            

        }

        public ulong? ReadMAXValue_MVAL(uint objectInstanceNr)
        {
            try
            {
                ulong value;
                api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.NumberOfStates, out value);
                return value;
            }
            catch (Exception)
            {

                return 99999999;
            }

        }

        public ulong? ReadMINValue_MVAL(uint objectInstanceNr)
        {
            try
            {
                ulong value;
                api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.MinPresValue, out value);
                return value;
            }
            catch (Exception)
            {

                return 99999999;
            }

        }

        public string ReadUDMValue_MVAL(uint objectInstanceNr)
        {
            try
            {
                uint value;
                api.TryReadProperty<uint>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.MultiStateValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.Units, out value);
                return value.ToString();
            }
            catch (Exception)
            {
                return "";
            }

        }

        /// <summary>
        /// ErrorRead is set only when the call throws. A false TryReadProperty result still reports
        /// no error and returns false.
        /// </summary>
        public bool? ReadPresentValue_BVAL(uint objectInstanceNr, out bool ErrorRead)
        {
            try
            {
                ErrorRead = false;
                uint value;
                api.TryReadProperty<uint>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.BinaryValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
                return value == 1;
            }
            catch (Exception)
            {
                ErrorRead = true;
                return false;
            }
        }
        public bool WritePresentValue_BVAL(uint objectInstanceNr, bool value, out bool ErrorWrite)
        {
            try
            {
                ErrorWrite = false;
                return api.WriteBinaryProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.BinaryValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value);

            }
            catch (Exception)
            {
                ErrorWrite = true;
                return false;
            }
        }
        public bool? ReadPresentValue_BVALOUT(uint objectInstanceNr, out bool ErrorRead)
        {
            try
            {
                ErrorRead = false;
                uint value;
                api.TryReadProperty<uint>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.BinaryOutput, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
                return value == 1;
            }
            catch (Exception)
            {
                ErrorRead = true;
                return false;
            }
        }
        public ulong? ReadPresentValue_PINTVAL(uint objectInstanceNr) 
        {
            try
            {
                ulong value;
                api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.PositiveIntegerValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);
                return value;
            }
            catch (Exception)
            {

                return 99999999;
            }

        }

        public bool WritePresentValue_PINTVAL(uint objectInstanceNr, ulong value)
        {

                return api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.PositiveIntegerValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value);
         

          

        }

        public ulong? ReadMAXValue_PINTVAL(uint objectInstanceNr)
        {
            try
            {
                ulong value;
                api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.PositiveIntegerValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, out value);
                return value;
            }
            catch (Exception)
            {

                return 99999999;
            }

        }

        public ulong? ReadMINValue_PINTVAL(uint objectInstanceNr)
        {
            try
            {
                ulong value;
                api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.PositiveIntegerValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.MinPresValue, out value);
                return value;
            }
            catch (Exception)
            {

                return 99999999;
            }

        }

        public string ReadUDMValue_PINTVAL(uint objectInstanceNr)
        {
            try
            {
                uint value;
                api.TryReadProperty<uint>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.PositiveIntegerValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.Units, out value);
                return value.ToString();
            }
            catch (Exception)
            {
                return "";
            }

        }
        /// <summary>
        /// Release priority.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        public bool ResetPriority(uint objectInstanceNr, byte Priority)
        {
            // Release priority 
            return api.ReleasePriority(deviceIpAddress,BACnet_ObjectType.EnumChoice.MultiStateValue, objectInstanceNr, BACnet_PropertyIdentifier.EnumChoice.PresentValue, Priority);

        }
        /// <summary>
        /// Read present value of BACnet point SCHEDULE5_ROpModSched [ROpModSched] of type 'schedule'.
        /// </summary>
        /// <returns>Returns the present value.</returns>
        public IWeeklySchedule<TValue> ReadPresentValueSCHEDULE5_ROpModSched<TValue>()
        {
            IWeeklySchedule<TValue> value;
            // Object type 17 is schedule, instance 2.
            api.TryReadWeeklyScheduleProperty<TValue>(deviceInstanceNr, deviceIpAddress, 17, 2, out value);
            return value;
        }
        public class DaySchedule<TValue>
        {
            public Time Time { get; set; }
            public TValue Value { get; set; }
        }
        public class DailySchedule<TValue> : List<DaySchedule<TValue>>
        {
            public DayOfWeek DayOfWeek { get; set; }
        }
        public class WeeklySchedule<TValue> : List<DailySchedule<TValue>>
        {

        }
        public void ScriviWeekly<TValue>(WeeklySchedule<TValue> WeeklySchedule)
        {
          
            // The schedule is read first and then edited in place, so the days stay in the order
            // the device returns them.
            IWeeklySchedule<TValue> wSched = ReadPresentValueSCHEDULE5_ROpModSched<TValue>();
            if (wSched != null)
            {
                int i = 0;
                foreach (IDailySchedule<TValue> DSched in wSched)
                {
                    // Each day's existing entries are removed before new ones are added, so a day
                    // with an empty list ends up with no entries.
                    DSched.RemoveAllSchedules();
                  // The caller's WeeklySchedule must list days in that same device order and hold
                  // at least as many entries. Otherwise the index throws here, outside any try,
                  // after earlier days were already cleared.
                  DailySchedule<TValue> Messaggio = WeeklySchedule[i];
                    i++;
                    try
                    {
                        foreach (DaySchedule<TValue> msg in Messaggio)
                        {
                            try
                            {
                                // An entry the factory or AddDaySchedule rejects is skipped on its
                                // own, and the rest of that day is still added.
                                IDaySchedule<TValue> dSched = DayScheduleFactory<TValue>.CreateDaySchedule(msg.Time, msg.Value);
                                DSched.AddDaySchedule(dSched);
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            // Write back property value (otherwise only local value changes showi)
            api.WriteWeeklyScheduleProperty<TValue>(deviceInstanceNr, deviceIpAddress, 17, 2, wSched);
        }
        public List<string> LeggiWeekly()
        {
            
            List<string> Diurno = new List<string>();
            string Riga = "";
            IWeeklySchedule<ulong?> wSched = ReadPresentValueSCHEDULE5_ROpModSched<ulong?>();
            if (wSched != null)
            {
                foreach (IDailySchedule<ulong?> DSched in wSched)
                {
                    // Each line has the form "Day;time;value;time;value;...", ending with a ';'. A
                    // day with no entries gives just "Monday;".
                    Riga = DSched.DayOfWeek.ToString("");
                    Riga = Riga + ";";
                    
                        try
                        {
                        foreach (IDaySchedule<ulong?> dSched in DSched)
                        {
                            Riga = Riga + dSched.Time;
                            Riga = Riga + ";";
                            Riga = Riga + dSched.Value;
                            Riga = Riga + ";";

                        }
                    }
                    catch(Exception)
                    {                        
                    }

                    Diurno.Add(Riga);
                }
            }
            return Diurno;
        }


        /// <summary>
        /// Write present value of BACnet point PINTVAL314_HcrHclVlvPosAllDmd [HcrHclVlvPosAllDmd] of type 'positive integer value'.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        private bool WritePresentValuePINTVAL314_HcrHclVlvPosAllDmd(ulong value)
        {
            return api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.PositiveIntegerValue, 314, BACnet_PropertyIdentifier.EnumChoice.PresentValue, value);
        }

        /// <summary>
        /// Read present value of BACnet point PINTVAL314_HcrHclVlvPosAllDmd [HcrHclVlvPosAllDmd] of type 'positive integer value'.
        /// </summary>
        /// <returns>Returns the present value.</returns>
        private ulong? ReadPresentValuePINTVAL314_HcrHclVlvPosAllDmd()
        {
            ulong value;
            api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, BACnet_ObjectType.EnumChoice.PositiveIntegerValue, 314, BACnet_PropertyIdentifier.EnumChoice.PresentValue, out value);

            return value;
        }

        /// <summary>
        /// Read present value of BACnet point Demand [Fdp] of type 'structured view'.
        /// </summary>
        /// <returns>Returns the present value.</returns>
        private ulong? ReadChoiceValueStructuredView_Fdp()
        {
            ulong value;
            // This reads property 4956 of object type 29, instance 73, which holds the selected
            // choice value. Property 4954 below holds the option texts and property 4716 holds the
            // codes.
            api.TryReadProperty<ulong>(deviceInstanceNr, deviceIpAddress, 29, 73, 4956, out value);

            return value;
        }

        /// <summary>
        /// Read present value of BACnet point Demand [Fdp] of type 'structured view'.
        /// </summary>
        /// <returns>Returns the list of operator choice descriptions.</returns>
        private IEnumerable<string> ReadChoiceOptionDescriptionStructuredView_Fdp()
        {
            IEnumerable<string> options;
            api.TryReadArrayProperty<string>(deviceInstanceNr, deviceIpAddress, 29, 73, 4954, out options);

            return options;
        }

        /// <summary>
        /// Read present value of BACnet point Demand [Fdp] of type 'structured view'.
        /// </summary>
        /// <returns>Returns the list of operator choice codes.</returns>
        private IEnumerable<uint> ReadChoiceEvaluationResultStructuredView_Fdp()
        {
            IEnumerable<uint> result;
            api.TryReadArrayProperty<uint>(deviceInstanceNr, deviceIpAddress, 29, 73, 4716, out result);

            return result;
        }

        /// <summary>
        /// Write present value of BACnet point Demand [Fdp] of type 'structured view'.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        private bool WriteChoiceValueStructuredView_Fdp(ulong value)
        {
            return api.WriteUnsignedProperty(deviceInstanceNr, deviceIpAddress, 29, 73, 4956, value);
        }

        /// <summary>
        /// Write description object property of BACnet point ModbusRTUNetwork [Fdp] of type 'network port'.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        private bool WriteDescriptionModbusRTUNetwork(string value)
        {
            // The description (property 28) is written on object type 264, instance 3, which is
            // the network port. Property 4776 is its parity.
            return api.WriteStringProperty(deviceInstanceNr, deviceIpAddress, 264, 3, 28, value);
        }

        /// <summary>
        /// Read present value of BACnet point ModbusRTUNetwork [Fdp] of type 'network port'.
        /// </summary>
        /// <returns>Returns the present value.</returns>
        private uint? ReadEnumerationParity_ModbusRTUNetwork()
        {
            uint value;
            api.TryReadProperty<uint>(deviceInstanceNr, deviceIpAddress, 264, 3, 4776, out value);

            return value;
        }

        /// <summary>
        /// Write present value of BACnet point ModbusRTUNetwork [Fdp] of type 'network port'.
        /// </summary>
        /// <returns>Returns true on success; otherwise false.</returns>
        private bool WriteEnumerationParity_ModbusRTUNetwork(uint value)
        {
            return api.WriteEnumerationProperty(deviceInstanceNr, deviceIpAddress, 264, 3, 4776, value);
        }

        /// <summary>
        /// Demonstration of reading multiple properties.
        /// </summary>
        /// <returns>Returns a list of all read results.</returns>
        private List<ReadPropertyMultipleResult> ReadMultipleProperties()
        {
            // Create requests
            List<ReadPropertyMultipleRequest> multipleRequest = new List<ReadPropertyMultipleRequest>()
            {
                new ReadPropertyMultipleRequest()
                {
                    ObjectType = 19,
                    ObjectInstanceNr = 42,
                    Properties = new List<ReadPropertyRequest>()
                    {
                        new ReadPropertyRequest() { PropertyId = 28 },
                        new ReadPropertyRequest() { PropertyId = 85 }
                    }
                 },
                new ReadPropertyMultipleRequest()
                {
                    ObjectType = 29,
                    ObjectInstanceNr = 73,
                    Properties = new List<ReadPropertyRequest>()
                    {
                        new ReadPropertyRequest() { PropertyId = 28 },
                        new ReadPropertyRequest() { PropertyId = 4956 },
                        new ReadPropertyRequest() { PropertyId = 4954, IsArrayProperty = true },
                        new ReadPropertyRequest() { PropertyId = 999999, IsArrayProperty = true }
                    }
                 },
                 new ReadPropertyMultipleRequest()
                 {
                     ObjectType = 29,
                     ObjectInstanceNr = 999999,
                     Properties = new List<ReadPropertyRequest>()
                     {
                         new ReadPropertyRequest() { PropertyId = 28 }
                     }
                  }
            };

            // Read properties
            List<ReadPropertyMultipleResult> result;
            api.TryReadPropertyMultiple(deviceInstanceNr, deviceIpAddress, multipleRequest, out result);

            return result;
        }

        /// <summary>
        /// Progress bar in console render UI (found it on stackoverflow.com).
        /// </summary>
        /// <param name="progress">Current objects processed</param>
        /// <param name="total">Total objects to be processed</param>
        private static void ConsoleProgress(int progress, int total)
        {
            Console.CursorLeft = 0;
            Console.Write("[");
            Console.CursorLeft = 32;
            Console.Write("]");
            Console.CursorLeft = 1;
            // The bar is 30 cells wide, between columns 1 and 31. For example, with total 120 and
            // progress 30, onechunk is 0.25 and 8 cells are filled, since i runs 0..7 while i <
            // 7.5. A total of 0 is never passed, because the loop only calls this when there is at
            // least one row.
            float onechunk = 30.0f / total;

            int position = 1;
            for (int i = 0; i < onechunk * progress; i++)
            {
                Console.BackgroundColor = ConsoleColor.Green;
                Console.CursorLeft = position++;
                Console.Write(" ");
            }

            // Any cells not filled in green are drawn in gray through column 31, so a shorter bar
            // fully covers the previous longer one.
            for (int i = position; i <= 31; i++)
            {
                Console.BackgroundColor = ConsoleColor.Gray;
                Console.CursorLeft = position++;
                Console.Write(" ");
            }
            Console.CursorLeft = 35;
            Console.BackgroundColor = ConsoleColor.Black;
            // The trailing spaces clear any digits left over from a longer previous count.
            Console.Write(progress.ToString() + " of " + total.ToString() + "    ");
        }
        public class ConfigEntry
        {
            public uint ObjectType { get; set; }
            public uint ObjectInstance { get; set; }
            public uint PropertyId { get; set; }
            public EBACnetAppTag PropertyDataType { get; set; }
            public byte[] Data { get; set; }
        }
        /// <summary>
        /// These numbers are the BACnet application tag values. AnyOrDummyValue, 65535, is only a
        /// placeholder meaning the tag is not yet known.
        /// </summary>
        public enum EBACnetAppTag : uint
        {
            Null = 0,
            Boolean = 1,
            UnsignedInteger = 2,
            SignedInteger = 3,
            Real = 4,
            Double = 5,
            OctetString = 6,
            CharacterString = 7,
            BitString = 8,
            Enumerated = 9,
            Date = 10,
            Time = 11,
            BACnetObjectIdentifier = 12,
            Any = 16,
            AnyOrDummyValue = 65535,
        }
    }
}
