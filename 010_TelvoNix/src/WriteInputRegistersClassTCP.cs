/*
 * Sends a Modbus TCP write-single-register request (function code 6) on the main form's socket and
 * shows both request and reply as hex. Write sends the 12-byte frame built by
 * CreaWriteInputRegistersFrameTCP, and after 100 ms Read takes up to 257 bytes. StringaRead holds
 * the request hex until the reply overwrites it.
 */
using TelvoNix.My;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TelvoNix
{
	public class WriteInputRegistersClassTCP
	{
		public bool WriteInputRegistersTCP(int slaveAddress, ushort StartAddress, ushort ValoreDaScrivere, bool ShiftBitNegativo, ref string StringaRead)
		{
			bool result = default(bool);
			checked
			{
				try
				{
					byte functionCode = 6;
					ushort id = functionCode;
					byte[] array = CreaWriteInputRegistersFrameTCP(id, (byte)slaveAddress, StartAddress, functionCode, ValoreDaScrivere, ShiftBitNegativo);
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

		private byte[] CreaWriteInputRegistersFrameTCP(ushort id, byte slaveAddress, ushort startAddress, byte functionCode, ushort ValoreDascrivere, bool ShiftBitNegativo)
		{
			checked
			{
				byte[] array = new byte[12];
				array[0] = (byte)Math.Round((double)id / 256.0);
				array[1] = (byte)((double)id % 256.0);
				array[2] = 0;
				array[3] = 0;
				array[4] = 0;
				// Length 6 covers the unit id, the function code, two address bytes and two value
				// bytes.
				array[5] = 6;
				array[6] = slaveAddress;
				array[7] = functionCode;
				if (ShiftBitNegativo)
				{
					// ShiftBitNegativo lowers the rounded high byte by one: start 0x0200 goes out
					// as 01 00, and a start of 128 or less makes it -1, so the checked cast
					// throws.
					array[8] = (byte)(Math.Round((double)startAddress / 256.0) - 1.0);
					array[9] = (byte)((double)startAddress % 256.0);
				}
				else
				{
					array[8] = (byte)Math.Floor((double)startAddress / 256.0);
					array[9] = (byte)((double)startAddress % 256.0);
				}
				// The value goes out high byte first: 1000 (0x03E8) becomes 03 E8.
				array[10] = (byte)Math.Floor((double)ValoreDascrivere / 256.0);
				array[11] = (byte)((double)ValoreDascrivere % 256.0);
				return array;
			}
		}

		private byte[] Read()
		{
			NetworkStream networkStream = new NetworkStream(MyProject.Forms.FormMain.mSocket);
			// Receive fills only what arrives; the remaining bytes stay 0 and still appear in the
			// hex text.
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
