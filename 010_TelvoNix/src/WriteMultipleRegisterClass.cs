/*
 * Sends a Modbus RTU write-multiple-registers request (function code 16) on the main form's serial
 * port that writes one value as two registers. CreaWriteMultipleRegisterFrame gets four bytes for
 * the value from ModuloGenerale.IEEE754HexToBytes, lays them into a 13-byte frame and adds the
 * CRC. WriteMultipleRegister sends the frame only while ModuloGenerale.PortaAperta is true, waits
 * 150 ms and shows the reply in hex.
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
	public class WriteMultipleRegisterClass
	{
		public bool WriteMultipleRegister(int slaveAddress, ushort StartAddress, int NrOfPoint, long ValoreDaScrivere, bool ValoreNegativo, ref string StringaRead)
		{
			bool result = false;
			checked
			{
				try
				{
					byte functionCode = 16;
					if (ModuloGenerale.PortaAperta)
					{
						byte[] array = CreaWriteMultipleRegisterFrame((byte)slaveAddress, functionCode, StartAddress, ValoreDaScrivere, ValoreNegativo);
						DisplayValue(array);
						MyProject.Forms.FormMain.SerialPort1.Write(array, 0, array.Length);
						Thread.Sleep(150);
						// Replies of five bytes or fewer, such as a Modbus exception, leave
						// StringaRead unchanged.
						if (MyProject.Forms.FormMain.SerialPort1.BytesToRead > 5)
						{
							byte[] array2 = new byte[MyProject.Forms.FormMain.SerialPort1.BytesToRead - 1 + 1];
							MyProject.Forms.FormMain.SerialPort1.Read(array2, 0, array2.Length);
							StringaRead = DisplayValue(array2);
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

		private byte[] CreaWriteMultipleRegisterFrame(byte slaveAddress, byte functionCode, ushort startAddress, long value, bool ValoreNegativo)
		{
			checked
			{
				byte[] array = new byte[13];
				// Register count 2 and byte count 4 are fixed, so each call writes exactly four
				// data bytes.
				int num = 2;
				int num2 = 4;
				byte[] array2 = new byte[5];
				// The value is passed as its decimal string; only indexes 0 to 3 of the five-slot
				// buffer are used below.
				ModuloGenerale.IEEE754HexToBytes(Conversions.ToString(value), ref array2);
				array[0] = slaveAddress;
				array[1] = functionCode;
				if (!ValoreNegativo)
				{
					array[2] = (byte)Math.Floor((double)startAddress / 256.0);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				else
				{
					array[2] = (byte)(Math.Round((double)startAddress / 256.0) - 1.0);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				array[4] = (byte)Math.Floor((double)num / 256.0);
				array[5] = (byte)((double)num % 256.0);
				array[6] = (byte)((double)num2 % 256.0);
				// The four bytes are placed in reverse buffer order, index 3 first at byte 7 and
				// index 0 last at byte 10.
				array[7] = array2[3];
				array[8] = array2[2];
				array[9] = array2[1];
				array[10] = array2[0];
				byte[] array3 = CRC(array);
				array[11] = array3[0];
				array[12] = array3[1];
				return array;
			}
		}

		private byte[] CRC(byte[] data)
		{
			checked
			{
				// Modbus RTU CRC-16 over bytes 0 to Length - 3, here the first 11 of 13: start
				// from 0xFFFF, XOR in each byte, then shift right eight times, XORing 0xA001 after
				// each 1 bit dropped; it is returned low byte first for bytes 11 and 12.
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
	}
}
