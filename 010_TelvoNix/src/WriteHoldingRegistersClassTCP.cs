/*
 * Sends a Modbus TCP write-multiple-registers request (function code 16) on the main form's
 * socket. DataType.Word.ToByteArray turns the value into bytes, and
 * CreaWriteMultipleRegistersFrameTCP wraps them in a frame. The frame is sent, and after 100 ms up
 * to 257 reply bytes are read.
 */
using TelvoNix.My;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TelvoNix
{
	public class WriteHoldingRegistersClassTCP
	{
		public bool WriteMultipleRegistersTCP(int slaveAddress, ushort StartAddress, int NrOfPoint, ushort ValoreDaScrivere, bool ValoreNegativo, ref string StringaRead)
		{
			bool result = default(bool);
			checked
			{
				try
				{
					byte functionCode = 16;
					ushort id = functionCode;
					byte[] byteArray = DataType.Word.ToByteArray(ValoreDaScrivere);
					byte[] array = CreaWriteMultipleRegistersFrameTCP(id, (byte)slaveAddress, StartAddress, functionCode, byteArray);
					// StringaRead first holds the request in hex and is then overwritten by the
					// reply; if Write or Read throws, the request text is what the caller sees.
					StringaRead = Display(array);
					Write(array);
					System.Threading.Thread.Sleep(100);
					byte[] frame = Read();
					StringaRead = Display(frame);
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

		private byte[] CreaWriteMultipleRegistersFrameTCP(ushort id, byte slaveAddress, ushort startAddress, byte functionCode, byte[] data)
		{
			checked
			{
				int byteCount = data.Length;
				// The frame size is 13 header and request bytes plus the data, and the length
				// field 7 + byteCount counts everything after byte 5; with two data bytes that is
				// length 9, one register and a 15-byte frame.
				byte[] array = new byte[13 + byteCount - 1 + 1];
				array[0] = (byte)Math.Round((double)id / 256.0);
				array[1] = (byte)((double)id % 256.0);
				array[2] = 0;
				array[3] = 0;
				array[4] = 0;
				array[5] = (byte)(7 + byteCount);
				array[6] = slaveAddress;
				array[7] = functionCode;
				array[8] = (byte)(startAddress / 256);
				array[9] = (byte)((double)startAddress % 256.0);
				// Each register takes two data bytes, so byteCount / 2 is the register count
				// placed in bytes 10-11.
				ushort registerCount = (ushort)Math.Round((double)byteCount / 2.0);
				array[10] = (byte)Math.Round((double)registerCount / 256.0);
				array[11] = (byte)((double)registerCount % 256.0);
				array[12] = (byte)byteCount;
				Array.Copy(data, 0, array, 13, byteCount);
				return array;
			}
		}

		private byte[] Read()
		{
			NetworkStream networkStream = new NetworkStream(MyProject.Forms.FormMain.mSocket);
			byte[] array = new byte[257];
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

		private string Display(byte[] frame)
		{
			string text = string.Empty;
			checked
			{
				foreach (byte b in frame)
				{
					text += string.Format("{0:X2} ", b);
				}
				return text;
			}
		}
	}
}
