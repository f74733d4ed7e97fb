using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelvoNix;

[DesignerGenerated]
public class FormMain : Form
{
	public object DeviceInfos = new List<Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DeviceInfo>();

	private SerialPort serialPort;

	public Socket mSocket;

	public string IP;

	public ushort Port;

	public ReadHoldingRegistersClassTCP ReadHoldingRegTCP;

	public ReadInputRegistersClassTCP ReadInputRegTCPFC04;

	public WriteHoldingRegistersClassTCP WriteMultiFC16TCP;

	public WriteInputRegistersClassTCP WriteInputRegTCPFC06;

	public ReadHoldingRegistersClass ReadHoldingReg;

	public WriteMultipleRegisterClass WriteRegFC16;

	public ReadSingleRegisterClass ReadSingleIn;

	public WriteSingleRegisterClass WriteRegFC06;

	public string PortaSeriale;

	public string BaudRateSet;

	public int NrSchedaVisualizzata;

	public bool BACNETConnectionActive;

	private IContainer components;

	[AccessedThroughProperty("PictureBox1")]
	private PictureBox _PictureBox1;

	[AccessedThroughProperty("ButtonMonitor")]
	private Button _ButtonMonitor;

	[AccessedThroughProperty("ButtonProgrammi")]
	private Button _ButtonProgrammi;

	[AccessedThroughProperty("ButtonParametri")]
	private Button _ButtonParametri;

	[AccessedThroughProperty("ButtonManutenzione")]
	private Button _ButtonManutenzione;

	[AccessedThroughProperty("ButtonConfigurazione")]
	private Button _ButtonConfigurazione;

	[AccessedThroughProperty("PictureBoxMonitor")]
	private PictureBox _PictureBoxMonitor;

	[AccessedThroughProperty("PictureBoxProgrammi")]
	private PictureBox _PictureBoxProgrammi;

	[AccessedThroughProperty("PictureBoxParametri")]
	private PictureBox _PictureBoxParametri;

	[AccessedThroughProperty("PictureBoxManutenzione")]
	private PictureBox _PictureBoxManutenzione;

	[AccessedThroughProperty("PictureBoxConfigurazione")]
	private PictureBox _PictureBoxConfigurazione;

	[AccessedThroughProperty("SerialPort1")]
	private SerialPort _SerialPort1;

	[AccessedThroughProperty("PictureBox2")]
	private PictureBox _PictureBox2;

	[AccessedThroughProperty("Timer1")]
	private Timer _Timer1;

	[AccessedThroughProperty("ButtonExit")]
	private Button _ButtonExit;

	[AccessedThroughProperty("TimerComandi")]
	private Timer _TimerComandi;

	[AccessedThroughProperty("LabelUserType")]
	private Label _LabelUserType;

	[AccessedThroughProperty("PictureBox3")]
	private PictureBox _PictureBox3;

	[AccessedThroughProperty("PictureMainLingua")]
	private PictureBox _PictureMainLingua;

	[AccessedThroughProperty("PictureBoxHelp")]
	private PictureBox _PictureBoxHelp;

	[AccessedThroughProperty("ToolTip1")]
	private ToolTip _ToolTip1;

	internal virtual PictureBox PictureBox1
	{
		get
		{
			return _PictureBox1;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_PictureBox1 = value;
		}
	}

	internal virtual Button ButtonMonitor
	{
		get
		{
			return _ButtonMonitor;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonMonitor_Click;
			Button buttonMonitor = _ButtonMonitor;
			if (buttonMonitor != null)
			{
				buttonMonitor.Click -= handler;
			}
			_ButtonMonitor = value;
			buttonMonitor = _ButtonMonitor;
			if (buttonMonitor != null)
			{
				buttonMonitor.Click += handler;
			}
		}
	}

	internal virtual Button ButtonProgrammi
	{
		get
		{
			return _ButtonProgrammi;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonProgrammi_Click;
			Button buttonProgrammi = _ButtonProgrammi;
			if (buttonProgrammi != null)
			{
				buttonProgrammi.Click -= handler;
			}
			_ButtonProgrammi = value;
			buttonProgrammi = _ButtonProgrammi;
			if (buttonProgrammi != null)
			{
				buttonProgrammi.Click += handler;
			}
		}
	}

	internal virtual Button ButtonParametri
	{
		get
		{
			return _ButtonParametri;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonParametri_Click;
			Button buttonParametri = _ButtonParametri;
			if (buttonParametri != null)
			{
				buttonParametri.Click -= handler;
			}
			_ButtonParametri = value;
			buttonParametri = _ButtonParametri;
			if (buttonParametri != null)
			{
				buttonParametri.Click += handler;
			}
		}
	}

	internal virtual Button ButtonManutenzione
	{
		get
		{
			return _ButtonManutenzione;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonManutenzione_Click;
			Button buttonManutenzione = _ButtonManutenzione;
			if (buttonManutenzione != null)
			{
				buttonManutenzione.Click -= handler;
			}
			_ButtonManutenzione = value;
			buttonManutenzione = _ButtonManutenzione;
			if (buttonManutenzione != null)
			{
				buttonManutenzione.Click += handler;
			}
		}
	}

	internal virtual Button ButtonConfigurazione
	{
		get
		{
			return _ButtonConfigurazione;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonConfigurazione_Click;
			Button buttonConfigurazione = _ButtonConfigurazione;
			if (buttonConfigurazione != null)
			{
				buttonConfigurazione.Click -= handler;
			}
			_ButtonConfigurazione = value;
			buttonConfigurazione = _ButtonConfigurazione;
			if (buttonConfigurazione != null)
			{
				buttonConfigurazione.Click += handler;
			}
		}
	}

	internal virtual PictureBox PictureBoxMonitor
	{
		get
		{
			return _PictureBoxMonitor;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_PictureBoxMonitor = value;
		}
	}

	internal virtual PictureBox PictureBoxProgrammi
	{
		get
		{
			return _PictureBoxProgrammi;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_PictureBoxProgrammi = value;
		}
	}

	internal virtual PictureBox PictureBoxParametri
	{
		get
		{
			return _PictureBoxParametri;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_PictureBoxParametri = value;
		}
	}

	internal virtual PictureBox PictureBoxManutenzione
	{
		get
		{
			return _PictureBoxManutenzione;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_PictureBoxManutenzione = value;
		}
	}

	internal virtual PictureBox PictureBoxConfigurazione
	{
		get
		{
			return _PictureBoxConfigurazione;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_PictureBoxConfigurazione = value;
		}
	}

	internal virtual SerialPort SerialPort1
	{
		get
		{
			return _SerialPort1;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_SerialPort1 = value;
		}
	}

	internal virtual PictureBox PictureBox2
	{
		get
		{
			return _PictureBox2;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_PictureBox2 = value;
		}
	}

	internal virtual Timer Timer1
	{
		get
		{
			return _Timer1;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = Timer1_Tick;
			Timer timer = _Timer1;
			if (timer != null)
			{
				timer.Tick -= handler;
			}
			_Timer1 = value;
			timer = _Timer1;
			if (timer != null)
			{
				timer.Tick += handler;
			}
		}
	}

