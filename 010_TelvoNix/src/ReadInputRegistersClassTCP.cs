/*
 * Sends a Modbus TCP read-input-registers request (function code 4) on the main form's socket and
 * returns the reply as hex text. CreaReadSingleRegistersFrameTCP builds a 12-byte frame, which
 * Write sends. After 100 ms, Read takes up to 260 bytes, and the reply is accepted only if byte 7
 * echoes function code 4.
 */
using TelvoNix.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TelvoNix
{
	public class ReadInputRegistersClassTCP
	{
		public bool ReadInputRegistersTCP(int Slaveaddress, ushort StartAddress, int NrOfPoint, bool ShiftBitNegativo, ref string StringaRead)
		{
			bool result = default(bool);
			checked
			{
				try
				{
					byte functionCode = 4;
					ushort id = functionCode;
					result = false;
					byte[] array = CreaReadSingleRegistersFrameTCP((byte)id, (byte)Slaveaddress, StartAddress, functionCode, (ushort)NrOfPoint, ShiftBitNegativo);
					Display(array);
					Write(array);
					System.Threading.Thread.Sleep(100);
					byte[] array2 = Read();
					Information.IsDBNull(array2);
					// Byte 8 is the reply's byte count; the copy keeps the 7-byte header, the
					// function code, the count and the data, 9 + byteCount bytes in all.
					byte byteCount = array2[8];
					if (functionCode == array2[7])
					{
						byte[] array3 = new byte[8 + byteCount + 1];
						Array.Copy(array2, 0, array3, 0, array3.Length);
						StringaRead = Display(array3);
						result = true;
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

		/// <summary>
		/// Receive blocks until data arrives or the socket's receive timeout expires, and fills at
		/// most 260 bytes; the rest stay zero.
		/// </summary>
		private byte[] Read()
		{
			// There is no try here, so a socket error propagates to the catch in
			// ReadInputRegistersTCP and its message box.
			NetworkStream networkStream = new NetworkStream(MyProject.Forms.FormMain.mSocket);
			byte[] array = new byte[260];
			if (networkStream.CanRead)
			{
				_ = MyProject.Forms.FormMain.mSocket.Receive(array, array.Length, SocketFlags.None);
			}
			return array;
		}

		private int Write(byte[] frame)
		{
			return MyProject.Forms.FormMain.mSocket.Send(frame, frame.Length, SocketFlags.None);
		}

		private string Display(byte[] data)
		{
			string text = string.Empty;
			checked
			{
				foreach (byte b in data)
				{
					text += string.Format("{0:X2} ", b);
				}
				return text;
			}
		}

		private byte[] CreaReadSingleRegistersFrameTCP(byte id, byte slaveAddress, ushort startAddress, byte functionCode, ushort numberOfPoint, bool ShiftBitNegativo)
		{
			checked
			{
				byte[] array = new byte[12];
				array[0] = (byte)Math.Round((double)id / 256.0);
				array[1] = (byte)((double)id % 256.0);
				array[2] = 0;
				array[3] = 0;
				array[4] = 0;
				array[5] = 6;
				array[6] = slaveAddress;
				array[7] = functionCode;
				// With ShiftBitNegativo the high address byte is Round(start / 256) - 1: start
				// 0x0300 goes out as 02 00 instead of 03 00, and a start of 128 or less gives -1,
				// which throws OverflowException under checked.
				if (ShiftBitNegativo)
				{
					array[8] = (byte)(Math.Round((double)startAddress / 256.0) - 1.0);
					array[9] = (byte)((double)startAddress % 256.0);
				}
				else
				{
					array[8] = (byte)(startAddress / 256);
					array[9] = (byte)((double)startAddress % 256.0);
				}
				// Quantity goes out high byte first: 2 registers become 00 02.
				array[10] = (byte)Math.Round((double)numberOfPoint / 256.0);
				array[11] = (byte)((double)numberOfPoint % 256.0);
				return array;
			}
		}
	}
}
