/*
 * Sends a Modbus RTU read-holding-registers request (function code 3) on the main form's serial
 * port and returns the reply as hex text. CreaReadHoldingRegistersFrame builds the request and
 * seals it with the CRC from CRC. The request is written, given 100 ms, and then whatever has
 * arrived is read and formatted by DisplayValue. Nothing is sent while ModuloGenerale.PortaAperta
 * is false.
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
	public class ReadHoldingRegistersClass
	{
		public bool ReadHoldingRegisters(int Slaveaddress, ushort StartAddress, int NrOfPoint, bool NegativeVal, ref string StringaRead)
		{
			bool result = false;
			checked
			{
				try
				{
					byte functionCode = 3;
					if (ModuloGenerale.PortaAperta)
					{
						byte[] array = CreaReadHoldingRegistersFrame((byte)Slaveaddress, functionCode, StartAddress, (ushort)NrOfPoint, NegativeVal);
						MyProject.Forms.FormMain.SerialPort1.Write(array, 0, array.Length);
						Thread.Sleep(100);
						// The buffer has one slot more than was received and only BytesToRead
						// bytes are read into it, so the hex text ends with an extra 00.
						byte[] array2 = new byte[MyProject.Forms.FormMain.SerialPort1.BytesToRead + 1];
						MyProject.Forms.FormMain.SerialPort1.Read(array2, 0, array2.Length - 1);
						StringaRead = DisplayValue(array2);
						byte[] array3 = new byte[array2.Length - 2 + 1];
						Array.Copy(array2, array3, array3.Length);
					}
					result = true;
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

		private byte[] CreaReadHoldingRegistersFrame(byte slaveAddress, byte functionCode, ushort startAddress, ushort numberOfPoints, bool NegativeVal)
		{
			checked
			{
				byte[] array = new byte[8];
				array[0] = slaveAddress;
				array[1] = functionCode;
				if (NegativeVal)
				{
					// Example: start 512 (0x0200) gives Round(2.0) - 1 = 1 here instead of 2; a
					// start of 128 or less rounds to 0, and the resulting -1 fails the checked
					// byte cast with an OverflowException.
					array[2] = (byte)(Math.Round((double)startAddress / 256.0) - 1.0);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				else
				{
					array[2] = (byte)(startAddress / 256);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				array[4] = (byte)Math.Round((double)numberOfPoints / 256.0);
				array[5] = (byte)((double)numberOfPoints % 256.0);
				byte[] array2 = CRC(array);
				array[6] = array2[0];
				array[7] = array2[1];
				return array;
			}
		}

		private byte[] CRC(byte[] data)
		{
			checked
			{
				// Modbus RTU CRC-16: start from 0xFFFF, XOR in each byte, then shift right eight
				// times, XORing 0xA001 after each shift that drops a 1 bit.
				ushort crc = 65535;
				byte high = 15;
				byte low = byte.MaxValue;
				// The last two bytes are the CRC slots, so only bytes 0 to Length - 3 are covered,
				// the first six of an 8-byte frame; the result comes back low byte first.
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