	internal virtual Button ButtonExit
	{
		get
		{
			return _ButtonExit;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = ButtonExit_Click;
			Button buttonExit = _ButtonExit;
			if (buttonExit != null)
			{
				buttonExit.Click -= handler;
			}
			_ButtonExit = value;
			buttonExit = _ButtonExit;
			if (buttonExit != null)
			{
				buttonExit.Click += handler;
			}
		}
	}

	internal virtual Timer TimerComandi
	{
		get
		{
			return _TimerComandi;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = TimerComandi_Tick;
			Timer timerComandi = _TimerComandi;
			if (timerComandi != null)
			{
				timerComandi.Tick -= handler;
			}
			_TimerComandi = value;
			timerComandi = _TimerComandi;
			if (timerComandi != null)
			{
				timerComandi.Tick += handler;
			}
		}
	}

	internal virtual Label LabelUserType
	{
		get
		{
			return _LabelUserType;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_LabelUserType = value;
		}
	}

	internal virtual PictureBox PictureBox3
	{
		get
		{
			return _PictureBox3;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureBox3_Click;
			PictureBox pictureBox = _PictureBox3;
			if (pictureBox != null)
			{
				pictureBox.Click -= handler;
			}
			_PictureBox3 = value;
			pictureBox = _PictureBox3;
			if (pictureBox != null)
			{
				pictureBox.Click += handler;
			}
		}
	}

	internal virtual PictureBox PictureMainLingua
	{
		get
		{
			return _PictureMainLingua;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureMainLingua_Click;
			PictureBox pictureMainLingua = _PictureMainLingua;
			if (pictureMainLingua != null)
			{
				pictureMainLingua.Click -= handler;
			}
			_PictureMainLingua = value;
			pictureMainLingua = _PictureMainLingua;
			if (pictureMainLingua != null)
			{
				pictureMainLingua.Click += handler;
			}
		}
	}

	internal virtual PictureBox PictureBoxHelp
	{
		get
		{
			return _PictureBoxHelp;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			EventHandler handler = PictureBoxHelp_Click;
			PictureBox pictureBoxHelp = _PictureBoxHelp;
			if (pictureBoxHelp != null)
			{
				pictureBoxHelp.Click -= handler;
			}
			_PictureBoxHelp = value;
			pictureBoxHelp = _PictureBoxHelp;
			if (pictureBoxHelp != null)
			{
				pictureBoxHelp.Click += handler;
			}
		}
	}

	internal virtual ToolTip ToolTip1
	{
		get
		{
			return _ToolTip1;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_ToolTip1 = value;
		}
	}

	public FormMain()
	{
		base.Load += FormMain_Load;
		serialPort = null;
		mSocket = null;
		ReadHoldingRegTCP = new ReadHoldingRegistersClassTCP();
		ReadInputRegTCPFC04 = new ReadInputRegistersClassTCP();
		WriteMultiFC16TCP = new WriteHoldingRegistersClassTCP();
		WriteInputRegTCPFC06 = new WriteInputRegistersClassTCP();
		ReadHoldingReg = new ReadHoldingRegistersClass();
		WriteRegFC16 = new WriteMultipleRegisterClass();
		ReadSingleIn = new ReadSingleRegisterClass();
		WriteRegFC06 = new WriteSingleRegisterClass();
		InitializeComponent();
	}

	public bool Connect()
	{
		ModuloGenerale.IPAddressConnection = My.MyProject.Forms.FormComSetting.TextBoxIpAddress.Text;
		ModuloGenerale.PortaConnectionTCP = My.MyProject.Forms.FormComSetting.TextBoxPorta.Text;
		bool result = false;
		if (Operators.CompareString(ModuloGenerale.IPAddressConnection, "", TextCompare: false) == 0 || Operators.CompareString(ModuloGenerale.PortaConnectionTCP, "", TextCompare: false) == 0)
		{
			Interaction.MsgBox("Inserire l'indirizzo IP e il nr. di porta", MsgBoxStyle.OkOnly, "ATTENZIONE!Parametri mancanti!");
		}
		else
		{
			result = false;
			try
			{
				mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				mSocket.ReceiveBufferSize = 256;
				mSocket.SendBufferSize = 256;
				mSocket.ReceiveTimeout = 2000;
				IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(ModuloGenerale.IPAddressConnection), Conversions.ToInteger(ModuloGenerale.PortaConnectionTCP));
				mSocket.Connect(remoteEP);
				result = true;
				ModuloGenerale.ConnectionType = 2;
				ModuloGenerale.PortaAperta = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception exception = ex;
				MessageBox.Show(this, exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ModuloGenerale.ConnectionType = 0;
				ProjectData.ClearProjectError();
			}
		}
		return result;
	}

	public void Disconnect()
	{
		if (mSocket != null)
		{
			mSocket.Close();
			ModuloGenerale.PortaAperta = false;
			ModuloGenerale.ConnectionType = 0;
		}
	}

	public void AbilitaPictureButton(ref PictureBox PictureName)
	{
		Color normalColor = Color.FromArgb(25, 40, 63);
		Color selectedColor = Color.FromArgb(18, 29, 45);
		if (!(PictureName.Name == "PictureBoxMonitor"))
		{
			if (!(PictureName.Name == "PictureBoxParametri"))
			{
				if (PictureName.Name == "PictureBoxProgrammi")
				{
					PictureBoxMonitor.Visible = false;
					PictureBoxParametri.Visible = false;
					PictureBoxProgrammi.Visible = true;
					PictureBoxManutenzione.Visible = false;
					PictureBoxConfigurazione.Visible = false;
					ButtonMonitor.BackColor = normalColor;
					ButtonProgrammi.BackColor = selectedColor;
					ButtonParametri.BackColor = normalColor;
					ButtonManutenzione.BackColor = normalColor;
					ButtonConfigurazione.BackColor = normalColor;
				}
				else if (PictureName.Name == "PictureBoxManutenzione")
				{
					PictureBoxMonitor.Visible = false;
					PictureBoxParametri.Visible = false;
					PictureBoxProgrammi.Visible = false;
					PictureBoxManutenzione.Visible = true;
					PictureBoxConfigurazione.Visible = false;
					ButtonMonitor.BackColor = normalColor;
					ButtonProgrammi.BackColor = normalColor;
					ButtonParametri.BackColor = normalColor;
					ButtonManutenzione.BackColor = selectedColor;
					ButtonConfigurazione.BackColor = normalColor;
				}
				else if (PictureName.Name == "PictureBoxConfigurazione")
				{
					PictureBoxMonitor.Visible = false;
					PictureBoxParametri.Visible = false;
					PictureBoxProgrammi.Visible = false;
					PictureBoxManutenzione.Visible = false;
					PictureBoxConfigurazione.Visible = true;
					ButtonMonitor.BackColor = normalColor;
					ButtonProgrammi.BackColor = normalColor;
					ButtonParametri.BackColor = normalColor;
					ButtonManutenzione.BackColor = normalColor;
					ButtonConfigurazione.BackColor = selectedColor;
				}
				return;
			}
		}
		else
		{
			PictureBoxMonitor.Visible = true;
			PictureBoxParametri.Visible = false;
			PictureBoxProgrammi.Visible = false;
			PictureBoxManutenzione.Visible = false;
			PictureBoxConfigurazione.Visible = false;
			ButtonMonitor.BackColor = selectedColor;
			ButtonProgrammi.BackColor = normalColor;
			ButtonParametri.BackColor = normalColor;
			ButtonManutenzione.BackColor = normalColor;
			ButtonConfigurazione.BackColor = normalColor;
			return;
		}
		PictureBoxMonitor.Visible = false;
		PictureBoxParametri.Visible = true;
		PictureBoxProgrammi.Visible = false;
		PictureBoxManutenzione.Visible = false;
		PictureBoxConfigurazione.Visible = false;
		ButtonMonitor.BackColor = normalColor;
		ButtonProgrammi.BackColor = normalColor;
		ButtonParametri.BackColor = selectedColor;
		ButtonManutenzione.BackColor = normalColor;
		ButtonConfigurazione.BackColor = normalColor;
	}

