/*
 * Sends a Modbus TCP read-holding-registers request (function code 3) on the main form's socket
 * and returns the reply as hex text. The 12-byte frame is a 7-byte header plus the request and is
 * sent with Write. After 100 ms, Read collects up to 260 bytes, and the reply counts only if it
 * echoes function code 3.
 */
using TelvoNix.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TelvoNix
{
	public class ReadHoldingRegistersClassTCP
	{
		public bool ReadHoldingRegistersTCP(int Slaveaddress, ushort StartAddress, int NrOfPoint, bool BitNegativo, ref string StringaRead)
		{
			bool result = default(bool);
			checked
			{
				try
				{
					byte functionCode = 3;
					ushort id = functionCode;
					result = false;
					byte[] array = CreaReadHoldingRegistersFrameTCP((byte)id, (byte)Slaveaddress, StartAddress, functionCode, (ushort)NrOfPoint);
					Display(array);
					Write(array);
					System.Threading.Thread.Sleep(100);
					byte[] array2 = Read();
					Information.IsDBNull(array2);
					// Reply layout: bytes 0-6 are the header, byte 7 the function code, byte 8 the
					// byte count, then the data; reading two registers gives a count of 4, so 8 +
					// 4 + 1 = 13 bytes are copied.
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

		private byte[] Read()
		{
			byte[] result;
			checked
			{
				try
				{
					NetworkStream networkStream = new NetworkStream(MyProject.Forms.FormMain.mSocket);
					byte[] array = new byte[260];
					if (networkStream.CanRead)
					{
						_ = MyProject.Forms.FormMain.mSocket.Receive(array, array.Length, SocketFlags.None);
					}
					result = array;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// A receive failure yields a zeroed buffer whose byte 7 is 0, so the caller
					// returns false without a message box.
					result = new byte[256];
					ProjectData.ClearProjectError();
				}
				return result;
			}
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

		private byte[] CreaReadHoldingRegistersFrameTCP(byte id, byte slaveAddress, ushort startAddress, byte functionCode, ushort numberOfPoint)
		{
			checked
			{
				// The transaction id is the function code, so 3 becomes 00 03; bytes 2-3 are
				// protocol id 0, and the length 6 counts unit id, function code, address and
				// quantity.
				return new byte[12]
				{
					(byte)Math.Round((double)id / 256.0),
					(byte)((double)id % 256.0),
					0,
					0,
					0,
					6,
					slaveAddress,
					functionCode,
					(byte)(startAddress / 256),
					(byte)((double)startAddress % 256.0),
					(byte)Math.Round((double)numberOfPoint / 256.0),
					(byte)((double)numberOfPoint % 256.0)
				};
			}
		}
	}
}
