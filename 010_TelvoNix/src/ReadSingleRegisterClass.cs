/*
 * Sends a Modbus RTU read-input-registers request (function code 4) on the main form's serial port
 * and returns the raw reply as hex text. CreaReadInputRegisterFrame builds an 8-byte frame sealed
 * by CRC. ReadInputRegister writes it only while ModuloGenerale.PortaAperta is true, waits 150 ms
 * and then reads whatever has arrived.
 */
using TelvoNix.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TelvoNix
{
	public class ReadSingleRegisterClass
	{
		public bool ReadInputRegister(int Slaveaddress, ushort StartAddress, int NrOfPoint, bool NegativeVal, ref string StringaRead)
		{
			checked
			{
				bool result = false;
				try
				{
					byte functionCode = 4;
					if (ModuloGenerale.PortaAperta)
					{
						byte[] array = CreaReadInputRegisterFrame((byte)Slaveaddress, functionCode, StartAddress, (ushort)NrOfPoint, NegativeVal);
						MyProject.Forms.FormMain.SerialPort1.Write(array, 0, array.Length);
						Thread.Sleep(150);
						// A Modbus exception reply is five bytes, so only a longer reply sets
						// result to true; shorter ones are still shown in StringaRead.
						if (MyProject.Forms.FormMain.SerialPort1.BytesToRead > 5)
						{
							byte[] array2 = new byte[MyProject.Forms.FormMain.SerialPort1.BytesToRead + 1];
							// Read returns the bytes already buffered without filling the extra
							// slot, which stays 0 and shows as a trailing 00.
							MyProject.Forms.FormMain.SerialPort1.Read(array2, 0, array2.Length);
							StringaRead = DisplayValue(array2);
							result = true;
						}
						else
						{
							byte[] array3 = new byte[MyProject.Forms.FormMain.SerialPort1.BytesToRead + 1];
							// If nothing has arrived, the buffer has one slot and Read waits for a
							// byte until the port's read timeout.
							MyProject.Forms.FormMain.SerialPort1.Read(array3, 0, array3.Length);
							StringaRead = DisplayValue(array3);
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ProjectData.ClearProjectError();
				}
				return result;
			}
		}

		private byte[] CRC(byte[] data)
		{
			checked
			{
				// Modbus RTU CRC-16 over bytes 0 to Length - 3, skipping the two CRC slots: start
				// from 0xFFFF, XOR each byte in, shift right eight times and XOR 0xA001 whenever a
				// 1 bit drops out; the result comes back low byte first.
				ushort crc = 65535;
				byte high = 15;
				byte low = byte.MaxValue;
				int lastIndex = data.Length - 3;
				int index = 0;
				int bit;
				while (true)
				{
					if (index <= lastIndex)
					{
						crc = (ushort)((uint)crc ^ (uint)data[index]);
						bit = 0;
						while (true)
						{
							char value = Strings.ChrW(crc & 1);
							crc = (ushort)((crc >> 1) & 0x7FFF);
							if (Convert.ToInt32(value) == 1)
							{
								crc = (ushort)(crc ^ 0xA001u);
							}
							bit++;
							if (bit > 7)
							{
								break;
							}
						}
						index++;
						continue;
					}
					break;
				}
				high = (byte)((crc >> 8) & 0xFF);
				low = (byte)(crc & 0xFF);
				return new byte[2]
				{
					low,
					high
				};
			}
		}

		private string DisplayValue(byte[] values)
		{
			string text = string.Empty;
			checked
			{
				foreach (byte b in values)
				{
					text += string.Format("{0:X2} ", b);
				}
				return text;
			}
		}

		private byte[] CreaReadInputRegisterFrame(byte slaveAddress, byte functionCode, ushort startAddress, ushort numberOfPoint, bool NegativeVal)
		{
			checked
			{
				byte[] array = new byte[8];
				array[0] = slaveAddress;
				array[1] = functionCode;
				if (NegativeVal)
				{
					array[2] = (byte)(Math.Round((double)startAddress / 256.0) - 1.0);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				else
				{
					// Example: start 0x0164 (356) gives Floor(1.39) = 1 and 356 % 256 = 100, so 01
					// 64 goes on the wire.
					array[2] = (byte)Math.Floor((double)startAddress / 256.0);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				array[4] = (byte)Math.Round((double)numberOfPoint / 256.0);
				array[5] = (byte)((double)numberOfPoint % 256.0);
				byte[] array2 = CRC(array);
				array[6] = array2[0];
				array[7] = array2[1];
				return array;
			}
		}
	}
}