	private void FormMain_Load(object sender, EventArgs e)
	{
		ModuloGenerale.ConnettiDB();
		if (!ModuloGenerale.DBConnected)
		{
			Application.Exit();
		}
		ModuloGenerale.LinguaType = ModuloGenerale.GetIni("LINGUA", "Lingua", Application.StartupPath + "\\Parametri.ini", "", bRaiseError: false);
		if (Conversion.Val(ModuloGenerale.LinguaType) == 0.0)
		{
			ModuloGenerale.LinguaType = Conversions.ToString(1);
			ModuloGenerale.SetIni("LINGUA", "Lingua", "1", Application.StartupPath + "\\Parametri.ini", bRaiseError: false);
		}
		string lingua = ModuloGenerale.LinguaType;
		if (!(lingua == "1"))
		{
			if (!(lingua == "2"))
			{
				if (!(lingua == "3"))
				{
					if (!(lingua == "4"))
					{
						if (lingua == "5")
						{
							PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_SPA;
						}
					}
					else
					{
						PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_FRA;
					}
				}
				else
				{
					PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_GER;
				}
			}
			else
			{
				PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_ENG;
			}
		}
		else
		{
			PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_ITA;
		}
		RinfrescaButtonMain();
		LabelUserType.BackColor = Color.FromArgb(0, 98, 163);
		CloseAllChildren();
		My.MyProject.Forms.FormComSetting.MdiParent = this;
		My.MyProject.Forms.FormComSetting.Show();
		LayoutMdi(MdiLayout.ArrangeIcons);
		ModuloGenerale.StatusView = 6;
	}

	public void CloseAllChildren()
	{
		Form[] mdiChildren = base.MdiChildren;
		for (int i = 0; i < mdiChildren.Length; i = checked(i + 1))
		{
			mdiChildren[i].Close();
		}
	}

	public void RinfrescaButtonMain()
	{
		ButtonMonitor.Text = ModuloGenerale.ReadDBString(4);
		ButtonProgrammi.Text = ModuloGenerale.ReadDBString(2);
		ButtonConfigurazione.Text = ModuloGenerale.ReadDBString(7);
		ButtonParametri.Text = ModuloGenerale.ReadDBString(16);
		ButtonManutenzione.Text = ModuloGenerale.ReadDBString(3);
		ButtonExit.Text = ModuloGenerale.ReadDBString(5);
	}

	public void AbilitaButtons()
	{
		ButtonMonitor.Enabled = true;
		ButtonProgrammi.Enabled = true;
		ButtonParametri.Enabled = true;
		ButtonManutenzione.Enabled = true;
		ButtonConfigurazione.Enabled = true;
		if (ModuloGenerale.StatusView == 6)
		{
			ModuloGenerale.StatusView = 7;
			if (ModuloGenerale.PassLevel != 2)
			{
				ButtonMonitor.PerformClick();
			}
		}
	}

	public void DisabilitaButtonsDuranteCaricamentoPagina()
	{
		ButtonMonitor.Enabled = false;
		ButtonProgrammi.Enabled = false;
		ButtonParametri.Enabled = false;
		ButtonManutenzione.Enabled = false;
		ButtonConfigurazione.Enabled = false;
	}

	public void AbilitaButtonsDopoCaricamentoPagina()
	{
		ButtonMonitor.Enabled = true;
		ButtonProgrammi.Enabled = true;
		ButtonParametri.Enabled = true;
		ButtonManutenzione.Enabled = true;
		ButtonConfigurazione.Enabled = true;
	}

	private void ButtonMonitor_Click(object sender, EventArgs e)
	{
		if (ModuloGenerale.ConnessioneAvvenuta)
		{
			PictureBox pictureName = PictureBoxMonitor;
			AbilitaPictureButton(ref pictureName);
			PictureBoxMonitor = pictureName;
			CloseAllChildren();
			Timer1.Enabled = false;
			TimerComandi.Enabled = false;
			My.MyProject.Forms.FormMonitor.MdiParent = this;
			My.MyProject.Forms.FormMonitor.Show();
			LayoutMdi(MdiLayout.ArrangeIcons);
			ModuloGenerale.StatusView = 1;
			My.MyProject.Forms.FormMonitor.MonitorValue();
			My.MyProject.Forms.FormMonitor.MonitorComandi();
			Timer1.Enabled = true;
			TimerComandi.Enabled = true;
		}
	}

	private void ButtonProgrammi_Click(object sender, EventArgs e)
	{
		if (!ModuloGenerale.ConnessioneAvvenuta)
		{
			return;
		}
		if (ModuloGenerale.ConnectionType == 3)
		{
			ModuloGenerale.StatusView = 2;
			Timer1.Enabled = false;
			TimerComandi.Enabled = false;
			PictureBox pictureName = PictureBoxProgrammi;
			AbilitaPictureButton(ref pictureName);
			PictureBoxProgrammi = pictureName;
			CloseAllChildren();
			My.MyProject.Forms.FormProgrammi.MdiParent = this;
			My.MyProject.Forms.FormProgrammi.Show();
			LayoutMdi(MdiLayout.ArrangeIcons);
		}
		else
		{
			Interaction.MsgBox("Funzione disponibile SOLO con comunicazione BacNet!", MsgBoxStyle.OkOnly, "OPERAZIONE NON DISPONIBILE");
		}
	}

	private void ButtonParametri_Click(object sender, EventArgs e)
	{
		if (ModuloGenerale.ConnessioneAvvenuta)
		{
			ModuloGenerale.StatusView = 3;
			Timer1.Enabled = false;
			TimerComandi.Enabled = false;
			PictureBox pictureName = PictureBoxParametri;
			AbilitaPictureButton(ref pictureName);
			PictureBoxParametri = pictureName;
			CloseAllChildren();
			My.MyProject.Forms.FormParametri.MdiParent = this;
			My.MyProject.Forms.FormParametri.Show();
			LayoutMdi(MdiLayout.ArrangeIcons);
		}
	}

