/*
 * Sends a Modbus RTU write-single-register request (function code 6) on the main form's serial
 * port and shows the reply in hex. WriteSingleRegister narrows the value to 16 bits, and
 * CreaWriteSingleRegisterFrame builds an 8-byte frame closed by the CRC from CRC. The frame is
 * written only while ModuloGenerale.PortaAperta is true and is followed by a 150 ms wait.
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
	public class WriteSingleRegisterClass
	{
		public bool WriteSingleRegister(int slaveAddress, ushort StartAddress, long ValoreDaScrivere, bool NegativeVal, ref string StringaRead)
		{
			bool result = false;
			checked
			{
				try
				{
					byte functionCode = 6;
					if (ModuloGenerale.PortaAperta)
					{
						// The checked cast to ushort throws OverflowException for values outside 0
						// to 65535, and the catch reports it in a message box.
						byte[] array = CreaWriteSingleRegisterFrame((byte)slaveAddress, functionCode, StartAddress, (ushort)ValoreDaScrivere, NegativeVal);
						DisplayValue(array);
						MyProject.Forms.FormMain.SerialPort1.Write(array, 0, array.Length);
						Thread.Sleep(150);
						// Only replies longer than five bytes are read; a Modbus exception reply
						// is five bytes long and leaves StringaRead as it was.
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

		private byte[] CreaWriteSingleRegisterFrame(byte slaveAddress, byte functionCode, ushort startAddress, ushort value, bool NegativeVal)
		{
			checked
			{
				byte[] array = new byte[8];
				byte[] array2 = new byte[4];
				ModuloGenerale.IEEE754HexToBytes(Conversions.ToString((uint)value), ref array2);
				array[0] = slaveAddress;
				array[1] = functionCode;
				if (NegativeVal)
				{
					// Example for NegativeVal: start 0x0200 becomes 01 00 where the other branch
					// gives 02 00; at 128 or below, the -1 fails the checked byte cast.
					array[2] = (byte)(Math.Round((double)startAddress / 256.0) - 1.0);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				else
				{
					array[2] = (byte)Math.Floor((double)startAddress / 256.0);
					array[3] = (byte)((double)startAddress % 256.0);
				}
				// The value goes out high byte first: 1000 (0x03E8) gives 03 and E8.
				array[4] = (byte)Math.Floor((double)(int)value / 256.0);
				array[5] = (byte)((double)(int)value % 256.0);
				byte[] array3 = CRC(array);
				array[6] = array3[0];
				array[7] = array3[1];
				return array;
			}
		}

		private byte[] CRC(byte[] data)
		{
			checked
			{
				// Same Modbus CRC-16 as the other RTU frames, computed over bytes 0 to 5 of this
				// 8-byte frame and returned low byte first.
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
