/*
 * Opens and closes the serial port held on the main form and stores the outcome in
 * ModuloGenerale.PortaAperta, the flag the serial register classes check before they send a frame.
 * Errors from Open or Close are shown in a message box, not thrown.
 */
using TelvoNix.My;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TelvoNix
{
	public class GestionePortaSeriale
	{
		public bool OpenSerialPort()
		{
			bool result;
			checked
			{
				// The saved port name and the converted BaudRateSet are applied only when PortName
				// is already non-empty; even parity and one stop bit are set in every case.
				if (Operators.CompareString(MyProject.Forms.FormMain.SerialPort1.PortName, "", false) != 0)
				{
					MyProject.Forms.FormMain.SerialPort1.PortName = MyProject.Forms.FormMain.PortaSeriale;
					MyProject.Forms.FormMain.SerialPort1.BaudRate = Conversions.ToInteger(MyProject.Forms.FormMain.BaudRateSet);
				}
				MyProject.Forms.FormMain.SerialPort1.Parity = Parity.Even;
				MyProject.Forms.FormMain.SerialPort1.StopBits = StopBits.One;
				try
				{
					MyProject.Forms.FormMain.SerialPort1.Open();
					ModuloGenerale.PortaAperta = true;
					result = true;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					result = false;
					ProjectData.ClearProjectError();
				}
				return result;
			}
		}

		public bool CloseSerialPort()
		{
			bool result;
			checked
			{
				try
				{
					MyProject.Forms.FormMain.SerialPort1.Close();
					ModuloGenerale.PortaAperta = false;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ProjectData.ClearProjectError();
				}
				// Runs even when Close threw, and the method then still returns true.
				MyProject.Forms.FormMain.NrSchedaVisualizzata = 1;
				result = true;
				return result;
			}
		}
	}
}