	private void ButtonManutenzione_Click(object sender, EventArgs e)
	{
		if (ModuloGenerale.ConnessioneAvvenuta)
		{
			Timer1.Enabled = false;
			TimerComandi.Enabled = false;
			ModuloGenerale.StatusView = 4;
			Timer1.Enabled = true;
			PictureBox pictureName = PictureBoxManutenzione;
			AbilitaPictureButton(ref pictureName);
			PictureBoxManutenzione = pictureName;
			CloseAllChildren();
			My.MyProject.Forms.FormManutenzione.MdiParent = this;
			My.MyProject.Forms.FormManutenzione.Show();
			LayoutMdi(MdiLayout.ArrangeIcons);
		}
	}

	private void ButtonConfigurazione_Click(object sender, EventArgs e)
	{
		if (!ModuloGenerale.ConnessioneAvvenuta)
		{
			return;
		}
		Timer1.Enabled = false;
		TimerComandi.Enabled = false;
		if (ModuloGenerale.ConnectionType == 3)
		{
			if (ModuloGenerale.PassLevel != 0)
			{
				ModuloGenerale.StatusView = 5;
				Timer1.Enabled = false;
				TimerComandi.Enabled = false;
				PictureBox pictureName = PictureBoxConfigurazione;
				AbilitaPictureButton(ref pictureName);
				PictureBoxConfigurazione = pictureName;
				CloseAllChildren();
				My.MyProject.Forms.FormConfigurazione.MdiParent = this;
				My.MyProject.Forms.FormConfigurazione.Show();
				LayoutMdi(MdiLayout.ArrangeIcons);
				return;
			}
			Interaction.MsgBox(ModuloGenerale.ReadDBString(120), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(121));
			int statusView = ModuloGenerale.StatusView;
			switch (statusView)
			{
			case 1:
				ButtonMonitor.PerformClick();
				break;
			case 2:
				ButtonProgrammi.PerformClick();
				break;
			case 4:
				ButtonManutenzione.PerformClick();
				break;
			}
		}
		else
		{
			Interaction.MsgBox(ModuloGenerale.ReadDBString(122), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(121));
			switch (ModuloGenerale.StatusView)
			{
			case 1:
				ButtonMonitor.PerformClick();
				break;
			case 3:
				ButtonParametri.PerformClick();
				break;
			case 2:
				ButtonProgrammi.PerformClick();
				break;
			case 4:
				ButtonManutenzione.PerformClick();
				break;
			}
		}
	}

	private void ButtonExit_Click(object sender, EventArgs e)
	{
		ModuloGenerale.TastEsciPremuto = true;
		Timer1.Enabled = false;
		TimerComandi.Enabled = false;
		CloseAllChildren();
		if (ModuloGenerale.DBConnected)
		{
			ModuloGenerale.DBConnection.Close();
		}
		if (BACNETConnectionActive)
		{
			ModuloGenerale.apiExampleCalls.Dispose();
		}
		Close();
	}

	public bool CercaDevice()
	{
		bool result;
		bool found = false;
		My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(41);
		My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.ForeColor = Color.Black;
		My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.BackColor = Color.Gainsboro;
		try
		{
			string deviceIpAddress;
			if (Operators.ConditionalCompareObjectNotEqual(My.MyProject.Forms.FormComSetting.ComboBoxIPDisponibili.SelectedItem, "", TextCompare: false))
			{
				deviceIpAddress = Strings.Trim(Conversions.ToString(My.MyProject.Forms.FormComSetting.ComboBoxIPDisponibili.SelectedItem));
			}
			else
			{
				Interaction.MsgBox(ModuloGenerale.ReadDBString(42), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(43));
				return found;
			}
			if (BACNETConnectionActive)
			{
				ModuloGenerale.apiExampleCalls.Dispose();
				ModuloGenerale.apiExampleCalls = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls();
			}
			else
			{
				ModuloGenerale.apiExampleCalls = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls();
			}
			if (ModuloGenerale.apiExampleCalls.InitializeIpComm(deviceIpAddress))
			{
				BACNETConnectionActive = true;
			}
			NewLateBinding.LateCall(DeviceInfos, null, "Clear", new object[0], null, null, null, IgnoreReturn: true);
			if (!ModuloGenerale.apiExampleCalls.FindAllDevices((List<Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DeviceInfo>)DeviceInfos))
			{
				My.MyProject.Forms.FormComSetting.LabelNameDeviceBacNetFound.Text = "";
				My.MyProject.Forms.FormComSetting.LabelSerialNrBacNetFound.Text = "";
				My.MyProject.Forms.FormComSetting.LabelIPBacNetFound.Text = "";
				My.MyProject.Forms.FormComSetting.LabelIstanceDeviceBacNet.Text = "";
				Interaction.MsgBox(ModuloGenerale.ReadDBString(40), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(43));
				result = found;
			}
			else
			{
				My.MyProject.Forms.FormComSetting.ComboBoxDeviceFound.Items.Clear();
				IEnumerator enumerator = default(IEnumerator);
				try
				{
					enumerator = ((IEnumerable)DeviceInfos).GetEnumerator();
					while (enumerator.MoveNext())
					{
						object current = enumerator.Current;
						Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DeviceInfo deviceInfo;
						if (current == null)
						{
							Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DeviceInfo emptyInfo = default(Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DeviceInfo);
							deviceInfo = emptyInfo;
						}
						else
						{
							deviceInfo = (Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DeviceInfo)current;
						}
						Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DeviceInfo foundInfo = deviceInfo;
						My.MyProject.Forms.FormComSetting.ComboBoxDeviceFound.Items.Add(foundInfo.DeviceIpAddress);
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				if (My.MyProject.Forms.FormComSetting.ComboBoxDeviceFound.Items.Count > 0)
				{
					My.MyProject.Forms.FormComSetting.ComboBoxDeviceFound.SelectedIndex = 0;
				}
				My.MyProject.Forms.FormComSetting.LabelNameDeviceBacNetFound.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(DeviceInfos, new object[1] { 0 }, null), null, "DeviceModelName", new object[0], null, null, null));
				My.MyProject.Forms.FormComSetting.LabelSerialNrBacNetFound.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(DeviceInfos, new object[1] { 0 }, null), null, "DeviceSerialNumber", new object[0], null, null, null));
				My.MyProject.Forms.FormComSetting.LabelIPBacNetFound.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(DeviceInfos, new object[1] { 0 }, null), null, "DeviceIpAddress", new object[0], null, null, null));
				My.MyProject.Forms.FormComSetting.LabelIstanceDeviceBacNet.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(DeviceInfos, new object[1] { 0 }, null), null, "DeviceInstanceNr", new object[0], null, null, null));
				My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(39);
				My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.ForeColor = Color.Blue;
				My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.BackColor = Color.GreenYellow;
				found = true;
				result = found;
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Exception exception = ex;
			Interaction.MsgBox(exception.Message, MsgBoxStyle.OkOnly, "errore");
			Interaction.MsgBox(ModuloGenerale.ReadDBString(40), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(43));
			result = found;
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public bool ConnettiDeviceBacNet(string deviceIpAddress, uint deviceInstanceNr)
	{
		bool result = false;
		ModuloGenerale.apiExampleCalls.DefineConnectedDevice(deviceIpAddress, deviceInstanceNr);
		if (ModuloGenerale.apiExampleCalls.Login("Administrator", "<DEVICE_PASSWORD>"))
		{
			My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(44);
			My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.BackColor = Color.GreenYellow;
			result = true;
		}
		else
		{
			My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(45);
			My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.BackColor = Color.OrangeRed;
			if (Interaction.MsgBox(ModuloGenerale.ReadDBString(46), MsgBoxStyle.YesNo, ModuloGenerale.ReadDBString(43)) == MsgBoxResult.Yes)
			{
				My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(47);
				My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.BackColor = Color.Yellow;
				if (ModuloGenerale.apiExampleCalls.Login("Administrator", "<DEVICE_FALLBACK_PASSWORD>"))
				{
					My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(44);
					My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.BackColor = Color.GreenYellow;
					result = true;
				}
				else
				{
					My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(45);
					My.MyProject.Forms.FormComSetting.LabelDeviceFoundInfo.BackColor = Color.OrangeRed;
				}
			}
		}
		return result;
	}

	private void Timer1_Tick(object sender, EventArgs e)
	{
		Application.DoEvents();
		if (ModuloGenerale.PortaAperta)
		{
			switch (ModuloGenerale.StatusView)
			{
			case 1:
				My.MyProject.Forms.FormMonitor.MonitorValue();
				break;
			case 4:
				My.MyProject.Forms.FormManutenzione.MonitorAlarm();
				break;
			}
		}
	}

	private void TimerComandi_Tick(object sender, EventArgs e)
	{
		Application.DoEvents();
		if (ModuloGenerale.PortaAperta && ModuloGenerale.StatusView == 1)
		{
			My.MyProject.Forms.FormMonitor.MonitorComandi();
		}
	}

	public bool ApplicaProgrammaSettimanale()
	{
		int modeValue = 0;
		bool result = false;
		Siemens.SelvoLor.Mobile.API.ExampleAPICalls.WeeklySchedule<ulong?> weeklySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.WeeklySchedule<ulong?>();
		Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?> dailySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?>();
		dailySchedule.DayOfWeek = DayOfWeek.Monday;
		Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?> slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
		if (My.MyProject.Forms.FormProgrammi.ListBoxLunedì.Items.Count > 0)
		{
			int lastIndex = checked(My.MyProject.Forms.FormProgrammi.ListBoxLunedì.Items.Count - 1);
			for (int i = 0; i <= lastIndex; i = checked(i + 1))
			{
				if (i > 0)
				{
					slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
				}
				int hour = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxLunedì.Items[i]), 1, checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxLunedì.Items[i]), ":") - 1)));
				int minute = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxLunedì.Items[i]), 4, 2));
				slot.Time = checked(new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time((uint)hour, (uint)minute, 0u, 0u));
				string mode = Strings.Trim(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxLunedì.Items[i]), checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxLunedì.Items[i]), "-") + 1)));
				if (!(mode == "UNOCC"))
				{
					if (!(mode == "ECO"))
					{
						if (mode == "COMF")
						{
							modeValue = 5;
						}
					}
					else
					{
						modeValue = 4;
					}
				}
				else
				{
					modeValue = 3;
				}
				slot.Value = checked((ulong)modeValue);
				dailySchedule.Add(slot);
			}
			weeklySchedule.Add(dailySchedule);
		}
		else
		{
			slot.Time = new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time(0u, 0u, 0u, 0u);
			slot.Value = 3uL;
			dailySchedule.Add(slot);
			weeklySchedule.Add(dailySchedule);
		}
		dailySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?>();
		dailySchedule.DayOfWeek = DayOfWeek.Tuesday;
		if (My.MyProject.Forms.FormProgrammi.ListBoxMartedì.Items.Count > 0)
		{
			int lastIndex = checked(My.MyProject.Forms.FormProgrammi.ListBoxMartedì.Items.Count - 1);
			for (int i = 0; i <= lastIndex; i = checked(i + 1))
			{
				slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
				int hour = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMartedì.Items[i]), 1, checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMartedì.Items[i]), ":") - 1)));
				int minute = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMartedì.Items[i]), 4, 2));
				slot.Time = checked(new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time((uint)hour, (uint)minute, 0u, 0u));
				string mode = Strings.Trim(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMartedì.Items[i]), checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMartedì.Items[i]), "-") + 1)));
				if (!(mode == "UNOCC"))
				{
					if (!(mode == "ECO"))
					{
						if (mode == "COMF")
						{
							modeValue = 5;
						}
					}
					else
					{
						modeValue = 4;
					}
				}
				else
				{
					modeValue = 3;
				}
				slot.Value = checked((ulong)modeValue);
				dailySchedule.Add(slot);
			}
			weeklySchedule.Add(dailySchedule);
		}
		else
		{
			slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
			slot.Time = new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time(0u, 0u, 0u, 0u);
			slot.Value = 3uL;
			dailySchedule.Add(slot);
			weeklySchedule.Add(dailySchedule);
		}
		dailySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?>();
		dailySchedule.DayOfWeek = DayOfWeek.Wednesday;
		if (My.MyProject.Forms.FormProgrammi.ListBoxMercoledì.Items.Count > 0)
		{
			int lastIndex = checked(My.MyProject.Forms.FormProgrammi.ListBoxMercoledì.Items.Count - 1);
			for (int i = 0; i <= lastIndex; i = checked(i + 1))
			{
				slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
				int hour = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMercoledì.Items[i]), 1, checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMercoledì.Items[i]), ":") - 1)));
				int minute = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMercoledì.Items[i]), 4, 2));
				slot.Time = checked(new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time((uint)hour, (uint)minute, 0u, 0u));
				string mode = Strings.Trim(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMercoledì.Items[i]), checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxMercoledì.Items[i]), "-") + 1)));
				if (!(mode == "UNOCC"))
				{
					if (!(mode == "ECO"))
					{
						if (mode == "COMF")
						{
							modeValue = 5;
						}
					}
					else
					{
						modeValue = 4;
					}
				}
				else
				{
					modeValue = 3;
				}
				slot.Value = checked((ulong)modeValue);
				dailySchedule.Add(slot);
			}
			weeklySchedule.Add(dailySchedule);
		}
		else
		{
			slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
			slot.Time = new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time(0u, 0u, 0u, 0u);
			slot.Value = 3uL;
			dailySchedule.Add(slot);
			weeklySchedule.Add(dailySchedule);
		}
		dailySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?>();
		dailySchedule.DayOfWeek = DayOfWeek.Thursday;
		if (My.MyProject.Forms.FormProgrammi.ListBoxGiovedì.Items.Count > 0)
		{
			int lastIndex = checked(My.MyProject.Forms.FormProgrammi.ListBoxGiovedì.Items.Count - 1);
			for (int i = 0; i <= lastIndex; i = checked(i + 1))
			{
				slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
				int hour = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxGiovedì.Items[i]), 1, checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxGiovedì.Items[i]), ":") - 1)));
				int minute = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxGiovedì.Items[i]), 4, 2));
				slot.Time = checked(new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time((uint)hour, (uint)minute, 0u, 0u));
				string mode = Strings.Trim(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxGiovedì.Items[i]), checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxGiovedì.Items[i]), "-") + 1)));
				if (!(mode == "UNOCC"))
				{
					if (!(mode == "ECO"))
					{
						if (mode == "COMF")
						{
							modeValue = 5;
						}
					}
					else
					{
						modeValue = 4;
					}
				}
				else
				{
					modeValue = 3;
				}
				slot.Value = checked((ulong)modeValue);
				dailySchedule.Add(slot);
			}
			weeklySchedule.Add(dailySchedule);
		}
		else
		{
			slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
			slot.Time = new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time(0u, 0u, 0u, 0u);
			slot.Value = 3uL;
			dailySchedule.Add(slot);
			weeklySchedule.Add(dailySchedule);
		}
		dailySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?>();
		dailySchedule.DayOfWeek = DayOfWeek.Friday;
		if (My.MyProject.Forms.FormProgrammi.ListBoxVenerdì.Items.Count > 0)
		{
			int lastIndex = checked(My.MyProject.Forms.FormProgrammi.ListBoxVenerdì.Items.Count - 1);
			for (int i = 0; i <= lastIndex; i = checked(i + 1))
			{
				slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
				int hour = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxVenerdì.Items[i]), 1, checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxVenerdì.Items[i]), ":") - 1)));
				int minute = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxVenerdì.Items[i]), 4, 2));
				slot.Time = checked(new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time((uint)hour, (uint)minute, 0u, 0u));
				string mode = Strings.Trim(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxVenerdì.Items[i]), checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxVenerdì.Items[i]), "-") + 1)));
				if (!(mode == "UNOCC"))
				{
					if (!(mode == "ECO"))
					{
						if (mode == "COMF")
						{
							modeValue = 5;
						}
					}
					else
					{
						modeValue = 4;
					}
				}
				else
				{
					modeValue = 3;
				}
				slot.Value = checked((ulong)modeValue);
				dailySchedule.Add(slot);
			}
			weeklySchedule.Add(dailySchedule);
		}
		else
		{
			slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
			slot.Time = new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time(0u, 0u, 0u, 0u);
			slot.Value = 3uL;
			dailySchedule.Add(slot);
			weeklySchedule.Add(dailySchedule);
		}
		dailySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?>();
		dailySchedule.DayOfWeek = DayOfWeek.Saturday;
		if (My.MyProject.Forms.FormProgrammi.ListBoxSabato.Items.Count > 0)
		{
			int lastIndex = checked(My.MyProject.Forms.FormProgrammi.ListBoxSabato.Items.Count - 1);
			for (int i = 0; i <= lastIndex; i = checked(i + 1))
			{
				slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
				int hour = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxSabato.Items[i]), 1, checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxSabato.Items[i]), ":") - 1)));
				int minute = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxSabato.Items[i]), 4, 2));
				slot.Time = checked(new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time((uint)hour, (uint)minute, 0u, 0u));
				string mode = Strings.Trim(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxSabato.Items[i]), checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxSabato.Items[i]), "-") + 1)));
				if (!(mode == "UNOCC"))
				{
					if (!(mode == "ECO"))
					{
						if (mode == "COMF")
						{
							modeValue = 5;
						}
					}
					else
					{
						modeValue = 4;
					}
				}
				else
				{
					modeValue = 3;
				}
				slot.Value = checked((ulong)modeValue);
				dailySchedule.Add(slot);
			}
			weeklySchedule.Add(dailySchedule);
		}
		else
		{
			slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
			slot.Time = new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time(0u, 0u, 0u, 0u);
			slot.Value = 3uL;
			dailySchedule.Add(slot);
			weeklySchedule.Add(dailySchedule);
		}
		dailySchedule = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DailySchedule<ulong?>();
		dailySchedule.DayOfWeek = DayOfWeek.Sunday;
		if (My.MyProject.Forms.FormProgrammi.ListBoxDomenica.Items.Count > 0)
		{
			int lastIndex = checked(My.MyProject.Forms.FormProgrammi.ListBoxDomenica.Items.Count - 1);
			for (int i = 0; i <= lastIndex; i = checked(i + 1))
			{
				slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
				int hour = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxDomenica.Items[i]), 1, checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxDomenica.Items[i]), ":") - 1)));
				int minute = Conversions.ToInteger(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxDomenica.Items[i]), 4, 2));
				slot.Time = checked(new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time((uint)hour, (uint)minute, 0u, 0u));
				string mode = Strings.Trim(Strings.Mid(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxDomenica.Items[i]), checked(Strings.InStr(Conversions.ToString(My.MyProject.Forms.FormProgrammi.ListBoxDomenica.Items[i]), "-") + 1)));
				if (!(mode == "UNOCC"))
				{
					if (!(mode == "ECO"))
					{
						if (mode == "COMF")
						{
							modeValue = 5;
						}
					}
					else
					{
						modeValue = 4;
					}
				}
				else
				{
					modeValue = 3;
				}
				slot.Value = checked((ulong)modeValue);
				dailySchedule.Add(slot);
			}
			weeklySchedule.Add(dailySchedule);
		}
		else
		{
			slot = new Siemens.SelvoLor.Mobile.API.ExampleAPICalls.DaySchedule<ulong?>();
			slot.Time = new Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time(0u, 0u, 0u, 0u);
			slot.Value = 3uL;
			dailySchedule.Add(slot);
			weeklySchedule.Add(dailySchedule);
		}
		ModuloGenerale.apiExampleCalls.ScriviWeekly(weeklySchedule);
		result = true;
		return result;
	}

	private void PictureBox3_Click(object sender, EventArgs e)
	{
		if (ModuloGenerale.StatusView == 1)
		{
			Timer1.Enabled = false;
			TimerComandi.Enabled = false;
		}
		My.MyProject.Forms.FormCambioUser.ShowDialog();
	}

	private void PictureMainLingua_Click(object sender, EventArgs e)
	{
		if (ModuloGenerale.StatusView == 1)
		{
			Timer1.Enabled = false;
			TimerComandi.Enabled = false;
			My.MyProject.Forms.FormMonitor.TimerAlarmFlashing.Enabled = false;
		}
		My.MyProject.Forms.FormStartLingua.ShowDialog();
		switch (ModuloGenerale.StatusView)
		{
		case 6:
			CloseAllChildren();
			My.MyProject.Forms.FormComSetting.MdiParent = this;
			My.MyProject.Forms.FormComSetting.Show();
			LayoutMdi(MdiLayout.ArrangeIcons);
			ModuloGenerale.StatusView = 6;
			break;
		case 1:
			ButtonMonitor.PerformClick();
			break;
		case 2:
			ButtonProgrammi.PerformClick();
			break;
		case 3:
			ButtonParametri.PerformClick();
			break;
		case 4:
			ButtonManutenzione.PerformClick();
			break;
		case 5:
			ButtonConfigurazione.PerformClick();
			break;
		}
	}

	private void PictureBoxHelp_Click(object sender, EventArgs e)
	{
		My.MyProject.Forms.FormHelpPage.ShowDialog();
	}

	[System.Diagnostics.DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
		SerialPort1 = new SerialPort(components);
		Timer1 = new Timer(components);
		TimerComandi = new Timer(components);
		LabelUserType = new Label();
		PictureMainLingua = new PictureBox();
		PictureBox3 = new PictureBox();
		ButtonExit = new Button();
		PictureBox2 = new PictureBox();
		PictureBoxConfigurazione = new PictureBox();
		PictureBoxManutenzione = new PictureBox();
		PictureBoxParametri = new PictureBox();
		PictureBoxProgrammi = new PictureBox();
		PictureBoxMonitor = new PictureBox();
		ButtonConfigurazione = new Button();
		ButtonManutenzione = new Button();
		ButtonParametri = new Button();
		ButtonProgrammi = new Button();
		ButtonMonitor = new Button();
		PictureBox1 = new PictureBox();
		PictureBoxHelp = new PictureBox();
		ToolTip1 = new ToolTip(components);
		((ISupportInitialize)PictureMainLingua).BeginInit();
		((ISupportInitialize)PictureBox3).BeginInit();
		((ISupportInitialize)PictureBox2).BeginInit();
		((ISupportInitialize)PictureBoxConfigurazione).BeginInit();
		((ISupportInitialize)PictureBoxManutenzione).BeginInit();
		((ISupportInitialize)PictureBoxParametri).BeginInit();
		((ISupportInitialize)PictureBoxProgrammi).BeginInit();
		((ISupportInitialize)PictureBoxMonitor).BeginInit();
		((ISupportInitialize)PictureBox1).BeginInit();
		((ISupportInitialize)PictureBoxHelp).BeginInit();
		SuspendLayout();
		SerialPort1.ReadTimeout = 2000;
		SerialPort1.WriteTimeout = 2000;
		Timer1.Interval = 4000;
		TimerComandi.Interval = 4000;
		LabelUserType.BackColor = Color.Transparent;
		LabelUserType.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		LabelUserType.ForeColor = Color.White;
		LabelUserType.Location = new Point(951, 47);
		LabelUserType.Name = "LabelUserType";
		LabelUserType.Size = new Size(134, 16);
		LabelUserType.TabIndex = 20;
		LabelUserType.Text = "User";
		LabelUserType.TextAlign = ContentAlignment.MiddleCenter;
		PictureMainLingua.BackColor = Color.FromArgb(0, 98, 163);
		PictureMainLingua.BackgroundImageLayout = ImageLayout.Zoom;
		PictureMainLingua.Cursor = Cursors.Hand;
		PictureMainLingua.Location = new Point(1183, 6);
		PictureMainLingua.Name = "PictureMainLingua";
		PictureMainLingua.Size = new Size(60, 56);
		PictureMainLingua.TabIndex = 26;
		PictureMainLingua.TabStop = false;
		PictureBox3.BackColor = Color.FromArgb(0, 98, 163);
		PictureBox3.BackgroundImage = (Image)resources.GetObject("PictureBox3.BackgroundImage");
		PictureBox3.BackgroundImageLayout = ImageLayout.Zoom;
		PictureBox3.Cursor = Cursors.Hand;
		PictureBox3.Location = new Point(996, 8);
		PictureBox3.Name = "PictureBox3";
		PictureBox3.Size = new Size(42, 36);
		PictureBox3.TabIndex = 21;
		PictureBox3.TabStop = false;
		ButtonExit.BackColor = Color.FromArgb(25, 40, 63);
		ButtonExit.BackgroundImage = (Image)resources.GetObject("ButtonExit.BackgroundImage");
		ButtonExit.BackgroundImageLayout = ImageLayout.Zoom;
		ButtonExit.FlatAppearance.BorderColor = Color.Black;
		ButtonExit.FlatStyle = FlatStyle.Flat;
		ButtonExit.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		ButtonExit.ForeColor = Color.White;
		ButtonExit.Location = new Point(0, 409);
		ButtonExit.Name = "ButtonExit";
		ButtonExit.Size = new Size(117, 68);
		ButtonExit.TabIndex = 17;
		ButtonExit.Text = "ButtonExit";
		ButtonExit.TextAlign = ContentAlignment.BottomCenter;
		ButtonExit.UseVisualStyleBackColor = false;
		PictureBox2.BackColor = Color.FromArgb(25, 40, 63);
		PictureBox2.Location = new Point(0, 476);
		PictureBox2.Name = "PictureBox2";
		PictureBox2.Size = new Size(117, 289);
		PictureBox2.TabIndex = 15;
		PictureBox2.TabStop = false;
		PictureBoxConfigurazione.BackColor = Color.Gold;
		PictureBoxConfigurazione.Location = new Point(1, 341);
		PictureBoxConfigurazione.Name = "PictureBoxConfigurazione";
		PictureBoxConfigurazione.Size = new Size(5, 68);
		PictureBoxConfigurazione.TabIndex = 13;
		PictureBoxConfigurazione.TabStop = false;
		PictureBoxConfigurazione.Visible = false;
		PictureBoxManutenzione.BackColor = Color.Gold;
		PictureBoxManutenzione.Location = new Point(1, 273);
		PictureBoxManutenzione.Name = "PictureBoxManutenzione";
		PictureBoxManutenzione.Size = new Size(5, 68);
		PictureBoxManutenzione.TabIndex = 12;
		PictureBoxManutenzione.TabStop = false;
		PictureBoxManutenzione.Visible = false;
		PictureBoxParametri.BackColor = Color.Gold;
		PictureBoxParametri.Location = new Point(1, 205);
		PictureBoxParametri.Name = "PictureBoxParametri";
		PictureBoxParametri.Size = new Size(5, 68);
		PictureBoxParametri.TabIndex = 11;
		PictureBoxParametri.TabStop = false;
		PictureBoxParametri.Visible = false;
		PictureBoxProgrammi.BackColor = Color.Gold;
		PictureBoxProgrammi.Location = new Point(1, 137);
		PictureBoxProgrammi.Name = "PictureBoxProgrammi";
		PictureBoxProgrammi.Size = new Size(5, 68);
		PictureBoxProgrammi.TabIndex = 10;
		PictureBoxProgrammi.TabStop = false;
		PictureBoxProgrammi.Visible = false;
		PictureBoxMonitor.BackColor = Color.Gold;
		PictureBoxMonitor.Location = new Point(1, 69);
		PictureBoxMonitor.Name = "PictureBoxMonitor";
		PictureBoxMonitor.Size = new Size(5, 68);
		PictureBoxMonitor.TabIndex = 9;
		PictureBoxMonitor.TabStop = false;
		PictureBoxMonitor.Visible = false;
		ButtonConfigurazione.BackColor = Color.FromArgb(25, 40, 63);
		ButtonConfigurazione.BackgroundImage = (Image)resources.GetObject("ButtonConfigurazione.BackgroundImage");
		ButtonConfigurazione.BackgroundImageLayout = ImageLayout.Zoom;
		ButtonConfigurazione.FlatAppearance.BorderColor = Color.Black;
		ButtonConfigurazione.FlatStyle = FlatStyle.Flat;
		ButtonConfigurazione.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		ButtonConfigurazione.ForeColor = Color.White;
		ButtonConfigurazione.Location = new Point(0, 341);
		ButtonConfigurazione.Name = "ButtonConfigurazione";
		ButtonConfigurazione.Size = new Size(117, 68);
		ButtonConfigurazione.TabIndex = 8;
		ButtonConfigurazione.Text = "ButtonConfigurazione";
		ButtonConfigurazione.TextAlign = ContentAlignment.BottomCenter;
		ButtonConfigurazione.UseVisualStyleBackColor = true;
		ButtonManutenzione.BackColor = Color.FromArgb(25, 40, 63);
		ButtonManutenzione.BackgroundImage = (Image)resources.GetObject("ButtonManutenzione.BackgroundImage");
		ButtonManutenzione.BackgroundImageLayout = ImageLayout.Zoom;
		ButtonManutenzione.FlatAppearance.BorderColor = Color.Black;
		ButtonManutenzione.FlatStyle = FlatStyle.Flat;
		ButtonManutenzione.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		ButtonManutenzione.ForeColor = Color.White;
		ButtonManutenzione.Location = new Point(0, 273);
		ButtonManutenzione.Name = "ButtonManutenzione";
		ButtonManutenzione.Size = new Size(117, 68);
		ButtonManutenzione.TabIndex = 7;
		ButtonManutenzione.Text = "ButtonManutenzione";
		ButtonManutenzione.TextAlign = ContentAlignment.BottomCenter;
		ButtonManutenzione.UseVisualStyleBackColor = false;
		ButtonParametri.BackColor = Color.FromArgb(25, 40, 63);
		ButtonParametri.BackgroundImage = (Image)resources.GetObject("ButtonParametri.BackgroundImage");
		ButtonParametri.BackgroundImageLayout = ImageLayout.Zoom;
		ButtonParametri.FlatAppearance.BorderColor = Color.Black;
		ButtonParametri.FlatStyle = FlatStyle.Flat;
		ButtonParametri.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		ButtonParametri.ForeColor = Color.White;
		ButtonParametri.Location = new Point(0, 205);
		ButtonParametri.Name = "ButtonParametri";
		ButtonParametri.Size = new Size(117, 68);
		ButtonParametri.TabIndex = 6;
		ButtonParametri.Text = "ButtonParametri";
		ButtonParametri.TextAlign = ContentAlignment.BottomCenter;
		ButtonParametri.UseVisualStyleBackColor = true;
		ButtonProgrammi.BackColor = Color.FromArgb(25, 40, 63);
		ButtonProgrammi.BackgroundImage = (Image)resources.GetObject("ButtonProgrammi.BackgroundImage");
		ButtonProgrammi.BackgroundImageLayout = ImageLayout.Zoom;
		ButtonProgrammi.FlatAppearance.BorderColor = Color.Black;
		ButtonProgrammi.FlatStyle = FlatStyle.Flat;
		ButtonProgrammi.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		ButtonProgrammi.ForeColor = Color.White;
		ButtonProgrammi.Location = new Point(0, 137);
		ButtonProgrammi.Name = "ButtonProgrammi";
		ButtonProgrammi.Size = new Size(117, 68);
		ButtonProgrammi.TabIndex = 4;
		ButtonProgrammi.Text = "ButtonProgrammi";
		ButtonProgrammi.TextAlign = ContentAlignment.BottomCenter;
		ButtonProgrammi.UseVisualStyleBackColor = true;
		ButtonMonitor.BackColor = Color.FromArgb(25, 40, 63);
		ButtonMonitor.BackgroundImage = (Image)resources.GetObject("ButtonMonitor.BackgroundImage");
		ButtonMonitor.BackgroundImageLayout = ImageLayout.Zoom;
		ButtonMonitor.FlatAppearance.BorderColor = Color.Black;
		ButtonMonitor.FlatStyle = FlatStyle.Flat;
		ButtonMonitor.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		ButtonMonitor.ForeColor = Color.White;
		ButtonMonitor.Location = new Point(0, 69);
		ButtonMonitor.Margin = new Padding(40, 3, 3, 3);
		ButtonMonitor.Name = "ButtonMonitor";
		ButtonMonitor.Size = new Size(117, 68);
		ButtonMonitor.TabIndex = 3;
		ButtonMonitor.Text = "ButtonMonitor";
		ButtonMonitor.TextAlign = ContentAlignment.BottomCenter;
		ButtonMonitor.UseVisualStyleBackColor = true;
		PictureBox1.BackgroundImage = (Image)resources.GetObject("PictureBox1.BackgroundImage");
		PictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
		PictureBox1.Location = new Point(0, 1);
		PictureBox1.Name = "PictureBox1";
		PictureBox1.Size = new Size(1250, 68);
		PictureBox1.TabIndex = 1;
		PictureBox1.TabStop = false;
		PictureBoxHelp.BackColor = Color.FromArgb(0, 98, 163);
		PictureBoxHelp.BackgroundImage = (Image)resources.GetObject("PictureBoxHelp.BackgroundImage");
		PictureBoxHelp.BackgroundImageLayout = ImageLayout.Zoom;
		PictureBoxHelp.Cursor = Cursors.Hand;
		PictureBoxHelp.Location = new Point(1104, 6);
		PictureBoxHelp.Name = "PictureBoxHelp";
		PictureBoxHelp.Size = new Size(60, 57);
		PictureBoxHelp.TabIndex = 28;
		PictureBoxHelp.TabStop = false;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		ClientSize = new Size(1251, 768);
		ControlBox = false;
		Controls.Add(PictureBoxHelp);
		Controls.Add(PictureMainLingua);
		Controls.Add(PictureBox3);
		Controls.Add(LabelUserType);
		Controls.Add(ButtonExit);
		Controls.Add(PictureBox2);
		Controls.Add(PictureBoxConfigurazione);
		Controls.Add(PictureBoxManutenzione);
		Controls.Add(PictureBoxParametri);
		Controls.Add(PictureBoxProgrammi);
		Controls.Add(PictureBoxMonitor);
		Controls.Add(ButtonConfigurazione);
		Controls.Add(ButtonManutenzione);
		Controls.Add(ButtonParametri);
		Controls.Add(ButtonProgrammi);
		Controls.Add(ButtonMonitor);
		Controls.Add(PictureBox1);
		FormBorderStyle = FormBorderStyle.None;
		IsMdiContainer = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "FormMain";
		ShowIcon = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Form1";
		((ISupportInitialize)PictureMainLingua).EndInit();
		((ISupportInitialize)PictureBox3).EndInit();
		((ISupportInitialize)PictureBox2).EndInit();
		((ISupportInitialize)PictureBoxConfigurazione).EndInit();
		((ISupportInitialize)PictureBoxManutenzione).EndInit();
		((ISupportInitialize)PictureBoxParametri).EndInit();
		((ISupportInitialize)PictureBoxProgrammi).EndInit();
		((ISupportInitialize)PictureBoxMonitor).EndInit();
		((ISupportInitialize)PictureBox1).EndInit();
		((ISupportInitialize)PictureBoxHelp).EndInit();
		ResumeLayout(false);
	}
}
