/*
 * Shows live readings of a connected unit on a borderless, topmost form: temperatures, fan speeds,
 * flows or pressures, alarms, filter life and running hours. It also sends a few commands back,
 * over Modbus (serial or TCP) or BACnet depending on ModuloGenerale.ConnectionType. The Load
 * handler probes which options the unit answers for, stores them in ModuloGenerale flags, and
 * picks the diagram image and a mirrored label layout. The public MonitorValue and MonitorComandi
 * refresh the readings and command states, with one View method per data point that shows "Err."
 * on failure. Modbus readers share the ArrayValoriOutPut buffer. BACnet readers treat -999 as a
 * failed read and cache the object numbers they find.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace TelvoNix
{
	/// <summary>
	/// Borderless, topmost form with no control box and no taskbar entry. Its public fields hold
	/// the last parsed Modbus reply and the state behind the ON/OFF and AUTO images. The click
	/// handlers toggle that state, and the View methods overwrite it with what the unit reports.
	/// </summary>
	[DesignerGenerated()]
	public class FormMonitor : Form
	{
		/// <summary>
		/// Owns the image list and the flashing timer created in InitializeComponent. Dispose
		/// releases it only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ReadHoldingRegistersClass MonitorReadHold;
		/// <summary>
		/// Shared reply buffer that TraduciStringaRicevuta or TraduciStringaRicevutaTCP fills on
		/// every Modbus read in this form. Each reader indexes it right after its own parse,
		/// because the next read replaces it. TCP replies carry the same data six entries later
		/// than RTU replies, for example entries 9 to 12 instead of 3 to 6.
		/// </summary>
		public string[] ArrayValoriOutPut;
		/// <summary>
		/// Mirrors the ON/OFF image, where true goes with ButtonOn. The click handler reads it to
		/// choose which command to send. ViewONOFF_3010 and ViewONOFF_BACNET rewrite it from the
		/// unit.
		/// </summary>
		public bool StatusButtonON;
		/// <summary>
		/// Mirrors the AUTO image. Under Modbus, ViewAUTO_MODBUS resets it to false on every poll.
		/// Under BACnet, ViewVentilazioneAUTO_BACNET sets it from the mode it reads.
		/// </summary>
		public bool StatusButtonAUTO;
		/// <summary>
		/// BACnet object chosen by CheckPost010Option from 475, 476 or 477, and zero until one of
		/// them answers. ViewPostTrattam_0_10_BACNET reads this object and picks its caption from
		/// the number.
		/// </summary>
		public uint ObjectFncPost010;
		/// <summary>
		/// BACnet object chosen by CheckPostOnOffOption from 56, 57 or 58.
		/// ViewPostTrattamONOFF_BACNET reads it and picks the caption from the number.
		/// </summary>
		public uint ObjectFncPostOnOFF;

		public FormMonitor() : base()
		{
			// Load is hooked before InitializeComponent builds the controls. The handler only runs
			// when the form is first shown, by which time every control exists.
			this.Load += new System.EventHandler(this.FormMonitor_Load);
			MonitorReadHold = new ReadHoldingRegistersClass();
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally makes the base Form disposal run even if releasing the components
			// throws.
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

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonitor));
			this.LabelFanSpeed1 = new System.Windows.Forms.Label();
			this.LabelFanSpeed2 = new System.Windows.Forms.Label();
			this.LabelAirPressure2 = new System.Windows.Forms.Label();
			this.LabelAirPressure1 = new System.Windows.Forms.Label();
			this.LabelAirFlow2 = new System.Windows.Forms.Label();
			this.LabelAirFlow1 = new System.Windows.Forms.Label();
			this.LabelTipoFunzionamento = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.LabelEfficiency = new System.Windows.Forms.Label();
			this.LabelAirTempOutSide_501 = new System.Windows.Forms.Label();
			this.LabelAirTempExhaust_513 = new System.Windows.Forms.Label();
			this.LabelAirTempAfter_541 = new System.Windows.Forms.Label();
			this.LabelWorkHours_1595 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.PictureBoxONOFF = new System.Windows.Forms.PictureBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.ComboVentilazione_2001 = new System.Windows.Forms.ComboBox();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.LabelViewVentilazione = new System.Windows.Forms.Label();
			this.LabelAlarmA = new System.Windows.Forms.Label();
			this.LabelAlarmB = new System.Windows.Forms.Label();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.ProgressBar2 = new System.Windows.Forms.ProgressBar();
			this.LabelVitaFiltri = new System.Windows.Forms.Label();
			this.Labelx = new System.Windows.Forms.Label();
			this.LabelNomeSistema = new System.Windows.Forms.Label();
			this.LabelDataOra = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.PictureBoxAUTO = new System.Windows.Forms.PictureBox();
			this.PictureBoxWarning = new System.Windows.Forms.PictureBox();
			this.TimerAlarmFlashing = new System.Windows.Forms.Timer(this.components);
			this.LabelResistenza = new System.Windows.Forms.Label();
			this.LabelSerranda = new System.Windows.Forms.Label();
			this.LabelAirTempExtract_509 = new System.Windows.Forms.Label();
			this.LabelAirTempSupply_505 = new System.Windows.Forms.Label();
			this.PictureBoxPostSX = new System.Windows.Forms.PictureBox();
			this.PictureBoxPostDX = new System.Windows.Forms.PictureBox();
			this.LabelHumidity = new System.Windows.Forms.Label();
			this.LabelPost010 = new System.Windows.Forms.Label();
			this.LabelCO2 = new System.Windows.Forms.Label();
			this.LabelPostONOFF = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxPostDX).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxPostSX).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxWarning).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxAUTO).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxONOFF).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			//
			//LabelFanSpeed1
			//
			this.LabelFanSpeed1.AutoSize = true;
			this.LabelFanSpeed1.BackColor = System.Drawing.Color.White;
			this.LabelFanSpeed1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelFanSpeed1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelFanSpeed1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFanSpeed1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelFanSpeed1.Location = new System.Drawing.Point(730, 669);
			this.LabelFanSpeed1.Name = "LabelFanSpeed1";
			this.LabelFanSpeed1.Size = new System.Drawing.Size(172, 27);
			this.LabelFanSpeed1.TabIndex = 3;
			this.LabelFanSpeed1.Text = "LabelFanSpeed1";
			this.LabelFanSpeed1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelFanSpeed2
			//
			this.LabelFanSpeed2.AutoSize = true;
			this.LabelFanSpeed2.BackColor = System.Drawing.Color.White;
			this.LabelFanSpeed2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelFanSpeed2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelFanSpeed2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFanSpeed2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelFanSpeed2.Location = new System.Drawing.Point(439, 669);
			this.LabelFanSpeed2.Name = "LabelFanSpeed2";
			this.LabelFanSpeed2.Size = new System.Drawing.Size(172, 27);
			this.LabelFanSpeed2.TabIndex = 5;
			this.LabelFanSpeed2.Text = "LabelFanSpeed2";
			this.LabelFanSpeed2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelAirPressure2
			//
			this.LabelAirPressure2.AutoSize = true;
			this.LabelAirPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirPressure2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirPressure2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAirPressure2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirPressure2.Location = new System.Drawing.Point(439, 722);
			this.LabelAirPressure2.Name = "LabelAirPressure2";
			this.LabelAirPressure2.Size = new System.Drawing.Size(187, 27);
			this.LabelAirPressure2.TabIndex = 9;
			this.LabelAirPressure2.Text = "LabelAirPressure2";
			this.LabelAirPressure2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelAirPressure2.Visible = false;
			//
			//LabelAirPressure1
			//
			this.LabelAirPressure1.AutoSize = true;
			this.LabelAirPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirPressure1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirPressure1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAirPressure1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirPressure1.Location = new System.Drawing.Point(730, 722);
			this.LabelAirPressure1.Name = "LabelAirPressure1";
			this.LabelAirPressure1.Size = new System.Drawing.Size(187, 27);
			this.LabelAirPressure1.TabIndex = 7;
			this.LabelAirPressure1.Text = "LabelAirPressure1";
			this.LabelAirPressure1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelAirPressure1.Visible = false;
			//
			//LabelAirFlow2
			//
			this.LabelAirFlow2.AutoSize = true;
			this.LabelAirFlow2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirFlow2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirFlow2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAirFlow2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirFlow2.Location = new System.Drawing.Point(439, 722);
			this.LabelAirFlow2.Name = "LabelAirFlow2";
			this.LabelAirFlow2.Size = new System.Drawing.Size(151, 27);
			this.LabelAirFlow2.TabIndex = 13;
			this.LabelAirFlow2.Text = "LabelAirFlow2";
			this.LabelAirFlow2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelAirFlow2.Visible = false;
			//
			//LabelAirFlow1
			//
			this.LabelAirFlow1.AutoSize = true;
			this.LabelAirFlow1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirFlow1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirFlow1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAirFlow1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirFlow1.Location = new System.Drawing.Point(730, 722);
			this.LabelAirFlow1.Name = "LabelAirFlow1";
			this.LabelAirFlow1.Size = new System.Drawing.Size(151, 27);
			this.LabelAirFlow1.TabIndex = 11;
			this.LabelAirFlow1.Text = "LabelAirFlow1";
			this.LabelAirFlow1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelAirFlow1.Visible = false;
			//
			//LabelTipoFunzionamento
			//
			this.LabelTipoFunzionamento.AutoSize = true;
			this.LabelTipoFunzionamento.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTipoFunzionamento.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelTipoFunzionamento.Location = new System.Drawing.Point(159, 131);
			this.LabelTipoFunzionamento.Name = "LabelTipoFunzionamento";
			this.LabelTipoFunzionamento.Size = new System.Drawing.Size(261, 26);
			this.LabelTipoFunzionamento.TabIndex = 14;
			this.LabelTipoFunzionamento.Text = "Modo di funzionamento";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label1.Location = new System.Drawing.Point(897, 244);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(94, 20);
			this.Label1.TabIndex = 15;
			this.Label1.Text = "Efficienza : ";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//LabelEfficiency
			//
			this.LabelEfficiency.AutoSize = true;
			this.LabelEfficiency.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelEfficiency.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelEfficiency.Location = new System.Drawing.Point(991, 244);
			this.LabelEfficiency.Name = "LabelEfficiency";
			this.LabelEfficiency.Size = new System.Drawing.Size(122, 20);
			this.LabelEfficiency.TabIndex = 16;
			this.LabelEfficiency.Text = "LabelEfficiency";
			this.LabelEfficiency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LabelAirTempOutSide_501
			//
			this.LabelAirTempOutSide_501.AutoSize = true;
			this.LabelAirTempOutSide_501.BackColor = System.Drawing.Color.White;
			this.LabelAirTempOutSide_501.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirTempOutSide_501.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirTempOutSide_501.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelAirTempOutSide_501.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirTempOutSide_501.Location = new System.Drawing.Point(369, 356);
			this.LabelAirTempOutSide_501.Name = "LabelAirTempOutSide_501";
			this.LabelAirTempOutSide_501.Size = new System.Drawing.Size(272, 27);
			this.LabelAirTempOutSide_501.TabIndex = 20;
			this.LabelAirTempOutSide_501.Text = "LabelAirTempOutSide_501";
			this.LabelAirTempOutSide_501.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelAirTempExhaust_513
			//
			this.LabelAirTempExhaust_513.AutoSize = true;
			this.LabelAirTempExhaust_513.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirTempExhaust_513.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirTempExhaust_513.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelAirTempExhaust_513.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirTempExhaust_513.Location = new System.Drawing.Point(402, 538);
			this.LabelAirTempExhaust_513.Name = "LabelAirTempExhaust_513";
			this.LabelAirTempExhaust_513.Size = new System.Drawing.Size(269, 27);
			this.LabelAirTempExhaust_513.TabIndex = 22;
			this.LabelAirTempExhaust_513.Text = "LabelAirTempExhaust_513";
			this.LabelAirTempExhaust_513.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelAirTempAfter_541
			//
			this.LabelAirTempAfter_541.AutoSize = true;
			this.LabelAirTempAfter_541.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirTempAfter_541.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirTempAfter_541.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelAirTempAfter_541.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirTempAfter_541.Location = new System.Drawing.Point(402, 538);
			this.LabelAirTempAfter_541.Name = "LabelAirTempAfter_541";
			this.LabelAirTempAfter_541.Size = new System.Drawing.Size(241, 27);
			this.LabelAirTempAfter_541.TabIndex = 26;
			this.LabelAirTempAfter_541.Text = "LabelAirTempAfter_541";
			this.LabelAirTempAfter_541.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelWorkHours_1595
			//
			this.LabelWorkHours_1595.AutoSize = true;
			this.LabelWorkHours_1595.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Bold);
			this.LabelWorkHours_1595.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelWorkHours_1595.Location = new System.Drawing.Point(404, 172);
			this.LabelWorkHours_1595.Name = "LabelWorkHours_1595";
			this.LabelWorkHours_1595.Size = new System.Drawing.Size(246, 26);
			this.LabelWorkHours_1595.TabIndex = 28;
			this.LabelWorkHours_1595.Text = "LabelWorkHours_1595";
			//
			//Label10
			//
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label10.Location = new System.Drawing.Point(158, 172);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(250, 26);
			this.Label10.TabIndex = 27;
			this.Label10.Text = "Ore di funzionamento : ";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label2.Location = new System.Drawing.Point(159, 243);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(168, 26);
			this.Label2.TabIndex = 30;
			this.Label2.Text = "Invia comando:";
			//
			//PictureBoxONOFF
			//
			this.PictureBoxONOFF.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBoxONOFF.BackgroundImage");
			this.PictureBoxONOFF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBoxONOFF.Location = new System.Drawing.Point(260, 273);
			this.PictureBoxONOFF.Name = "PictureBoxONOFF";
			this.PictureBoxONOFF.Size = new System.Drawing.Size(67, 37);
			this.PictureBoxONOFF.TabIndex = 31;
			this.PictureBoxONOFF.TabStop = false;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label3.Location = new System.Drawing.Point(167, 280);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(86, 24);
			this.Label3.TabIndex = 32;
			this.Label3.Text = "OFF/ON";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label5.Location = new System.Drawing.Point(370, 245);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(143, 26);
			this.Label5.TabIndex = 35;
			this.Label5.Text = "Ventilazione:";
			//
			//ComboVentilazione_2001
			//
			this.ComboVentilazione_2001.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ComboVentilazione_2001.FormattingEnabled = true;
			this.ComboVentilazione_2001.Items.AddRange(new object[] {
				"Protection",
				"Unoccupied",
				"Economy",
				"Comfort"
			});
			this.ComboVentilazione_2001.Location = new System.Drawing.Point(368, 275);
			this.ComboVentilazione_2001.Name = "ComboVentilazione_2001";
			this.ComboVentilazione_2001.Size = new System.Drawing.Size(222, 34);
			this.ComboVentilazione_2001.TabIndex = 36;
			//
			//ImageList1
			//
			this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			//
			//LabelViewVentilazione
			//
			this.LabelViewVentilazione.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelViewVentilazione.Location = new System.Drawing.Point(370, 278);
			this.LabelViewVentilazione.Name = "LabelViewVentilazione";
			this.LabelViewVentilazione.Size = new System.Drawing.Size(196, 40);
			this.LabelViewVentilazione.TabIndex = 37;
			this.LabelViewVentilazione.Text = "Label4";
			//
			//LabelAlarmA
			//
			this.LabelAlarmA.AutoSize = true;
			this.LabelAlarmA.BackColor = System.Drawing.Color.Red;
			this.LabelAlarmA.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAlarmA.ForeColor = System.Drawing.Color.White;
			this.LabelAlarmA.Location = new System.Drawing.Point(629, 313);
			this.LabelAlarmA.Name = "LabelAlarmA";
			this.LabelAlarmA.Size = new System.Drawing.Size(162, 30);
			this.LabelAlarmA.TabIndex = 40;
			this.LabelAlarmA.Text = "LabelAlarmA";
			this.LabelAlarmA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelAlarmA.Visible = false;
			//
			//LabelAlarmB
			//
			this.LabelAlarmB.AutoSize = true;
			this.LabelAlarmB.BackColor = System.Drawing.Color.Yellow;
			this.LabelAlarmB.Font = new System.Drawing.Font("Microsoft JhengHei UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAlarmB.ForeColor = System.Drawing.Color.Black;
			this.LabelAlarmB.Location = new System.Drawing.Point(630, 273);
			this.LabelAlarmB.Name = "LabelAlarmB";
			this.LabelAlarmB.Size = new System.Drawing.Size(160, 30);
			this.LabelAlarmB.TabIndex = 42;
			this.LabelAlarmB.Text = "LabelAlarmB";
			this.LabelAlarmB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelAlarmB.Visible = false;
			//
			//ProgressBar1
			//
			this.ProgressBar1.Location = new System.Drawing.Point(830, 205);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(333, 36);
			this.ProgressBar1.Step = 1;
			this.ProgressBar1.TabIndex = 43;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label4.Location = new System.Drawing.Point(822, 244);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(37, 20);
			this.Label4.TabIndex = 44;
			this.Label4.Text = "0 %";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label6.Location = new System.Drawing.Point(1126, 244);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(57, 20);
			this.Label6.TabIndex = 45;
			this.Label6.Text = "100 %";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label7.Location = new System.Drawing.Point(1126, 165);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(63, 20);
			this.Label7.TabIndex = 50;
			this.Label7.Text = "8760 h";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label8.Location = new System.Drawing.Point(822, 165);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(33, 20);
			this.Label8.TabIndex = 49;
			this.Label8.Text = "0 h";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//ProgressBar2
			//
			this.ProgressBar2.Location = new System.Drawing.Point(830, 127);
			this.ProgressBar2.Maximum = 8760;
			this.ProgressBar2.Name = "ProgressBar2";
			this.ProgressBar2.Size = new System.Drawing.Size(333, 36);
			this.ProgressBar2.Step = 1;
			this.ProgressBar2.TabIndex = 48;
			//
			//LabelVitaFiltri
			//
			this.LabelVitaFiltri.AutoSize = true;
			this.LabelVitaFiltri.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelVitaFiltri.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelVitaFiltri.Location = new System.Drawing.Point(994, 167);
			this.LabelVitaFiltri.Name = "LabelVitaFiltri";
			this.LabelVitaFiltri.Size = new System.Drawing.Size(112, 20);
			this.LabelVitaFiltri.TabIndex = 47;
			this.LabelVitaFiltri.Text = "LabelVitaFiltri";
			this.LabelVitaFiltri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Labelx
			//
			this.Labelx.AutoSize = true;
			this.Labelx.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Labelx.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Labelx.Location = new System.Drawing.Point(906, 167);
			this.Labelx.Name = "Labelx";
			this.Labelx.Size = new System.Drawing.Size(85, 20);
			this.Labelx.TabIndex = 46;
			this.Labelx.Text = "Vita filtri : ";
			this.Labelx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//LabelNomeSistema
			//
			this.LabelNomeSistema.AutoSize = true;
			this.LabelNomeSistema.Font = new System.Drawing.Font("Microsoft JhengHei UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNomeSistema.ForeColor = System.Drawing.Color.Blue;
			this.LabelNomeSistema.Location = new System.Drawing.Point(125, 72);
			this.LabelNomeSistema.Name = "LabelNomeSistema";
			this.LabelNomeSistema.Size = new System.Drawing.Size(317, 41);
			this.LabelNomeSistema.TabIndex = 51;
			this.LabelNomeSistema.Text = "LabelNomeSistema";
			//
			//LabelDataOra
			//
			this.LabelDataOra.AutoSize = true;
			this.LabelDataOra.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDataOra.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelDataOra.Location = new System.Drawing.Point(1014, 80);
			this.LabelDataOra.Name = "LabelDataOra";
			this.LabelDataOra.Size = new System.Drawing.Size(114, 17);
			this.LabelDataOra.TabIndex = 53;
			this.LabelDataOra.Text = "Data e Ora unità: ";
			//
			//Label11
			//
			this.Label11.AutoSize = true;
			this.Label11.Font = new System.Drawing.Font("Microsoft JhengHei UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Label11.Location = new System.Drawing.Point(187, 323);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(65, 24);
			this.Label11.TabIndex = 55;
			this.Label11.Text = "AUTO";
			//
			//PictureBoxAUTO
			//
			this.PictureBoxAUTO.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBoxAUTO.BackgroundImage");
			this.PictureBoxAUTO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBoxAUTO.Location = new System.Drawing.Point(260, 316);
			this.PictureBoxAUTO.Name = "PictureBoxAUTO";
			this.PictureBoxAUTO.Size = new System.Drawing.Size(67, 37);
			this.PictureBoxAUTO.TabIndex = 54;
			this.PictureBoxAUTO.TabStop = false;
			//
			//PictureBoxWarning
			//
			this.PictureBoxWarning.BackgroundImage = TelvoNix.My.Resources.Resource.Warning;
			this.PictureBoxWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBoxWarning.Location = new System.Drawing.Point(670, 208);
			this.PictureBoxWarning.Name = "PictureBoxWarning";
			this.PictureBoxWarning.Size = new System.Drawing.Size(68, 61);
			this.PictureBoxWarning.TabIndex = 56;
			this.PictureBoxWarning.TabStop = false;
			this.PictureBoxWarning.Visible = false;
			//
			//TimerAlarmFlashing
			//
			this.TimerAlarmFlashing.Interval = 800;
			//
			//LabelResistenza
			//
			this.LabelResistenza.AutoSize = true;
			this.LabelResistenza.BackColor = System.Drawing.Color.White;
			this.LabelResistenza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelResistenza.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelResistenza.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelResistenza.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelResistenza.Location = new System.Drawing.Point(535, 448);
			this.LabelResistenza.Name = "LabelResistenza";
			this.LabelResistenza.Size = new System.Drawing.Size(166, 27);
			this.LabelResistenza.TabIndex = 57;
			this.LabelResistenza.Text = "LabelResistenza";
			this.LabelResistenza.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelSerranda
			//
			this.LabelSerranda.AutoSize = true;
			this.LabelSerranda.BackColor = System.Drawing.Color.White;
			this.LabelSerranda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelSerranda.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelSerranda.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelSerranda.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelSerranda.Location = new System.Drawing.Point(615, 524);
			this.LabelSerranda.Name = "LabelSerranda";
			this.LabelSerranda.Size = new System.Drawing.Size(152, 27);
			this.LabelSerranda.TabIndex = 58;
			this.LabelSerranda.Text = "LabelSerranda";
			this.LabelSerranda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelAirTempExtract_509
			//
			this.LabelAirTempExtract_509.AutoSize = true;
			this.LabelAirTempExtract_509.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirTempExtract_509.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirTempExtract_509.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelAirTempExtract_509.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirTempExtract_509.Location = new System.Drawing.Point(842, 356);
			this.LabelAirTempExtract_509.Name = "LabelAirTempExtract_509";
			this.LabelAirTempExtract_509.Size = new System.Drawing.Size(260, 27);
			this.LabelAirTempExtract_509.TabIndex = 60;
			this.LabelAirTempExtract_509.Text = "LabelAirTempExtract_509";
			this.LabelAirTempExtract_509.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelAirTempSupply_505
			//
			this.LabelAirTempSupply_505.AutoSize = true;
			this.LabelAirTempSupply_505.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelAirTempSupply_505.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelAirTempSupply_505.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelAirTempSupply_505.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelAirTempSupply_505.Location = new System.Drawing.Point(814, 538);
			this.LabelAirTempSupply_505.Name = "LabelAirTempSupply_505";
			this.LabelAirTempSupply_505.Size = new System.Drawing.Size(261, 27);
			this.LabelAirTempSupply_505.TabIndex = 59;
			this.LabelAirTempSupply_505.Text = "LabelAirTempSupply_505";
			this.LabelAirTempSupply_505.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//PictureBoxPostSX
			//
			this.PictureBoxPostSX.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBoxPostSX.BackgroundImage");
			this.PictureBoxPostSX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.PictureBoxPostSX.Location = new System.Drawing.Point(279, 558);
			this.PictureBoxPostSX.Name = "PictureBoxPostSX";
			this.PictureBoxPostSX.Size = new System.Drawing.Size(119, 174);
			this.PictureBoxPostSX.TabIndex = 61;
			this.PictureBoxPostSX.TabStop = false;
			this.PictureBoxPostSX.Visible = false;
			//
			//PictureBoxPostDX
			//
			this.PictureBoxPostDX.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBoxPostDX.BackgroundImage");
			this.PictureBoxPostDX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.PictureBoxPostDX.Location = new System.Drawing.Point(924, 562);
			this.PictureBoxPostDX.Name = "PictureBoxPostDX";
			this.PictureBoxPostDX.Size = new System.Drawing.Size(119, 170);
			this.PictureBoxPostDX.TabIndex = 62;
			this.PictureBoxPostDX.TabStop = false;
			this.PictureBoxPostDX.Visible = false;
			//
			//LabelHumidity
			//
			this.LabelHumidity.AutoSize = true;
			this.LabelHumidity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelHumidity.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelHumidity.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelHumidity.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelHumidity.Location = new System.Drawing.Point(988, 378);
			this.LabelHumidity.Name = "LabelHumidity";
			this.LabelHumidity.Size = new System.Drawing.Size(157, 27);
			this.LabelHumidity.TabIndex = 63;
			this.LabelHumidity.Text = "LabelHumidity";
			this.LabelHumidity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelPost010
			//
			this.LabelPost010.AutoSize = true;
			this.LabelPost010.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelPost010.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelPost010.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelPost010.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelPost010.Location = new System.Drawing.Point(1051, 559);
			this.LabelPost010.Name = "LabelPost010";
			this.LabelPost010.Size = new System.Drawing.Size(144, 27);
			this.LabelPost010.TabIndex = 64;
			this.LabelPost010.Text = "LabelPost010";
			this.LabelPost010.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelCO2
			//
			this.LabelCO2.AutoSize = true;
			this.LabelCO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelCO2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelCO2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelCO2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelCO2.Location = new System.Drawing.Point(990, 440);
			this.LabelCO2.Name = "LabelCO2";
			this.LabelCO2.Size = new System.Drawing.Size(106, 27);
			this.LabelCO2.TabIndex = 65;
			this.LabelCO2.Text = "LabelCO2";
			this.LabelCO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelPostONOFF
			//
			this.LabelPostONOFF.AutoSize = true;
			this.LabelPostONOFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelPostONOFF.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LabelPostONOFF.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15F, System.Drawing.FontStyle.Bold);
			this.LabelPostONOFF.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.LabelPostONOFF.Location = new System.Drawing.Point(1051, 621);
			this.LabelPostONOFF.Name = "LabelPostONOFF";
			this.LabelPostONOFF.Size = new System.Drawing.Size(127, 27);
			this.LabelPostONOFF.TabIndex = 66;
			this.LabelPostONOFF.Text = "PostONOFF";
			this.LabelPostONOFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(164, 205);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(67, 36);
			this.Button1.TabIndex = 67;
			this.Button1.Text = "Test Immagini";
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.Visible = false;
			//
			//PictureBox1
			//
			this.PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.NoResSX___Copia;
			this.PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox1.Location = new System.Drawing.Point(342, 365);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(639, 368);
			this.PictureBox1.TabIndex = 29;
			this.PictureBox1.TabStop = false;
			//
			//FormMonitor
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1247, 764);
			this.ControlBox = false;
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.LabelPostONOFF);
			this.Controls.Add(this.LabelCO2);
			this.Controls.Add(this.LabelPost010);
			this.Controls.Add(this.LabelHumidity);
			this.Controls.Add(this.PictureBoxPostDX);
			this.Controls.Add(this.PictureBoxPostSX);
			this.Controls.Add(this.LabelAirTempExtract_509);
			this.Controls.Add(this.LabelAirTempSupply_505);
			this.Controls.Add(this.LabelSerranda);
			this.Controls.Add(this.LabelResistenza);
			this.Controls.Add(this.PictureBoxWarning);
			this.Controls.Add(this.Label11);
			this.Controls.Add(this.PictureBoxAUTO);
			this.Controls.Add(this.LabelDataOra);
			this.Controls.Add(this.LabelNomeSistema);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.ProgressBar2);
			this.Controls.Add(this.LabelVitaFiltri);
			this.Controls.Add(this.Labelx);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.LabelAlarmB);
			this.Controls.Add(this.LabelAlarmA);
			this.Controls.Add(this.LabelViewVentilazione);
			this.Controls.Add(this.ComboVentilazione_2001);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.PictureBoxONOFF);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.LabelWorkHours_1595);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.LabelAirTempAfter_541);
			this.Controls.Add(this.LabelAirTempExhaust_513);
			this.Controls.Add(this.LabelAirTempOutSide_501);
			this.Controls.Add(this.LabelEfficiency);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.LabelTipoFunzionamento);
			this.Controls.Add(this.LabelAirFlow2);
			this.Controls.Add(this.LabelAirFlow1);
			this.Controls.Add(this.LabelAirPressure2);
			this.Controls.Add(this.LabelAirPressure1);
			this.Controls.Add(this.LabelFanSpeed2);
			this.Controls.Add(this.LabelFanSpeed1);
			this.Controls.Add(this.PictureBox1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMonitor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormMonitor";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)this.PictureBoxPostDX).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxPostSX).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxWarning).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxAUTO).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBoxONOFF).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Each control is reached through a property like this one. The setter is marked
		/// Synchronized, so an assignment locks on the form instance. Plain properties just store
		/// the control. Properties whose control raises handled events also move the subscriptions,
		/// as PictureBoxONOFF shows.
		/// </summary>
		private Label _LabelFanSpeed1;

		internal virtual Label LabelFanSpeed1
		{
			get
			{
				return _LabelFanSpeed1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelFanSpeed1 = value;
			}
		}
		private Label _LabelFanSpeed2;

		internal virtual Label LabelFanSpeed2
		{
			get
			{
				return _LabelFanSpeed2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelFanSpeed2 = value;
			}
		}
		
		/// <summary>
		/// The pressure labels start hidden and share their positions with the flow labels.
		/// VerificaTipoFunzionamento shows one pair or the other, depending on the detected mode.
		/// </summary>
		private Label _LabelAirPressure2;

		internal virtual Label LabelAirPressure2
		{
			get
			{
				return _LabelAirPressure2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirPressure2 = value;
			}
		}
		private Label _LabelAirPressure1;

		internal virtual Label LabelAirPressure1
		{
			get
			{
				return _LabelAirPressure1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirPressure1 = value;
			}
		}
		/// <summary>
		/// The flow labels sit on the same spots as the pressure labels. VerificaTipoFunzionamento
		/// shows at most one of the two pairs.
		/// </summary>
		private Label _LabelAirFlow2;

		internal virtual Label LabelAirFlow2
		{
			get
			{
				return _LabelAirFlow2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirFlow2 = value;
			}
		}
		private Label _LabelAirFlow1;

		internal virtual Label LabelAirFlow1
		{
			get
			{
				return _LabelAirFlow1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirFlow1 = value;
			}
		}
		private Label _LabelTipoFunzionamento;

		internal virtual Label LabelTipoFunzionamento
		{
			get
			{
				return _LabelTipoFunzionamento;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelTipoFunzionamento = value;
			}
		}
		private Label _Label1;

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		private Label _LabelEfficiency;

		internal virtual Label LabelEfficiency
		{
			get
			{
				return _LabelEfficiency;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelEfficiency = value;
			}
		}
		
		private Label _LabelAirTempOutSide_501;

		internal virtual Label LabelAirTempOutSide_501
		{
			get
			{
				return _LabelAirTempOutSide_501;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirTempOutSide_501 = value;
			}
		}
		
		private Label _LabelAirTempExhaust_513;

		internal virtual Label LabelAirTempExhaust_513
		{
			get
			{
				return _LabelAirTempExhaust_513;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirTempExhaust_513 = value;
			}
		}
		
		/// <summary>
		/// Placed on the same point as LabelAirTempExhaust_513 in both layouts, so whichever of the
		/// two is visible occupies the exhaust position. ViewAirTempAfter_541_MODBUS shows it and
		/// ViewAirTempExaust_BACNET hides it.
		/// </summary>
		private Label _LabelAirTempAfter_541;

		internal virtual Label LabelAirTempAfter_541
		{
			get
			{
				return _LabelAirTempAfter_541;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirTempAfter_541 = value;
			}
		}
		private Label _LabelWorkHours_1595;

		internal virtual Label LabelWorkHours_1595
		{
			get
			{
				return _LabelWorkHours_1595;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelWorkHours_1595 = value;
			}
		}
		private Label _Label10;

		internal virtual Label Label10
		{
			get
			{
				return _Label10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label10 = value;
			}
		}
		
		private PictureBox _PictureBox1;

		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}
		private Label _Label2;

		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		/// <summary>
		/// Assigning a new picture box first removes the click handler from the old control, then
		/// adds it to the new one. The handler therefore follows the current control, and the old
		/// one no longer triggers it. A null on either side is skipped.
		/// </summary>
		private PictureBox _PictureBoxONOFF;

		internal virtual PictureBox PictureBoxONOFF
		{
			get
			{
				return _PictureBoxONOFF;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = PictureBoxONOFF_Click;
				PictureBox pictureBoxOnOFF = _PictureBoxONOFF;
				if ((pictureBoxOnOFF != null))
				{
					pictureBoxOnOFF.Click -= eventHandler;
				}
				_PictureBoxONOFF = value;
				pictureBoxOnOFF = _PictureBoxONOFF;
				if ((pictureBoxOnOFF != null))
				{
					pictureBoxOnOFF.Click += eventHandler;
				}
			}
		}
		private Label _Label3;

		internal virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}
		private Label _Label5;

		internal virtual Label Label5
		{
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}
		
		/// <summary>
		/// SelectedIndexChanged and KeyPress both move with the combo. The KeyPress handler blocks
		/// typed characters, so the mode is set by choosing from the list.
		/// </summary>
		private ComboBox _ComboVentilazione_2001;

		internal virtual ComboBox ComboVentilazione_2001
		{
			get
			{
				return _ComboVentilazione_2001;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = ComboVentilazione_2001_SelectedIndexChanged;
				System.Windows.Forms.KeyPressEventHandler keyPressEventHandler = ComboVentilazione_2001_KeyPress;
				ComboBox comboVentilazione_2001 = _ComboVentilazione_2001;
				if ((comboVentilazione_2001 != null))
				{
					comboVentilazione_2001.SelectedIndexChanged -= eventHandler;
					comboVentilazione_2001.KeyPress -= keyPressEventHandler;
				}
				_ComboVentilazione_2001 = value;
				comboVentilazione_2001 = _ComboVentilazione_2001;
				if ((comboVentilazione_2001 != null))
				{
					comboVentilazione_2001.SelectedIndexChanged += eventHandler;
					comboVentilazione_2001.KeyPress += keyPressEventHandler;
				}
			}
		}
		private ImageList _ImageList1;

		internal virtual ImageList ImageList1
		{
			get
			{
				return _ImageList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ImageList1 = value;
			}
		}
		/// <summary>
		/// Drawn almost on top of the combo box (370,278 against 368,275). It shows the mode last
		/// read from the unit and is hidden while a new selection is being sent.
		/// </summary>
		private Label _LabelViewVentilazione;

		internal virtual Label LabelViewVentilazione
		{
			get
			{
				return _LabelViewVentilazione;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelViewVentilazione = value;
			}
		}
		
		/// <summary>
		/// VisibleChanged on both alarm labels drives ModuloGenerale.AllarmeIncorso, which the
		/// flashing timer reads. The setter keeps that subscription on the current label.
		/// </summary>
		private Label _LabelAlarmA;

		internal virtual Label LabelAlarmA
		{
			get
			{
				return _LabelAlarmA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = LabelAlarmA_VisibleChanged;
				Label labelAlarmA = _LabelAlarmA;
				if ((labelAlarmA != null))
				{
					labelAlarmA.VisibleChanged -= eventHandler;
				}
				_LabelAlarmA = value;
				labelAlarmA = _LabelAlarmA;
				if ((labelAlarmA != null))
				{
					labelAlarmA.VisibleChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Same rewiring as LabelAlarmA, for the second alarm label's VisibleChanged handler.
		/// </summary>
		private Label _LabelAlarmB;

		internal virtual Label LabelAlarmB
		{
			get
			{
				return _LabelAlarmB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = LabelAlarmB_VisibleChanged;
				Label labelAlarmB = _LabelAlarmB;
				if ((labelAlarmB != null))
				{
					labelAlarmB.VisibleChanged -= eventHandler;
				}
				_LabelAlarmB = value;
				labelAlarmB = _LabelAlarmB;
				if ((labelAlarmB != null))
				{
					labelAlarmB.VisibleChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Efficiency bar, left at the control's default range of 0 to 100. ViewEffic_BACNET clamps
		/// its value to that range; ViewEffic_1021_MODBUS does not.
		/// </summary>
		private ProgressBar _ProgressBar1;

		internal virtual ProgressBar ProgressBar1
		{
			get
			{
				return _ProgressBar1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ProgressBar1 = value;
			}
		}
		private Label _Label4;

		internal virtual Label Label4
		{
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}
		private Label _Label6;

		internal virtual Label Label6
		{
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}
		private Label _Label7;

		internal virtual Label Label7
		{
			get
			{
				return _Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label7 = value;
			}
		}
		private Label _Label8;

		internal virtual Label Label8
		{
			get
			{
				return _Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label8 = value;
			}
		}
		/// <summary>
		/// Filter-life bar with Maximum 8760, set in InitializeComponent. Both filter readers cap
		/// Value at this Maximum.
		/// </summary>
		private ProgressBar _ProgressBar2;

		internal virtual ProgressBar ProgressBar2
		{
			get
			{
				return _ProgressBar2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ProgressBar2 = value;
			}
		}
		private Label _LabelVitaFiltri;

		internal virtual Label LabelVitaFiltri
		{
			get
			{
				return _LabelVitaFiltri;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelVitaFiltri = value;
			}
		}
		private Label _Labelx;

		internal virtual Label Labelx
		{
			get
			{
				return _Labelx;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Labelx = value;
			}
		}
		private Label _LabelNomeSistema;

		internal virtual Label LabelNomeSistema
		{
			get
			{
				return _LabelNomeSistema;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelNomeSistema = value;
			}
		}
		private Label _LabelDataOra;

		internal virtual Label LabelDataOra
		{
			get
			{
				return _LabelDataOra;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelDataOra = value;
			}
		}
		private Label _Label11;

		internal virtual Label Label11
		{
			get
			{
				return _Label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label11 = value;
			}
		}
		/// <summary>
		/// Clicking the AUTO picture toggles automatic ventilation. The setter moves that handler
		/// in the same way as the ON/OFF one.
		/// </summary>
		private PictureBox _PictureBoxAUTO;

		internal virtual PictureBox PictureBoxAUTO
		{
			get
			{
				return _PictureBoxAUTO;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = PictureBoxAUTO_Click;
				PictureBox pictureBoxAUTO = _PictureBoxAUTO;
				if ((pictureBoxAUTO != null))
				{
					pictureBoxAUTO.Click -= eventHandler;
				}
				_PictureBoxAUTO = value;
				pictureBoxAUTO = _PictureBoxAUTO;
				if ((pictureBoxAUTO != null))
				{
					pictureBoxAUTO.Click += eventHandler;
				}
			}
		}
		private PictureBox _PictureBoxWarning;

		internal virtual PictureBox PictureBoxWarning
		{
			get
			{
				return _PictureBoxWarning;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBoxWarning = value;
			}
		}
		/// <summary>
		/// Ticks every 800 ms once Load enables it. The setter keeps TimerAlarmFlashing_Tick
		/// attached to the current timer.
		/// </summary>
		private Timer _TimerAlarmFlashing;

		internal virtual Timer TimerAlarmFlashing
		{
			get
			{
				return _TimerAlarmFlashing;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = TimerAlarmFlashing_Tick;
				Timer timerAlarmFlashing = _TimerAlarmFlashing;
				if ((timerAlarmFlashing != null))
				{
					timerAlarmFlashing.Tick -= eventHandler;
				}
				_TimerAlarmFlashing = value;
				timerAlarmFlashing = _TimerAlarmFlashing;
				if ((timerAlarmFlashing != null))
				{
					timerAlarmFlashing.Tick += eventHandler;
				}
			}
		}
		private Label _LabelResistenza;

		internal virtual Label LabelResistenza
		{
			get
			{
				return _LabelResistenza;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelResistenza = value;
			}
		}
		private Label _LabelSerranda;

		internal virtual Label LabelSerranda
		{
			get
			{
				return _LabelSerranda;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelSerranda = value;
			}
		}
		private Label _LabelAirTempExtract_509;

		internal virtual Label LabelAirTempExtract_509
		{
			get
			{
				return _LabelAirTempExtract_509;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirTempExtract_509 = value;
			}
		}
		private Label _LabelAirTempSupply_505;

		internal virtual Label LabelAirTempSupply_505
		{
			get
			{
				return _LabelAirTempSupply_505;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelAirTempSupply_505 = value;
			}
		}
		/// <summary>
		/// The post-treatment pictures start hidden. Load and Button1_Click show at most one of
		/// them, on the side opposite the unit's orientation.
		/// </summary>
		private PictureBox _PictureBoxPostSX;

		internal virtual PictureBox PictureBoxPostSX
		{
			get
			{
				return _PictureBoxPostSX;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBoxPostSX = value;
			}
		}
		private PictureBox _PictureBoxPostDX;

		internal virtual PictureBox PictureBoxPostDX
		{
			get
			{
				return _PictureBoxPostDX;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBoxPostDX = value;
			}
		}
		private Label _LabelHumidity;

		internal virtual Label LabelHumidity
		{
			get
			{
				return _LabelHumidity;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelHumidity = value;
			}
		}
		private Label _LabelPost010;

		internal virtual Label LabelPost010
		{
			get
			{
				return _LabelPost010;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelPost010 = value;
			}
		}
		private Label _LabelCO2;

		internal virtual Label LabelCO2
		{
			get
			{
				return _LabelCO2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelCO2 = value;
			}
		}
		private Label _LabelPostONOFF;

		internal virtual Label LabelPostONOFF
		{
			get
			{
				return _LabelPostONOFF;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelPostONOFF = value;
			}
		}
		/// <summary>
		/// Hidden in InitializeComponent. Its click cycles the diagram through eight layout
		/// combinations.
		/// </summary>
		private Button _Button1;

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler = Button1_Click;
				Button button1 = _Button1;
				if ((button1 != null))
				{
					button1.Click -= eventHandler;
				}
				_Button1 = value;
				button1 = _Button1;
				if ((button1 != null))
				{
					button1.Click += eventHandler;
				}
			}
		}
		
		/// <summary>
		/// Runs once when the form is first shown. It loads captions, resets mode detection, starts
		/// the alarm timer and probes the unit's options into ModuloGenerale flags. It then chooses
		/// the diagram image, the label layout and the password level. The probes must run first,
		/// because the layout code reads the flags they set.
		/// </summary>
		private void FormMonitor_Load(object sender, System.EventArgs e)
		{
			// Captions come from text entries 51 to 55 through ModuloGenerale.ReadDBString.
			Label5.Text = ModuloGenerale.ReadDBString(51);
			Label10.Text = ModuloGenerale.ReadDBString(52);
			Label2.Text = ModuloGenerale.ReadDBString(53);
			Labelx.Text = ModuloGenerale.ReadDBString(54);
			Label1.Text = ModuloGenerale.ReadDBString(55);
			
			// Zero tells VerificaTipoFunzionamento that the BACnet mode is not yet detected, so
			// the first poll after loading detects it again.
			ModuloGenerale.TipoFunzionamento = 0;
			
			TimerAlarmFlashing.Enabled = true;

			// Clearing the cached exhaust object makes ViewAirTempExaust_BACNET probe its
			// candidates again on the next poll. The other cached object numbers are not cleared
			// here.
			ModuloGenerale.AirTempExaustObjectNr = 0;
			// Under Modbus, CheckResistancePresent reads register 3529, while CheckSystemTypeLeft,
			// CheckCO2Option and CheckUmidityOption return true without reading.
			// CheckPost010Option and CheckPostOnOffOption issue BACnet reads whatever the
			// connection type.
			ModuloGenerale.SistemaWithResistance = CheckResistancePresent();
			ModuloGenerale.SistemaSX = CheckSystemTypeLeft();
			ModuloGenerale.SistemaWithCO2 = CheckCO2Option();
			ModuloGenerale.SistemaWithUmidity = CheckUmidityOption();
			ModuloGenerale.SistemawithPost010 = CheckPost010Option();
			ModuloGenerale.SistemaWithPostOnOFF = CheckPostOnOffOption();
			
			// Post-treatment counts as present when either the 0-10 variant or the on/off variant
			// answered at probe time.
			if ((ModuloGenerale.SistemawithPost010) |
				(ModuloGenerale.SistemaWithPostOnOFF))
			{
				ModuloGenerale.SistemawithPostTrattamento = true;
			}
			else
			{
				ModuloGenerale.SistemawithPostTrattamento = false;
			}
			
			// Known range codes map to fixed display names. Any other system name is shown as it
			// is.
			switch (ModuloGenerale.NomeSistema)
			{
				case "RangeT1":
					LabelNomeSistema.Text = "BRINOVEX-PV2";

					break;
				case "RangeT2":
					LabelNomeSistema.Text = "BRINOVEX-PV3";

					break;
				case "RangeT3":
					LabelNomeSistema.Text = "BRINOVEX-PV4";

					break;
				case "RangeT4":
					LabelNomeSistema.Text = "BRINOVEX-PV5";

					break;
				default:
					LabelNomeSistema.Text = ModuloGenerale.NomeSistema;

					break;
			}
			
			// Four diagram images cover the combinations of orientation and resistance. The
			// post-treatment picture goes on the side opposite the orientation: for example, SX
			// with post-treatment shows PictureBoxPostDX.
			if ((ModuloGenerale.SistemaSX))
			{
				if ((ModuloGenerale.SistemaWithResistance))
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.WithResistSX;
					
					if ((ModuloGenerale.SistemawithPostTrattamento))
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}
				else
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.NoResSX___Copia;
					
					if ((ModuloGenerale.SistemawithPostTrattamento))
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}

			}
			else
			{
				if ((ModuloGenerale.SistemaWithResistance))
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.WithResistDX;
					
					if ((ModuloGenerale.SistemawithPostTrattamento))
					{
						PictureBoxPostDX.Visible = false;
						PictureBoxPostSX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}
				else
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.NoResistDX;
					
					if ((ModuloGenerale.SistemawithPostTrattamento))
					{
						PictureBoxPostDX.Visible = false;
						PictureBoxPostSX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}
			}
			
			// SX keeps the positions set in InitializeComponent. The else branch mirrors them: it
			// swaps outside with extract, exhaust with supply, and the two fan, flow and pressure
			// columns. It also moves the humidity, CO2 and post-treatment labels to the left and
			// the preheater label to the right. Button1_Click repeats both tables, so a change
			// here belongs there too.
			if ((ModuloGenerale.SistemaSX))
			{
				LabelAirTempOutSide_501.Location = new System.Drawing.Point(369, 356);
				LabelAirTempExtract_509.Location = new System.Drawing.Point(842, 356);
				LabelAirTempExhaust_513.Location = new System.Drawing.Point(402, 538);
				LabelAirTempAfter_541.Location = new System.Drawing.Point(402, 538);
				LabelAirTempSupply_505.Location = new System.Drawing.Point(814, 538);
				LabelFanSpeed2.Location = new System.Drawing.Point(439, 669);
				LabelFanSpeed1.Location = new System.Drawing.Point(730, 669);
				LabelAirPressure2.Location = new System.Drawing.Point(439, 722);
				LabelAirPressure1.Location = new System.Drawing.Point(730, 722);
				LabelAirFlow2.Location = new System.Drawing.Point(439, 722);
				LabelAirFlow1.Location = new System.Drawing.Point(730, 722);
				LabelHumidity.Location = new System.Drawing.Point(988, 378);
				LabelCO2.Location = new System.Drawing.Point(988, 440);
				LabelPost010.Location = new System.Drawing.Point(1051, 559);
				LabelPostONOFF.Location = new System.Drawing.Point(1051, 621);
				LabelResistenza.Location = new System.Drawing.Point(535, 448);
			}
			else
			{
				LabelAirTempOutSide_501.Location = new System.Drawing.Point(842, 356);
				LabelAirTempExtract_509.Location = new System.Drawing.Point(369, 356);
				LabelAirTempExhaust_513.Location = new System.Drawing.Point(814, 538);
				LabelAirTempAfter_541.Location = new System.Drawing.Point(814, 538);
				LabelAirTempSupply_505.Location = new System.Drawing.Point(402, 538);
				LabelFanSpeed2.Location = new System.Drawing.Point(730, 669);
				LabelFanSpeed1.Location = new System.Drawing.Point(439, 669);
				LabelAirPressure2.Location = new System.Drawing.Point(730, 722);
				LabelAirPressure1.Location = new System.Drawing.Point(439, 722);
				LabelAirFlow2.Location = new System.Drawing.Point(730, 722);
				LabelAirFlow1.Location = new System.Drawing.Point(439, 722);
				LabelHumidity.Location = new System.Drawing.Point(221, 378);
				LabelCO2.Location = new System.Drawing.Point(221, 440);
				LabelPost010.Location = new System.Drawing.Point(132, 559);
				LabelPostONOFF.Location = new System.Drawing.Point(146, 621);
				LabelResistenza.Location = new System.Drawing.Point(715,  448);
			}
			// The password level follows the user type shown on the main form. Any text other than
			// the three listed leaves ModuloGenerale.PassLevel as it was.
			switch (TelvoNix.My.MyProject.Forms.FormMain.LabelUserType.Text)
			{
				case "Service":
					ModuloGenerale.PassLevel = ModuloGenerale.ADMIN;

					break;
				case "User":
					ModuloGenerale.PassLevel = ModuloGenerale.OPERATORE;

					break;
				case "Developer":
					ModuloGenerale.PassLevel = ModuloGenerale.DEVELOP;
					break;
			}
		}

		/// <summary>
		/// Toggles the unit on or off, starting from StatusButtonON. The image and the flag change
		/// at once, before the command is sent. The next MonitorComandi poll overwrites both with
		/// what the unit reports.
		/// </summary>
		private void PictureBoxONOFF_Click(object sender, System.EventArgs e)
		{
			if ((StatusButtonON))
			{
				PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOff;
				StatusButtonON = false;

				// Modbus writes 1 to register 3010 to shut down, and the branch below writes 0 to
				// run. Any other connection type sends true or false to BACnet object 266 instead.
				// The result of the write is ignored.
				if ((ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE) | (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP))
				{
					//comunica modbus
					ComandoShutDown_3010(1);
				}
				else
				{
					ComandoShutDown_BACNET(true);
				}
			}
			else
			{
				PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOn;
				StatusButtonON = true;

				if ((ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE) | (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP))
				{
					//comunica modbus
					ComandoShutDown_3010(0);
				}
				else
				{
					ComandoShutDown_BACNET(false);
				}
			}
		}

		/// <summary>
		/// Toggles AUTO, but only a non-Modbus connection sends anything, through
		/// ComandoVentilazioneAUTO_BACNET. Under Modbus the new image lasts only until the next
		/// MonitorValue, where ViewAUTO_MODBUS sets the error image again.
		/// </summary>
		private void PictureBoxAUTO_Click(object sender, System.EventArgs e)
		{
			if ((StatusButtonAUTO))
			{
				PictureBoxAUTO.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOff;
				StatusButtonAUTO = false;

				if (!((ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE) | (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP)))
				{
					ComandoVentilazioneAUTO_BACNET(false);
				}
			}
			else
			{
				PictureBoxAUTO.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOn;
				StatusButtonAUTO = true;

				if (!((ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE) | (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP)))
				{
					ComandoVentilazioneAUTO_BACNET(true);
				}
			}
		}

		/// <summary>
		/// Sends the chosen ventilation mode. The list index is shifted by one, so Protection
		/// (index 0) sends 1 and Comfort (index 3) sends 4, the same values the readers map back to
		/// names. Modbus writes register 2001; otherwise BACnet object 168 is written. A
		/// SelectedIndex of -1 would send 0.
		/// </summary>
		private void ComboVentilazione_2001_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The overlay label is hidden during the write so that the combo's own text shows. It
			// comes back afterwards, and the next MonitorComandi poll puts the unit's value into
			// it.
			LabelViewVentilazione.Visible = false;

			if ((ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE) | (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP))
			{
				//comunica modbus
				ComandoVentilazione_2001(checked(ComboVentilazione_2001.SelectedIndex + 1));
			}
			else
			{
				ComandoVentilazione_BACNET(checked(ComboVentilazione_2001.SelectedIndex + 1));
			}

			LabelViewVentilazione.Visible = true;
		}

		/// <summary>
		/// Replaces every typed character with character code 0, so typed keys put no printable
		/// text into the combo.
		/// </summary>
		private void ComboVentilazione_2001_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			short Key = (short)e.KeyChar;
			// The cast value is discarded, because Key is reset to zero before being written back.
			Key = 0;
			e.KeyChar = ((char)Key);
		}
		
		/// <summary>
		/// Refreshes every reading once per call. It pumps pending window messages first and asks
		/// the application to exit when ModuloGenerale.TastEsciPremuto is set. Then it updates the
		/// clock and runs either the Modbus or the BACnet set of readers. Only the BACnet set
		/// covers post-treatment, humidity and CO2. Both sets call VerificaTipoFunzionamento, which
		/// itself reads flow and pressure.
		/// </summary>
		public void MonitorValue()
		{
			// DoEvents lets pending clicks and repaints be handled, because the readers below run
			// one after another inside this call and update controls directly.
			System.Windows.Forms.Application.DoEvents();

			if ((ModuloGenerale.TastEsciPremuto))
			{
				System.Windows.Forms.Application.Exit();
			}

			// Only the last two assignments count. The label ends up as the long date, then " - ",
			// then the short time, both in the current culture's format.
			LabelDataOra.Text = Strings.Format(DateAndTime.Now, "ddd dd-MM-yyyy HH:mm");
			LabelDataOra.Text = Strings.FormatDateTime(DateAndTime.Now, DateFormat.LongDate);
			LabelDataOra.Text = LabelDataOra.Text + " - " + Strings.FormatDateTime(DateAndTime.Now, DateFormat.ShortTime);
			
			// TCP and serial share the Modbus readers, which switch framing inside. Any other
			// ConnectionType value takes the BACnet path.
			if ((ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP) | (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE))
			{
				ViewAirTempOutSide_501_MODBUS();
				ViewAirTempSupply_505_MODBUS();
				ViewAirTempExtract_509_MODBUS();
				ViewAirTempExhaust_513_MODBUS();
				ViewAirTempAfter_541_MODBUS();
				ViewEffic_1021_MODBUS();
				ViewAlarmA_MODBUS();
				ViewAlarmB_MODBUS();
				ViewSpeedFan_3521_MODBUS();
				ViewSpeedFan_3525_MODBUS();
				VerificaTipoFunzionamento();
				ViewVitaFiltri_1621_MODBUS();
				ViewWorkTime_1595_MODBUS();
				ViewResistancePercent_3529_MODBUS();
				ViewSerrandaPercent_3533_MODBUS();
				ViewAUTO_MODBUS();
			}
			else
			{
				ViewAirTempOutSide_BACNET();
				ViewAirTempSupply_BACNET();
				ViewAirTempExtract_BACNET();
				ViewAirTempExaust_BACNET();
				ViewEffic_BACNET();
				ViewAlarmA_BACNET();
				ViewAlarmB_BACNET();
				ViewSpeedFanMandata_BACNET();
				ViewSpeedFanAspirazione_BACNET();
				VerificaTipoFunzionamento();
				ViewVitaFiltri_BACNET();
				ViewWorkTime_BACNET();
				ViewResistancePercentBACNET();
				ViewSerrandaPercentBACNET();
				ViewPostTrattamONOFF_BACNET();
				ViewPostTrattam_0_10_BACNET();
				ViewUmidità_BACNET();
				ViewCO2_BACNET();
			}
		}
		
		/// <summary>
		/// Refreshes only the command indicators: the ON/OFF image and the ventilation mode, plus
		/// AUTO under BACnet. Changes made on the unit itself therefore replace whatever the user
		/// last clicked.
		/// </summary>
		public void MonitorComandi()
		{
			System.Windows.Forms.Application.DoEvents();
			
			if ((ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP) | (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE))
			{
				ViewONOFF_3010();
				ViewVentilazione_2001();
			}
			else
			{
				ViewVentilazione_BACNET();
				ViewVentilazioneAUTO_BACNET();
				ViewONOFF_BACNET();
			}
		}
		
		/// <summary>
		/// Reads holding register 3010 and sets the ON/OFF image from it. The single-register value
		/// sits at entry 4 of an RTU reply and entry 10 of a TCP reply. A failed read or a closed
		/// port leaves the image and the flag as they were; an exception forces the off state.
		/// </summary>
		public void ViewONOFF_3010()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true; //scrittura - coil;
			//lettura FC03- HoldReg

			try
			{
				Str_Viewer = "";

				// Nothing is read while ModuloGenerale.PortaAperta is false, so LeggiMB_OK stays
				// false.
				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 3010, 1, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 3010, 1, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				if (LeggiMB_OK)
				{
					string SchedaOFF = default;

					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						SchedaOFF = ArrayValoriOutPut[4];
					}
					else
					{
						SchedaOFF = ArrayValoriOutPut[10];
					}
					// The test compares text. Only the exact entry "00" means running and shows
					// ButtonOn; any other text, such as "01", shows ButtonOff.
					if ((SchedaOFF ==  "00"))
					{
						//LEGGE STATO FUNZIONAMENTO
						PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOn;
						StatusButtonON = true;
					}
					else
					{
						PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOff;
						StatusButtonON = false;
					}
				}
			}
			catch (Exception ex)
			{
				PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOff;
				StatusButtonON = false;
			}
		}
		
		/// <summary>
		/// The AUTO state is not read under Modbus. Every poll shows the error image and clears
		/// StatusButtonAUTO.
		/// </summary>
		public void ViewAUTO_MODBUS()
		{
			PictureBoxAUTO.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonErrorAUTO;
			StatusButtonAUTO = false;
		}
		
		/// <summary>
		/// Reads the boolean present value of object 266. When the out flag res is false, the value
		/// is used: false gives LeggiVal 0 and shows ON, true gives -1 and shows OFF. That matches
		/// ComandoShutDown_BACNET, where the click sends true to turn off. When res is true, the
		/// error image is shown and StatusButtonON is cleared. The method always returns false.
		/// </summary>
		public bool ViewONOFF_BACNET()
		{
			bool functionReturnValue = false;
			long LeggiVal;
			bool res;
			uint ObjNr = 266;

			LeggiVal = -(ModuloGenerale.apiExampleCalls.ReadPresentValue_BVAL(ObjNr, out res).Value ? 1 : 0);
			if (!res)
			{
				if ((LeggiVal == 0))
				{
					PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOn;
					StatusButtonON = true;
				}
				else
				{
					PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOff;
					StatusButtonON = false;
				}
			}
			else
			{
				PictureBoxONOFF.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonError;
				StatusButtonON = false;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads holding register 2001 and shows the matching mode name in LabelViewVentilazione.
		/// The entry is parsed to an integer and back, so padded text such as "03" becomes "3" and
		/// maps to Economy. A failed read leaves the label unchanged, and any exception is
		/// swallowed.
		/// </summary>
		public void ViewVentilazione_2001()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true; //scrittura - coil;
			//lettura FC03- HoldReg

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 2001, 1, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 2001, 1, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}

				// Cleared here so that a value outside 1 to 4 blanks the label instead of leaving
				// the raw reply text in it.
				Str_Viewer = "";
				if (LeggiMB_OK)
				{
					string SchedaVentilazione = default;
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						SchedaVentilazione = ArrayValoriOutPut[4];
					}
					else
					{
						SchedaVentilazione = ArrayValoriOutPut[10];
					}
					switch (Conversions.ToString(Conversions.ToInteger(SchedaVentilazione)))
					{
						case "1":
							Str_Viewer = "Protection";

							break;
						case "2":
							Str_Viewer = "Unoccupied";

							break;
						case "3":
							Str_Viewer = "Economy";

							break;
						case "4":
							Str_Viewer = "Comfort";

							break;
					}
					LabelViewVentilazione.Text = Str_Viewer;
				}
			}
			catch (Exception ex)
			{
			}
		}
		
		/// <summary>
		/// Reads object 168 and maps 1 to 4 to the same four names as the Modbus reader. Any other
		/// value leaves ViewerVentilazione empty and blanks the label.
		/// </summary>
		public bool ViewVentilazione_BACNET()
		{
			bool Leggi_OK = false;
			uint ObjNr = 168;
			System.Nullable<ulong> VarLeggi;
			long VarLong = default;
			string ViewerVentilazione = "";

			Leggi_OK = false;
			ObjNr = 168;
			VarLeggi = ModuloGenerale.apiExampleCalls.ReadPresentValue_MVAL(ObjNr);
			VarLong = checked((long)VarLeggi);

			if (!(VarLong == -999))
			{
				Leggi_OK = true;
			}
			else
			{
				LabelVitaFiltri.Text = "Err.";
			}
			switch (Conversions.ToString(VarLong))
			{
				case "1":
					ViewerVentilazione = "Protection";

					break;
				case "2":
					ViewerVentilazione = "Unoccupied";

					break;
				case "3":
					ViewerVentilazione = "Economy";

					break;
				case "4":
					ViewerVentilazione = "Comfort";

					break;
			}
			LabelViewVentilazione.Text = ViewerVentilazione;
			
			return Leggi_OK;
		}
		
		/// <summary>
		/// Reads the mode source of object 168 through ReadModoAUTO. A result of 15 shows AUTO on;
		/// any other value shows it off. The method always returns false.
		/// </summary>
		public bool ViewVentilazioneAUTO_BACNET()
		{
			bool functionReturnValue = false;
			uint ObjNr = 168;
			System.Nullable<ulong> VarLeggi;
			long VarLeggiL = default;

			VarLeggi = ModuloGenerale.apiExampleCalls.ReadModoAUTO(ObjNr);
			VarLeggiL = checked((long)VarLeggi);
			if ((VarLeggiL == 15))
			{
				PictureBoxAUTO.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOn;
				StatusButtonAUTO = true;
			}
			else
			{
				PictureBoxAUTO.BackgroundImage = TelvoNix.My.Resources.Resource.ButtonOff;
				StatusButtonAUTO = false;
			}

			return functionReturnValue;

		}
		
		
		/// <summary>
		/// Reads the supply fan speed from two holding registers starting at 3521. The reply's four
		/// buffer entries (3 to 6 for RTU, 9 to 12 for TCP) are joined into one string and
		/// converted by HextoFloatIEEE. The result is formatted with one optional decimal, so 45.26
		/// shows as "45.3 %". Any failure, including a closed port, shows Err.
		/// </summary>
		public void ViewSpeedFan_3521_MODBUS()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true; //scrittura - coil;
			//lettura FC03- HoldReg

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 3521, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 3521, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}

				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelFanSpeed1.Text = "Fan Supply\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " %";
				}
				else
				{
					LabelFanSpeed1.Text = "Err.";
				}
			}
			catch (Exception ex)
			{
				LabelFanSpeed1.Text = "Err.";
			}
		}

		/// <summary>
		/// Reads the supply fan output over BACnet. While no object number is cached, it tries 111
		/// and then 120, caching the first that does not return -999 in
		/// ModuloGenerale.SpeedFanMandataObjectNr. Later calls read only the cached object. If
		/// neither answers, nothing is cached and the next call probes again.
		/// </summary>
		public bool ViewSpeedFanMandata_BACNET()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[3];
			uint ObjService = 0;
			float EffVal = default;


			functionReturnValue = false;
			if ((ModuloGenerale.SpeedFanMandataObjectNr == 0))
			{
				MultiplyObj[0] = 111;
				MultiplyObj[1] = 120;
				for (int x = 0; x <= 1; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						ModuloGenerale.SpeedFanMandataObjectNr = checked((int)ObjService);
						break;
					}
				}
			}
			else
			{
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(checked((uint)ModuloGenerale.SpeedFanMandataObjectNr)).Value;
			}

			// EffVal still holds the last probe's result here, so a probe where both candidates
			// fail ends in Err.
			if (!(EffVal == -999))
			{
				LabelFanSpeed1.Text = "Fan Supply\r\n" + Strings.Format(EffVal, "#0.#") + " %";
				functionReturnValue = true;
			}
			else
			{
				LabelFanSpeed1.Text = "Err.";
			}

			return functionReturnValue;
		}
		
		/// <summary>
		/// Same steps as ViewSpeedFan_3521_MODBUS, for the extract fan at the two holding registers
		/// starting at 3525, written to LabelFanSpeed2.
		/// </summary>
		public void ViewSpeedFan_3525_MODBUS()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true; //scrittura - coil;
			//lettura FC03- HoldReg

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 3525, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 3525, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}

				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelFanSpeed2.Text = "Fan Extract\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " %";
				}
				else
				{
					LabelFanSpeed2.Text = "Err.";
				}
			}
			catch (Exception ex)
			{
				LabelFanSpeed2.Text = "Err.";
			}
		}

		/// <summary>
		/// Extract-fan counterpart of ViewSpeedFanMandata_BACNET. It probes 112 and then 121 and
		/// caches the result in SpeedFanAspirazioneObjectNr. Object 112 is also the one
		/// CheckSystemTypeLeft reads to decide the orientation.
		/// </summary>
		public bool ViewSpeedFanAspirazione_BACNET()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[3];
			uint ObjService = 0;
			float EffVal = default;


			functionReturnValue = false;
			if ((ModuloGenerale.SpeedFanAspirazioneObjectNr == 0))
			{
				MultiplyObj[0] = 112;
				MultiplyObj[1] = 121;
				for (int x = 0; x <= 1; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						ModuloGenerale.SpeedFanAspirazioneObjectNr = checked((int)ObjService);
						break;
					}
				}
			}
			else
			{
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(checked((uint)ModuloGenerale.SpeedFanAspirazioneObjectNr)).Value;
			}

			if (!(EffVal == -999))
			{
				LabelFanSpeed2.Text = "Fan Extract\r\n" + Strings.Format(EffVal, "#0.#") + " %";
				functionReturnValue = true;
			}
			else
			{
				LabelFanSpeed2.Text = "Err.";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Shows the on/off post-treatment output found at load. The object in ObjectFncPostOnOFF
		/// is read up to three times. The first read whose out flag is false sets the caption from
		/// the object number and ON or OFF from the value, then the loop stops. Each failed attempt
		/// writes Err., so three failures leave Err. showing. The return value is the last present
		/// value read, not a success flag.
		/// </summary>
		public bool ViewPostTrattamONOFF_BACNET()
		{
			bool functionReturnValue = false;
			if ((ModuloGenerale.SistemaWithPostOnOFF))
			{
				LabelPostONOFF.Visible = ModuloGenerale.SistemaWithPostOnOFF;

				uint ObjService;
				string libPostString;
				int i;
				ObjService = ObjectFncPostOnOFF;
				for (i = 0; i <= 2; i++)
				{
					bool tmpBOOL;
					functionReturnValue = ModuloGenerale.apiExampleCalls.ReadPresentValue_BVALOUT(ObjService, out tmpBOOL).Value;
					if (!(tmpBOOL))
					{
						if ((functionReturnValue))
						{
							libPostString = "ON";
						}
						else
						{
							libPostString = "OFF";
						}
						// An object number outside 56 to 58 matches no case, so the label keeps
						// its previous text even after a good read.
						switch (ObjService)
						{
							case 56:
								LabelPostONOFF.Text = "El.Heat" + "\r\n" + libPostString;
								
								break;
							case 57:
								LabelPostONOFF.Text = "H.Coil" + "\r\n" + libPostString;
								
								break;
							case 58:
								LabelPostONOFF.Text = "C.Coil" + "\r\n" + libPostString;
								
								break;
						}
						break;
					}
					else
					{
						LabelPostONOFF.Text = "Err.";

					}
				}
			}
			else
			{
				LabelPostONOFF.Visible = false;
			}

			return functionReturnValue;
		}
		
		/// <summary>
		/// Shows the 0-10 post-treatment output. The label's visibility follows
		/// ModuloGenerale.SistemawithPost010, and when the option is absent the method returns true
		/// without reading. Otherwise the caption comes from ObjectFncPost010 and the value from
		/// one read of that object. An unknown object number returns false before any read.
		/// </summary>
		public bool ViewPostTrattam_0_10_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			string libPostString;

			LabelPost010.Visible = ModuloGenerale.SistemawithPost010;
			
			if (!(ModuloGenerale.SistemawithPost010))
			{
				functionReturnValue = true;
			}
			else
			{
				functionReturnValue = false;
				switch (ObjectFncPost010)
				{
					case 475:
						libPostString = "El.Heat";
						break;
					case 476:
						libPostString = "H.Coil";
						break;
					case 477:
						libPostString = "C.Coil";
						break;
					default:
						return functionReturnValue;
				}
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjectFncPost010).Value;
				// After a read the result is true even when the value was -999 and Err. is shown.
				functionReturnValue = true;
				if (!(EffVal == -999))
				{
					LabelPost010.Text = libPostString + "\r\n" + Strings.Format(EffVal, "#0.#") + "%";
				}
				else
				{
					LabelPost010.Text = "Err.";
				}
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Shows humidity from input object 72 when ModuloGenerale.SistemaWithUmidity is set, and
		/// hides the label otherwise. The result is true whether or not a read was needed, so a
		/// -999 failure shows only as Err. on the label.
		/// </summary>
		public bool ViewUmidità_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			uint ObjService = 72;

			LabelHumidity.Visible = ModuloGenerale.SistemaWithUmidity;

			if (!(ModuloGenerale.SistemaWithUmidity))
			{
				functionReturnValue = true;
			}
			else
			{
				functionReturnValue = false;

				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
				functionReturnValue = true;
				if (!(EffVal == -999))
				{
					LabelHumidity.Text = "Umid." + "\r\n" + Strings.Format(EffVal, "#0.#") + "%";
				}
				else
				{
					LabelHumidity.Text = "Err.";
				}
			}

			return functionReturnValue;
		}
		
		/// <summary>
		/// Shows CO2 in ppm from input object 67, the object CheckCO2Option probed at load, when
		/// ModuloGenerale.SistemaWithCO2 is set. The return rule is the same as for humidity.
		/// </summary>
		public bool ViewCO2_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			uint ObjService = 67;

			LabelCO2.Visible = ModuloGenerale.SistemaWithCO2;
			
			if (!(ModuloGenerale.SistemaWithCO2))
			{
				functionReturnValue = true;
			}
			else
			{
				functionReturnValue = false;

				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
				functionReturnValue = true;
				if (!(EffVal == -999))
				{
					LabelCO2.Text = "CO²" + "\r\n" + Strings.Format(EffVal, "#0.#") + "ppm";
				}
				else
				{
					LabelCO2.Text = "Err.";
				}
			}

			return functionReturnValue;

		}

		/// <summary>
		/// Reads filter life from holding registers starting at 1621. Four registers are requested,
		/// but only the first value is used. It is shown in hours on LabelVitaFiltri and
		/// ProgressBar2, and goes through Conversion.Str and back to an integer for the bar.
		/// </summary>
		public void ViewVitaFiltri_1621_MODBUS()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = false; //scrittura - coil;
			//lettura FC03- HoldReg

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1621, 4, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 1621, 4, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelVitaFiltri.Text = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer)) + " h";

					// Values below the bar's Maximum of 8760 are shown as read. Anything at or
					// above it fills the bar and gets a ">" prefix. For example, 9000 becomes " >
					// 9000 h", because Conversion.Str puts a space before non-negative numbers.
					if ((Conversions.ToInteger(Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer))) < ProgressBar2.Maximum))
					{
						ProgressBar2.Value = Conversions.ToInteger(Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer)));
					}
					else
					{
						ProgressBar2.Value = ProgressBar2.Maximum;
						LabelVitaFiltri.Text = " >" + Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer)) + " h";
					}
				}
				else
				{
					LabelVitaFiltri.Text = "Err.";
					// A failed read empties the bar as well as showing Err.
					ProgressBar2.Value = 0;
				}
			}
			catch (Exception ex)
			{
				// An exception, for example from a negative value that ProgressBar.Value rejects,
				// shows Err. but leaves the bar at its previous value.
				LabelVitaFiltri.Text = "Err.";
			}
		}
		
		/// <summary>
		/// Reads BACnet filter life from object 158. At or above the bar's Maximum the label shows
		/// the cap: 9000 gives "&gt;8760 h", unlike the Modbus reader, which shows the value it
		/// read. Below the cap the value is rounded for the bar, so 4000.6 sets 4001. On -999 the
		/// label shows Err. and the bar is cleared.
		/// </summary>
		public bool ViewVitaFiltri_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			uint ObjService = 158;


			EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
			if (!(EffVal == -999))
			{
				if ((EffVal >= ProgressBar2.Maximum))
				{
					LabelVitaFiltri.Text = ">" + Conversions.ToString(ProgressBar2.Maximum) + " h";
					ProgressBar2.Value = ProgressBar2.Maximum;
				}
				else
				{
					LabelVitaFiltri.Text = Conversion.Str(EffVal) + " h";
					ProgressBar2.Value = checked((int)System.Math.Round(EffVal));
				}

				functionReturnValue = true;
			}
			else
			{
				LabelVitaFiltri.Text = "Err.";
				ProgressBar2.Value = 0;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Reads six holding registers from 1595, which HextoFloatIEEE turns into three values, and
		/// shows their sum as running hours. The values come from buffer entries 3-6, 7-10 and
		/// 11-14 for RTU, and 9-12, 13-16 and 17-20 for TCP.
		/// </summary>
		public void ViewWorkTime_1595_MODBUS()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = false; //scrittura - coil;
			//lettura FC03- HoldReg
			float[] TempoFunzionamento = new float[4];
			string[] EsadecimaleTempo = new string[4];

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1595, 6, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 1595, 6, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						EsadecimaleTempo[0] = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
						EsadecimaleTempo[1] = ArrayValoriOutPut[7] + ArrayValoriOutPut[8] + ArrayValoriOutPut[9] + ArrayValoriOutPut[10];
						EsadecimaleTempo[2] = ArrayValoriOutPut[11] + ArrayValoriOutPut[12] + ArrayValoriOutPut[13] + ArrayValoriOutPut[14];
						TempoFunzionamento[0] = ModuloGenerale.HextoFloatIEEE(EsadecimaleTempo[0]);
						TempoFunzionamento[1] = ModuloGenerale.HextoFloatIEEE(EsadecimaleTempo[1]);
						TempoFunzionamento[2] = ModuloGenerale.HextoFloatIEEE(EsadecimaleTempo[2]);
					}
					else
					{
						EsadecimaleTempo[0] = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
						EsadecimaleTempo[1] = ArrayValoriOutPut[13] + ArrayValoriOutPut[14] + ArrayValoriOutPut[15] + ArrayValoriOutPut[16];
						EsadecimaleTempo[2] = ArrayValoriOutPut[17] + ArrayValoriOutPut[18] + ArrayValoriOutPut[19] + ArrayValoriOutPut[20];
						TempoFunzionamento[0] = ModuloGenerale.HextoFloatIEEE(EsadecimaleTempo[0]);
						TempoFunzionamento[1] = ModuloGenerale.HextoFloatIEEE(EsadecimaleTempo[1]);
						TempoFunzionamento[2] = ModuloGenerale.HextoFloatIEEE(EsadecimaleTempo[2]);
					}
					// For parts of 100, 20 and 3 the label reads " 123 h", with Conversion.Str
					// adding its leading space.
					LabelWorkHours_1595.Text = Conversion.Str(TempoFunzionamento[0] + TempoFunzionamento[1] + TempoFunzionamento[2]) + " h";
				}
				else
				{
					LabelWorkHours_1595.Text = "Err.";
				}
			}
			catch (Exception ex)
			{
				LabelWorkHours_1595.Text = "Err.";
			}
		}

		/// <summary>
		/// Reads BACnet running hours from the single object 156 and formats them with
		/// Conversion.Str, like the Modbus total.
		/// </summary>
		public bool ViewWorkTime_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			uint ObjService = 156;


			EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
			if (!(EffVal == -999))
			{
				LabelWorkHours_1595.Text = Conversion.Str(EffVal) + " h";
				functionReturnValue = true;
			}
			else
			{
				LabelWorkHours_1595.Text = "Err.";
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Reads input registers 1001-1002 as one value and shows LabelAlarmA only when that value
		/// is non-zero. The result is true whenever the read succeeded, whether or not an alarm is
		/// active. A failure or an exception hides the label and returns false. Each change of
		/// visibility raises LabelAlarmA_VisibleChanged, which updates
		/// ModuloGenerale.AllarmeIncorso.
		/// </summary>
		public bool ViewAlarmA_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;
			//lettura Fc04 -InputReg

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 1001, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 1001, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAlarmA.Text = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer));

					functionReturnValue = true;

					// The number is written to the label first and read back with Conversion.Val
					// to test for zero. For a reading of 5, the final text is entry 56, a space,
					// and then " 5".
					if ((Conversion.Val(LabelAlarmA.Text) != 0))
					{
						LabelAlarmA.Text = ModuloGenerale.ReadDBString(56) + " " + Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer));
						LabelAlarmA.Visible = true;
					}
					else
					{
						LabelAlarmA.Visible = false;
					}

				}
				else
				{
					LabelAlarmA.Text = "Err.";
					functionReturnValue = false;
					LabelAlarmA.Visible = false;
				}
			}
			catch (Exception ex)
			{
				LabelAlarmA.Text = "Err.";
				functionReturnValue = false;
				LabelAlarmA.Visible = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// BACnet variant reading object 49. Both -999 and 0 fall into the else branch, so an
		/// inactive alarm also puts Err. on the hidden label and returns false. Only an active
		/// alarm returns true.
		/// </summary>
		public bool ViewAlarmA_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			uint ObjService = 49;


			EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
			if ((!(EffVal == -999)) & (!(EffVal == 0)))
			{
				LabelAlarmA.Text = ModuloGenerale.ReadDBString(56) + " " + Conversion.Str(EffVal);
				LabelAlarmA.Visible = true;
				functionReturnValue = true;
			}
			else
			{
				LabelAlarmA.Text = "Err.";
				LabelAlarmA.Visible = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Second alarm reader, working like ViewAlarmA_MODBUS but with input registers 1003-1004,
		/// text entry 57 and LabelAlarmB.
		/// </summary>
		public bool ViewAlarmB_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;
			//lettura Fc04 -InputReg

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 1003, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 1003, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAlarmB.Text = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer));
					functionReturnValue = true;

					if ((Conversion.Val(LabelAlarmB.Text) != 0))
					{
						LabelAlarmB.Text = ModuloGenerale.ReadDBString(57) + " " + Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer));
						LabelAlarmB.Visible = true;
					}
					else
					{
						LabelAlarmB.Visible = false;
					}

				}
				else
				{
					LabelAlarmB.Text = "Err.";
					functionReturnValue = false;
					LabelAlarmB.Visible = false;
				}
			}
			catch (Exception ex)
			{
				LabelAlarmB.Text = "Err.";
				functionReturnValue = false;
				LabelAlarmB.Visible = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Reads the second alarm over BACnet from object 43, with the same rule as
		/// ViewAlarmA_BACNET: only a value other than 0 and -999 shows the label.
		/// </summary>
		public bool ViewAlarmB_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			uint ObjService = 43;


			EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
			if ((!(EffVal == -999)) & (!(EffVal == 0)))
			{
				LabelAlarmB.Text = ModuloGenerale.ReadDBString(57) + " " + Conversion.Str(EffVal);
				LabelAlarmB.Visible = true;
				functionReturnValue = true;
			}
			else
			{
				LabelAlarmB.Text = "Err.";
				LabelAlarmB.Visible = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Writes ValoreAssegnato to register 3010 with a single-register write over RTU or TCP.
		/// The result is the reverse of the write call's: true when the call returned false or
		/// threw, false when it returned true. A closed port sends nothing and also returns false.
		/// The TCP path casts to ushort under checked, so a negative value throws and is reported
		/// as true.
		/// </summary>
		public bool ComandoShutDown_3010(int ValoreAssegnato)
		{
			bool functionReturnValue = false;
			
			try
			{
				string Str_Viewer;
				bool BitChoice = true;

				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.WriteRegFC06.WriteSingleRegister(1, 3010, ValoreAssegnato, BitChoice, ref Str_Viewer))
						{
							functionReturnValue = false;
						}
						else
						{
							functionReturnValue = true;
						}
					}
					else
					{

						if (TelvoNix.My.MyProject.Forms.FormMain.WriteInputRegTCPFC06.WriteInputRegistersTCP(1, 3010, checked((ushort)ValoreAssegnato), BitChoice, ref Str_Viewer))
						{
							functionReturnValue = false;
						}
						else
						{
							functionReturnValue = true;
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				functionReturnValue = true;
			}

			return functionReturnValue;
		}
		
		/// <summary>
		/// Writes ValoreStato to object 266, where true comes from the click that turns the unit
		/// off. The write's out flag is discarded, and the method always returns true.
		/// </summary>
		public bool ComandoShutDown_BACNET(bool ValoreStato)
		{
			bool functionReturnValue = false;
			uint ObjNr = 266;
			bool bLeggiDatiInutili;

			ModuloGenerale.apiExampleCalls.WritePresentValue_BVAL(ObjNr, ValoreStato, out bLeggiDatiInutili);
			functionReturnValue = true;

			return functionReturnValue;
		}

		/// <summary>
		/// Writes the mode, 1 to 4, to register 2001. It uses the same result convention as
		/// ComandoShutDown_3010: true only when the write call returned false or threw.
		/// </summary>
		public bool ComandoVentilazione_2001(int ValoreAssegnato)
		{
			bool functionReturnValue = false;
			try
			{
				string Str_Viewer;
				bool BitChoice = true;

				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.WriteRegFC06.WriteSingleRegister(1, 2001, ValoreAssegnato, BitChoice, ref Str_Viewer))
						{
							functionReturnValue = false;
						}
						else
						{
							functionReturnValue = true;
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.WriteInputRegTCPFC06.WriteInputRegistersTCP(1, 2001, checked((ushort)ValoreAssegnato), BitChoice, ref Str_Viewer))
						{
							functionReturnValue = false;
						}
						else
						{
							functionReturnValue = true;
						}
					}
				}

			}
			catch (System.Exception ex)
			{
				functionReturnValue = true;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Writes the mode to object 168 and returns true without checking the write. A negative
		/// mode makes the checked cast to ulong throw.
		/// </summary>
		public bool ComandoVentilazione_BACNET(long ValoreAssegnato)
		{
			bool functionReturnValue = false;
			uint ObjNr = 168;

			ModuloGenerale.apiExampleCalls.WritePresentValue_MVAL(ObjNr, checked((ulong)ValoreAssegnato));
			functionReturnValue = true;

			return functionReturnValue;
		}

		/// <summary>
		/// Turning AUTO on calls ResetPriority on object 168 with priority 13. Turning it off maps
		/// the mode name in LabelViewVentilazione back to 1 to 4 and writes it through
		/// ComandoVentilazione_BACNET. A label text that matches no name leaves LeggiL at 0, so 0
		/// is written. The method always returns true.
		/// </summary>
		public bool ComandoVentilazioneAUTO_BACNET(bool ValoreStato)
		{
			bool functionReturnValue = false;
			long LeggiL = default;
			uint ObjNr = 168;

			if ((ValoreStato))
			{
				ModuloGenerale.apiExampleCalls.ResetPriority(ObjNr, 13);
			}
			else
			{
				switch (LabelViewVentilazione.Text)
				{
					case "Protection":
						LeggiL = (long)1;
						break;
					case "Unoccupied":
						LeggiL = (long)2;
						break;
					case "Economy":
						LeggiL = (long)3;
						break;
					case "Comfort":
						LeggiL = (long)4;
						break;
				}
				ComandoVentilazione_BACNET(LeggiL);
			}

			functionReturnValue = true;

			return functionReturnValue;
		}

		/// <summary>
		/// Reads input registers 521-522 as one value for LabelAirPressure1 and reports whether
		/// that worked. VerificaTipoFunzionamento uses the result to choose between flow mode and
		/// pressure mode.
		/// </summary>
		public bool ViewAirPressure_521_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = false; //scrittura - coil;
			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 521, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 521, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					// The float passes through Conversion.Str and back to an integer, so 12.6
					// shows as "13 Pa".
					LabelAirPressure1.Text = Conversions.ToString(Conversions.ToInteger(Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer)))) + " Pa";
					functionReturnValue = true;
				}
				else
				{
					LabelAirPressure1.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirPressure1.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the second pressure from input registers 525-526 into LabelAirPressure2, rounding
		/// as ViewAirPressure_521_MODBUS does.
		/// </summary>
		public bool ViewAirPressure_525_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = false; //scrittura - coil;
			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 525, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 525, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirPressure2.Text = Conversions.ToString(Conversions.ToInteger(Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer)))) + " Pa";
					functionReturnValue = true;
				}
				else
				{
					LabelAirPressure2.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirPressure2.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads both pressures over BACnet. While both cached numbers in
		/// ModuloGenerale.ArrayPressioneObjectNr are zero, it probes: the first pressure tries 460
		/// then 702, the second tries 462 then 699. Each caches the first candidate that does not
		/// return -999. The result is true if either label got a value. The first label uses one
		/// optional decimal; the second uses the default float text.
		/// </summary>
		public bool ViewPressione_BACNET()
		{
			bool functionReturnValue = false;

			uint[] MultiplyObj = new uint[3];
			uint ObjService = 0;
			float EffVal = default;
			bool ErrVar = true;

			functionReturnValue = false;
			if (((ModuloGenerale.ArrayPressioneObjectNr[0] == 0)) & ((ModuloGenerale.ArrayPressioneObjectNr[1] == 0)))
			{
				//Per la prepressione
				MultiplyObj[0] = 460;
				MultiplyObj[1] = 702;
				for (int x = 0; x <= 1; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
					if (!(EffVal == -999))
					{
						LabelAirPressure1.Text = Strings.Format(EffVal, "#0.#") + " Pa";
						ErrVar = false;
						functionReturnValue = true;
						ModuloGenerale.ArrayPressioneObjectNr[0] = checked((int)ObjService);
						break;
					}
				}
				if ((ErrVar))
				{
					LabelAirPressure1.Text = "Err.";
				}

				// ErrVar is reset so that the second search reports its own failure, whatever
				// happened in the first.
				ErrVar = true;
				//Per la postpressione
				MultiplyObj[0] = 462;
				MultiplyObj[1] = 699;

				for (int x = 0; x <= 1; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
					if (!(EffVal == -999))
					{
						LabelAirPressure2.Text = Conversions.ToString(EffVal) + " Pa";
						ErrVar = false;
						functionReturnValue = true;
						ModuloGenerale.ArrayPressioneObjectNr[1] = checked((int)ObjService);
						break;
					}
				}
				if ((ErrVar))
				{
					LabelAirPressure2.Text = "Err.";
				}
			}
			else
			{
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(checked((uint)ModuloGenerale.ArrayPressioneObjectNr[0])).Value;
				if (!(EffVal == -999))
				{
					LabelAirPressure1.Text = Strings.Format(EffVal, "#0.#") + " Pa";
					ErrVar = false;
					functionReturnValue = true;
				}
				if ((ErrVar))
				{
					LabelAirPressure1.Text = "Err.";
				}

				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(checked((uint)ModuloGenerale.ArrayPressioneObjectNr[1])).Value;
				if (!(EffVal == -999))
				{
					LabelAirPressure2.Text = Conversions.ToString(EffVal) + " Pa";
					ErrVar = false;
					functionReturnValue = true;
				}
				if ((ErrVar))
				{
					LabelAirPressure2.Text = "Err.";
				}
			}


			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads input registers 1009-1010 as the first air flow, shown in m3/h with one optional
		/// decimal. The boolean result feeds the mode decision in VerificaTipoFunzionamento.
		/// </summary>
		public bool ViewAirFlow_1009_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;
			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 1009, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 1009, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirFlow1.Text = Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " m3/h";
					functionReturnValue = true;
				}
				else
				{
					LabelAirFlow1.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirFlow1.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the second air flow from input registers 1011-1012 into LabelAirFlow2.
		/// </summary>
		public bool ViewAirFlow_1011_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;
			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 1011, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 1011, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirFlow2.Text = Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " m3/h";
					functionReturnValue = true;
				}
				else
				{
					LabelAirFlow2.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirFlow2.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Reads the two flows from objects 183 and 228 on every call, with no caching. The result
		/// is true when at least one answers: a good second read gives true, and a failed second
		/// read gives true only if the first worked. VerificaTipoFunzionamento treats true as flow
		/// mode.
		/// </summary>
		public bool ViewPortate_BACNET()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[3];
			uint ObjService = 0;
			float EffVal = default;
			bool ErrVar = true;


			MultiplyObj[0] = 183;
			MultiplyObj[1] = 228;

			functionReturnValue = false;
			ObjService = MultiplyObj[0];
			EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
			if (!(EffVal == -999))
			{
				LabelAirFlow1.Text = Strings.Format(EffVal, "#0.#") + " m3/h";
				ErrVar = false;
			}
			else
			{
				LabelAirFlow1.Text = "Err.";
				ErrVar = true;
			}
			ObjService = MultiplyObj[1];
			EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
			if (!(EffVal == -999))
			{
				LabelAirFlow2.Text = Strings.Format(EffVal, "#0.#") + " m3/h";
				functionReturnValue = true;
			}
			else
			{
				LabelAirFlow2.Text = "Err.";
				if ((ErrVar))
				{
					functionReturnValue = false;
				}
				else
				{
					functionReturnValue = true;
				}
			}

			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the efficiency from input registers 1021-1022. A zero shows text entry 58 instead
		/// of a number. The bar is set from the rounded value, so 85.4 gives the label "85.4 %" and
		/// the bar 85. With the bar's default range of 0 to 100, a value outside that range makes
		/// the setter throw, and the catch shows Err.
		/// </summary>
		public bool ViewEffic_1021_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;
			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 1021, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 1021, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					if ((ModuloGenerale.HextoFloatIEEE(Str_Viewer) == 0))
					{
						LabelEfficiency.Text = ModuloGenerale.ReadDBString(58);
					}
					else
					{
						LabelEfficiency.Text = Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " %";
					}
					ProgressBar1.Value = checked((int)System.Math.Round((double)Conversions.ToSingle(Conversion.Str(ModuloGenerale.HextoFloatIEEE(Str_Viewer)))));
					functionReturnValue = true;
				}
				else
				{
					LabelEfficiency.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelEfficiency.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the efficiency over BACnet from object 357. Unlike the Modbus reader, a zero
		/// leaves the bar unchanged and returns false. Other values are clamped to the bar's range
		/// before rounding, so 104.7 sets 100 while the label still shows "104.7 %". On -999 the
		/// bar is cleared.
		/// </summary>
		public bool ViewEffic_BACNET()
		{
			bool functionReturnValue = false;
			float EffVal = default;
			uint ObjService = 357;

			EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
			if (!(EffVal == -999))
			{
				if ((EffVal == 0))
				{
					LabelEfficiency.Text = ModuloGenerale.ReadDBString(58);
				}
				else
				{
					LabelEfficiency.Text = Strings.Format(EffVal, "#0.#") + " %";
					ProgressBar1.Value = checked((int)System.Math.Round(System.Math.Min(System.Math.Max(EffVal, (float)ProgressBar1.Minimum), (float)ProgressBar1.Maximum)));
					functionReturnValue = true;
				}
			}
			else
			{
				LabelEfficiency.Text = "Err.";
				ProgressBar1.Value = 0;
			}

			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the outside air temperature from input registers 501-502. It is shown under the
		/// "OutSide" caption with one optional decimal, so 21.37 appears as "21.4 °C".
		/// </summary>
		public bool ViewAirTempOutSide_501_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;

			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 501, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 501, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirTempOutSide_501.Text = "OutSide" + "\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " °C";
					functionReturnValue = true;
				}
				else
				{
					LabelAirTempOutSide_501.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirTempOutSide_501.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Finds the outside temperature object once: it tries 51, 129, 130 and 131 in order and
		/// caches the first that does not return -999 in ModuloGenerale.AirTempOutSideObjectNr.
		/// After that, only the cached object is read. The label shows Err. whenever the value used
		/// is -999. That includes a probe that found nothing, in which case the next call probes
		/// again.
		/// </summary>
		public bool ViewAirTempOutSide_BACNET()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[5];
			uint ObjService = 0;
			float EffVal = default;

			functionReturnValue = false;
			if ((ModuloGenerale.AirTempOutSideObjectNr == 0))
			{
				MultiplyObj[0] = 51;
				MultiplyObj[1] = 129;
				MultiplyObj[2] = 130;
				MultiplyObj[3] = 131;
				for (int x = 0; x <= 3; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						ModuloGenerale.AirTempOutSideObjectNr = checked((int)ObjService);
						break;
					}
				}
			}
			else
			{
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(checked((uint)ModuloGenerale.AirTempOutSideObjectNr)).Value;
			}


			if (!(EffVal == -999))
			{
				LabelAirTempOutSide_501.Text = "OutSide" + "\r\n" + Strings.Format(EffVal, "#0.#") + " °C";
				functionReturnValue = true;
			}
			else
			{
				LabelAirTempOutSide_501.Text = "Err.";
			}


			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the supply air temperature from input registers 505-506 and shows it under
		/// "Supply".
		/// </summary>
		public bool ViewAirTempSupply_505_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;

			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 505, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 505, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirTempSupply_505.Text = "Supply" + "\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " °C";
					functionReturnValue = true;
				}
				else
				{
					LabelAirTempSupply_505.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirTempSupply_505.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the supply temperature with the same probe-then-cache scheme as
		/// ViewAirTempOutSide_BACNET, over candidates 52, 134, 137 and 138, cached in
		/// AirTempSupplyObjectNr.
		/// </summary>
		public bool ViewAirTempSupply_BACNET()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[5];
			uint ObjService = 0;
			float EffVal = default;

			functionReturnValue = false;

			if ((ModuloGenerale.AirTempSupplyObjectNr == 0))
			{
				MultiplyObj[0] = 52;
				MultiplyObj[1] = 134;
				MultiplyObj[2] = 137;
				MultiplyObj[3] = 138;
				for (int x = 0; x <= 3; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						ModuloGenerale.AirTempSupplyObjectNr = checked((int)ObjService);
						break;
					}
				}
			}
			else
			{
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(checked((uint)ModuloGenerale.AirTempSupplyObjectNr)).Value;
			}


			if (!(EffVal == -999))
			{
				LabelAirTempSupply_505.Text = "Supply" + "\r\n" + Strings.Format(EffVal, "#0.#") + " °C";
				functionReturnValue = true;
			}
			else
			{
				LabelAirTempSupply_505.Text = "Err.";
			}

			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the extract air temperature from input registers 509-510.
		/// </summary>
		public bool ViewAirTempExtract_509_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true;

			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 509, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 509, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirTempExtract_509.Text = "Extract" + "\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " °C";
					functionReturnValue = true;
				}
				else
				{
					LabelAirTempExtract_509.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirTempExtract_509.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Reads the extract temperature by probing 53, 59, 139 and 140, cached in
		/// AirTempExtractObjectNr.
		/// </summary>
		public bool ViewAirTempExtract_BACNET()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[5];
			uint ObjService = 0;
			float EffVal = default;

			functionReturnValue = false;
			if ((ModuloGenerale.AirTempExtractObjectNr == 0))
			{
				MultiplyObj[0] = 53;
				MultiplyObj[1] = 59;
				MultiplyObj[2] = 139;
				MultiplyObj[3] = 140;
				for (int x = 0; x <= 3; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						ModuloGenerale.AirTempExtractObjectNr = checked((int)ObjService);
						break;
					}
				}
			}
			else
			{
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(checked((uint)ModuloGenerale.AirTempExtractObjectNr)).Value;
			}

			if (!(EffVal == -999))
			{
				LabelAirTempExtract_509.Text = "Extract" + "\r\n" + Strings.Format(EffVal, "#0.#") + " °C";
				functionReturnValue = true;
			}
			else
			{
				LabelAirTempExtract_509.Text = "Err.";
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the exhaust temperature from input registers 513-514. Its label shares a position
		/// with LabelAirTempAfter_541, which MonitorValue fills right after this one.
		/// </summary>
		public bool ViewAirTempExhaust_513_MODBUS()
		{
			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = false; //scrittura - coil;
			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 513, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 513, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirTempExhaust_513.Text = "Exhaust" + "\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " °C";
					functionReturnValue = true;
				}
				else
				{
					LabelAirTempExhaust_513.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirTempExhaust_513.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Reads the exhaust temperature over BACnet. It probes eight candidates in two groups of
		/// four (54, 60, 142, 143, then 56, 62, 147, 148) and caches the first answer in
		/// AirTempExaustObjectNr. Load resets that cache, so each load probes again.
		/// </summary>
		public bool ViewAirTempExaust_BACNET()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[9];
			uint ObjService = 0;
			float EffVal = default;

			functionReturnValue = false;
			// The after-temperature label overlays this one, so it is cleared and hidden first.
			// The BACnet path has no separate reading for it.
			LabelAirTempAfter_541.Text = "";
			LabelAirTempAfter_541.Visible = false;

			if ((ModuloGenerale.AirTempExaustObjectNr == 0))
			{
				MultiplyObj[0] = 54;
				MultiplyObj[1] = 60;
				MultiplyObj[2] = 142;
				MultiplyObj[3] = 143;
				MultiplyObj[4] = 56;
				MultiplyObj[5] = 62;
				MultiplyObj[6] = 147;
				MultiplyObj[7] = 148;
				for (int x = 0; x <= 7; x++)
				{
					ObjService = MultiplyObj[x];
					EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						ModuloGenerale.AirTempExaustObjectNr = checked((int)ObjService);
						break;
					}
				}
			}
			else
			{
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(checked((uint)ModuloGenerale.AirTempExaustObjectNr)).Value;
			}

			if (!(EffVal == -999))
			{
				LabelAirTempExhaust_513.Text = "Exhaust" + "\r\n" + Strings.Format(EffVal, "#0.#") + " °C";
				functionReturnValue = true;
			}
			else
			{
				LabelAirTempExhaust_513.Text = "Err.";
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads input registers 541-542 into LabelAirTempAfter_541, which sits on top of the
		/// exhaust label. The label is made visible before the read, so on Modbus it covers the 513
		/// reading. It also uses the "Exhaust" caption, and a failure shows Err. on the visible
		/// overlay.
		/// </summary>
		public bool ViewAirTempAfter_541_MODBUS()
		{
			LabelAirTempAfter_541.Visible = true;

			bool functionReturnValue = false;
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = false; //scrittura - coil;
			//lettura Fc04 -InputReg

			try
			{
				functionReturnValue = false;
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 541, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadInputRegTCPFC04.ReadInputRegistersTCP(1, 541, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelAirTempAfter_541.Text = "Exhaust" + "\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " °C";
					functionReturnValue = true;
				}
				else
				{
					LabelAirTempAfter_541.Text = "Err.";
					functionReturnValue = false;
				}
			}
			catch (Exception ex)
			{
				LabelAirTempAfter_541.Text = "Err.";
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads the preheater output from holding registers 3529-3530 and shows it as a
		/// percentage. The label is shown on success and hidden on any failure, so a unit without
		/// this register shows no preheater label.
		/// </summary>
		public void ViewResistancePercent_3529_MODBUS()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true; //scrittura - coil;

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 3529, 2, BitChoice, ref Str_Viewer))
						{
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 3529, 2, BitChoice, ref Str_Viewer))
						{
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelResistenza.Text = "Preheater" + "\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " %";
					LabelResistenza.Visible = true;
				}
				else
				{
					LabelResistenza.Text = "Err.";
					LabelResistenza.Visible = false;
				}
			}
			catch (Exception ex)
			{
				LabelResistenza.Text = "Err.";
				LabelResistenza.Visible = false;
			}
		}
		
		/// <summary>
		/// Reads the damper output from holding registers 3533-3534 and shows or hides it by the
		/// same rule as the preheater reading.
		/// </summary>
		public void ViewSerrandaPercent_3533_MODBUS()
		{
			string Str_Viewer;
			bool LeggiMB_OK = false;
			bool BitChoice = true; //scrittura - coil;
			//lettura FC03- HoldReg

			try
			{
				Str_Viewer = "";

				if (ModuloGenerale.PortaAperta)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						//RTU
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 3533, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
					else
					{
						if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 3533, 2, BitChoice, ref Str_Viewer))
						{
							//comunico il n° di server, l'indirizzo del DB , n° di elementi
							if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
							{
								LeggiMB_OK = false;
							}
							else
							{
								LeggiMB_OK = true;
							}
						}
					}
				}
				
				if (LeggiMB_OK)
				{
					if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
					{
						Str_Viewer = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					}
					else
					{
						Str_Viewer = ArrayValoriOutPut[9] + ArrayValoriOutPut[10] + ArrayValoriOutPut[11] + ArrayValoriOutPut[12];
					}

					LabelSerranda.Text = "Damper" + "\r\n" + Strings.Format(ModuloGenerale.HextoFloatIEEE(Str_Viewer), "#0.#") + " %";
					LabelSerranda.Visible = true;
				}
				else
				{
					LabelSerranda.Text = "Err.";
					LabelSerranda.Visible = false;
				}
			}
			catch (Exception ex)
			{
				LabelSerranda.Text = "Err.";
				LabelSerranda.Visible = false;
			}
		}
		
		/// <summary>
		/// Runs only when Load found a resistance and the connection is BACNETMODE. It reads output
		/// object 104, the same object CheckResistancePresent probed, and hides the label on -999.
		/// The method always returns false.
		/// </summary>
		public bool ViewResistancePercentBACNET()
		{
			bool functionReturnValue = false;

			if ((ModuloGenerale.SistemaWithResistance))
			{
				functionReturnValue = false;
				if ((ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE))
				{
					uint ObjService = 104;
					float EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						LabelResistenza.Text = "Preheater" + "\r\n" + Strings.Format(EffVal, "#0.#") + " %";
						LabelResistenza.Visible = true;
					}
					else
					{
						LabelResistenza.Text = "Err";
						LabelResistenza.Visible = false;
					}
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Reads damper output object 132 until the first -999. That failure hides the label and
		/// sets ModuloGenerale.DisabilitaReadSerrandaPercent, after which this method reads nothing
		/// more. The method always returns false.
		/// </summary>
		public bool ViewSerrandaPercentBACNET()
		{
			bool functionReturnValue = false;

			if (!(ModuloGenerale.DisabilitaReadSerrandaPercent))
			{
				if ((ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE))
				{
					uint ObjService = 132;
					float EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(ObjService).Value;
					if (!(EffVal == -999))
					{
						LabelSerranda.Text = "Damper" + "\r\n" + Strings.Format(EffVal, "#0.#") + " %";
						LabelSerranda.Visible = true;
					}
					else
					{
						LabelSerranda.Text = "Err";
						LabelSerranda.Visible = false;
						ModuloGenerale.DisabilitaReadSerrandaPercent = true;
					}
				}
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Decides whether a preheater is present. Under Modbus it is true when holding registers
		/// 3529-3530 were read and parsed, and false on a closed port or a failed read. Under
		/// BACnet it probes object 104 and shows or hides LabelResistenza; on -999 it also sets
		/// ModuloGenerale.DisabilitaReadResistancePercent. An exception returns false and sets the
		/// same flag.
		/// </summary>
		public bool CheckResistancePresent()
		{
			bool functionReturnValue = false;
			
			try
			{
				if (!((ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE)))
				{
					string Str_Viewer;
					bool LeggiMB_OK = false;
					bool BitChoice = true; //scrittura - coil;

					Str_Viewer = "";

					if (ModuloGenerale.PortaAperta)
					{
						if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
						{
							//RTU
							if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 3529, 2, BitChoice, ref Str_Viewer))
							{
								//comunico il n° di server, l'indirizzo del DB , n° di elementi
								if (!(ModuloGenerale.TraduciStringaRicevuta(1, Str_Viewer, ref ArrayValoriOutPut)))
								{
									LeggiMB_OK = false;
								}
								else
								{
									LeggiMB_OK = true;
								}
							}
						}
						else
						{
							if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingRegTCP.ReadHoldingRegistersTCP(1, 3529, 2, BitChoice, ref Str_Viewer))
							{
								//comunico il n° di server, l'indirizzo del DB , n° di elementi
								if (!(ModuloGenerale.TraduciStringaRicevutaTCP(1, Str_Viewer, ref ArrayValoriOutPut)))
								{
									LeggiMB_OK = false;
								}
								else
								{
									LeggiMB_OK = true;
								}
							}
						}
					}

					if (LeggiMB_OK)
					{
						functionReturnValue = true;
					}

				}
				else
				{
					functionReturnValue = false;

					uint ObjService = 104;
					float EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(ObjService).Value;
					if (EffVal == -999)
					{
						functionReturnValue = false;
						ModuloGenerale.DisabilitaReadResistancePercent = true;
						LabelResistenza.Visible = false;
					}
					else
					{
						LabelResistenza.Visible = true;
						functionReturnValue = true;
					}

				}

			}
			catch (Exception ex)
			{
				functionReturnValue = false;
				ModuloGenerale.DisabilitaReadResistancePercent = true;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Works out how the unit regulates air and shows the matching caption (text entry 48, 49
		/// or 50) and label pair. Modbus decides again on every call: both flows read and neither
		/// pressure read means flow mode, otherwise both pressures read means pressure mode. Any
		/// other mix returns without changing anything. BACnet decides once, while
		/// TipoFunzionamento is 0, and afterwards only refreshes the stored mode's readings.
		/// </summary>
		public void VerificaTipoFunzionamento()
		{
			if ((ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP) | (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE))
			{
				// The non-short-circuit & makes both flow reads run, so both labels refresh even
				// when the first read fails. The pressure checks below likewise always read both
				// registers.
				if ((ViewAirFlow_1009_MODBUS()) & (ViewAirFlow_1011_MODBUS()))
				{
					//Tipo Funzionamento ad Aria Costante
					if ((!(ViewAirPressure_521_MODBUS()) & !(ViewAirPressure_525_MODBUS())))
					{
						ModuloGenerale.TipoFunzionamento = ModuloGenerale.PORTATA;
						LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(48);
						LabelAirPressure1.Visible = false;
						LabelAirPressure2.Visible = false;
						LabelAirFlow1.Visible = true;
						LabelAirFlow2.Visible = true;
						return;
					}
				} //Vedo Pressioni
				else if ((ViewAirPressure_521_MODBUS()) & (ViewAirPressure_525_MODBUS()))
				{
					ModuloGenerale.TipoFunzionamento = ModuloGenerale.PRESSIONE;
					LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(49);
					LabelAirFlow1.Visible = false;
					LabelAirFlow2.Visible = false;
					LabelAirPressure1.Visible = true;
					LabelAirPressure2.Visible = true;
					return;
				}
			}
			else
			{
				// Load sets TipoFunzionamento to 0, so detection tries flows first, then
				// pressures, then falls back to speed mode on the first poll after each load.
				if ((ModuloGenerale.TipoFunzionamento == 0))
				{
					if ((ViewPortate_BACNET()))
					{
						ModuloGenerale.TipoFunzionamento = ModuloGenerale.PORTATA;
						LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(48);
						LabelAirPressure1.Visible = false;
						LabelAirPressure2.Visible = false;
						LabelAirFlow1.Visible = true;
						LabelAirFlow2.Visible = true;
						return;
					}
					else if ((ViewPressione_BACNET()))
					{
						ModuloGenerale.TipoFunzionamento = ModuloGenerale.PRESSIONE;
						LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(49);
						LabelAirFlow1.Visible = false;
						LabelAirFlow2.Visible = false;
						LabelAirPressure1.Visible = true;
						LabelAirPressure2.Visible = true;
						return;
					}
					else
					{
						// Speed mode hides both the flow and the pressure labels; nothing further
						// is read for it.
						ModuloGenerale.TipoFunzionamento = ModuloGenerale.VELOCITA;
						LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(50);
						LabelAirFlow1.Visible = false;
						LabelAirFlow2.Visible = false;
						LabelAirPressure1.Visible = false;
						LabelAirPressure2.Visible = false;
						return;
					}
				}
				// The cases reuse the text entries of the detection branches above: 1 with 48 and
				// the flows, 2 with 49 and the pressures, 3 with 50. The label visibility set
				// during detection is kept.
				switch (ModuloGenerale.TipoFunzionamento)
				{
					case 1:
						LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(48);
						ViewPortate_BACNET();

						break;
					case 2:
						LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(49);
						ViewPressione_BACNET();
						break;
					case 3:
						LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(50);
						break;
				}
			}
		}
		
		/// <summary>
		/// Under BACnet, the orientation counts as SX when output object 112 answers, that is, does
		/// not return -999. Under any other connection it is always SX.
		/// </summary>
		public bool CheckSystemTypeLeft()
		{
			bool functionReturnValue = false;

			if ((ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE))
			{
				uint ObjService = 112;
				float EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_OUTPUT(ObjService).Value;
				if (EffVal == -999)
				{
					functionReturnValue = false;
				}
				else
				{
					functionReturnValue = true;
				}
			}
			else
			{
				functionReturnValue = true;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Under BACnet, CO2 is present when input object 67 answers. Any other connection reports
		/// it present without reading, though only the BACnet reader shows the value.
		/// </summary>
		public bool CheckCO2Option()
		{
			bool functionReturnValue = false;

			if ((ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE))
			{
				uint ObjService = 67;
				float EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
				if (EffVal == -999)
				{
					functionReturnValue = false;
				}
				else
				{
					functionReturnValue = true;
				}
			}
			else
			{
				functionReturnValue = true;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Same rule for humidity, using input object 72.
		/// </summary>
		public bool CheckUmidityOption()
		{
			bool functionReturnValue = false;

			if ((ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE))
			{
				uint ObjService = 72;
				float EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL_INPUT(ObjService).Value;
				if (EffVal == -999)
				{
					functionReturnValue = false;
				}
				else
				{
					functionReturnValue = true;
				}
			}
			else
			{
				functionReturnValue = true;
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Tries objects 475, 476 and 477 in order. The first that does not return -999 is stored
		/// in ObjectFncPost010 and the result is true. If none answers, the result is false and the
		/// field is left unchanged. The reads go through the BACnet API whatever the connection
		/// type.
		/// </summary>
		public bool CheckPost010Option()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[4];
			uint ObjService;
			float EffVal = default;


			functionReturnValue = false;
			MultiplyObj[0] = 475;
			MultiplyObj[1] = 476;
			MultiplyObj[2] = 477;
			for (int x = 0; x <= 2; x++)
			{
				ObjService = MultiplyObj[x];
				EffVal = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(ObjService).Value;
				if (!(EffVal == -999))
				{
					ObjectFncPost010 = ObjService;
					functionReturnValue = true;
					break;
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Tries boolean output objects 56, 57 and 58 and stops at the first whose out flag is
		/// false, storing it in ObjectFncPostOnOFF with a true result. When all three report the
		/// flag set, the method returns the present value of the last read.
		/// </summary>
		public bool CheckPostOnOffOption()
		{
			bool functionReturnValue = false;
			uint[] MultiplyObj = new uint[4];
			uint ObjService;
			bool tmpBOOL;
			MultiplyObj[0] = 56;
			MultiplyObj[1] = 57;
			MultiplyObj[2] = 58;
			for (int x = 0; x <= 2; x++)
			{
				ObjService = MultiplyObj[x];
				functionReturnValue = (bool)ModuloGenerale.apiExampleCalls.ReadPresentValue_BVALOUT(ObjService, out tmpBOOL).Value;
				if (!(tmpBOOL))
				{
					ObjectFncPostOnOFF = ObjService;
					functionReturnValue = true;
					break;
				}
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Keeps AllarmeIncorso true while either alarm label is visible. Showing this label sets
		/// it; hiding it clears it only when LabelAlarmB is hidden too.
		/// </summary>
		private void LabelAlarmA_VisibleChanged(object sender, System.EventArgs e)
		{
			if ((LabelAlarmA.Visible))
			{
				ModuloGenerale.AllarmeIncorso = true;
			}
			else
			{
				if (!(LabelAlarmB.Visible))
				{
					ModuloGenerale.AllarmeIncorso = false;
				}
			}
		}
		
		/// <summary>
		/// Mirror of LabelAlarmA_VisibleChanged for the second alarm label.
		/// </summary>
		private void LabelAlarmB_VisibleChanged(object sender, System.EventArgs e)
		{
			if ((LabelAlarmB.Visible))
			{
				ModuloGenerale.AllarmeIncorso = true;
			}
			else
			{
				if (!(LabelAlarmA.Visible))
				{
					ModuloGenerale.AllarmeIncorso = false;
				}
			}
		}
		
		/// <summary>
		/// While an alarm is active, each 800 ms tick flips the warning picture, so it is on for
		/// 0.8 s and off for 0.8 s. With no alarm, it forces the picture hidden.
		/// </summary>
		private void TimerAlarmFlashing_Tick(object sender, System.EventArgs e)
		{
			if ((ModuloGenerale.AllarmeIncorso))
			{
				PictureBoxWarning.Visible = !PictureBoxWarning.Visible;
			}
			else
			{
				PictureBoxWarning.Visible = false;
			}
		}

		/// <summary>
		/// Steps ModuloGenerale.CounterPage through 1 to 8, wrapping back to 1 after 8. Each page
		/// applies a combination of orientation, resistance and post-treatment to the diagram and
		/// the label layout. Cases 1 to 4 are SX and 5 to 8 are DX, and within each group
		/// resistance and post-treatment count up like two bits. For example, page 6 is DX with no
		/// resistance and with post-treatment.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			ModuloGenerale.CounterPage = checked(ModuloGenerale.CounterPage + 1);

			if (ModuloGenerale.CounterPage == 9)
			{
				ModuloGenerale.CounterPage = 1;
			}

			// These local flags shadow the ModuloGenerale ones, so the preview leaves the probed
			// configuration untouched.
			bool SistemaSX = default, SistemaWithResistance = default, SistemawithPostTrattamento = default;

			switch(ModuloGenerale.CounterPage)
			{
				case 1:
				{
					SistemaSX = true;
					SistemaWithResistance = false;
					SistemawithPostTrattamento = false;
					break;
				}
				case 2:
				{
					SistemaSX = true;
					SistemaWithResistance = false;
					SistemawithPostTrattamento = true;
					break;
				}
				case 3:
				{
					SistemaSX = true;
					SistemaWithResistance = true;
					SistemawithPostTrattamento = false;
					break;
				}
				case 4:
				{
					SistemaSX = true;
					SistemaWithResistance = true;
					SistemawithPostTrattamento = true;
					break;
				}
				case 5:
				{
					SistemaSX = false;
					SistemaWithResistance = false;
					SistemawithPostTrattamento = false;
					break;
				}
				case 6:
				{
					SistemaSX = false;
					SistemaWithResistance = false;
					SistemawithPostTrattamento = true;
					break;
				}
				case 7:
				{
					SistemaSX = false;
					SistemaWithResistance = true;
					SistemawithPostTrattamento = false;
					break;
				}
				case 8:
				{
					SistemaSX = false;
					SistemaWithResistance = true;
					SistemawithPostTrattamento = true;
					break;
				}
			}

			// Same image and post-treatment rules as in FormMonitor_Load.
			if ((SistemaSX))
			{
				if ((SistemaWithResistance))
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.WithResistSX;
					
					if ((SistemawithPostTrattamento))
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}
				else
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.NoResSX___Copia;
					
					if ((SistemawithPostTrattamento))
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}

			}
			else
			{
				if ((SistemaWithResistance))
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.WithResistDX;
					
					if ((SistemawithPostTrattamento))
					{
						PictureBoxPostDX.Visible = false;
						PictureBoxPostSX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}
				else
				{
					PictureBox1.BackgroundImage = TelvoNix.My.Resources.Resource.NoResistDX;
					
					if ((SistemawithPostTrattamento))
					{
						PictureBoxPostDX.Visible = false;
						PictureBoxPostSX.Visible = true;
					}
					else
					{
						PictureBoxPostSX.Visible = false;
						PictureBoxPostDX.Visible = false;
					}
				}
			}
			
			// Same two position tables as in FormMonitor_Load, so the preview lines up with a real
			// load.
			if ((SistemaSX))
			{
				LabelAirTempOutSide_501.Location = new System.Drawing.Point(369, 356);
				LabelAirTempExtract_509.Location = new System.Drawing.Point(842, 356);
				LabelAirTempExhaust_513.Location = new System.Drawing.Point(402, 538);
				LabelAirTempAfter_541.Location = new System.Drawing.Point(402, 538);
				LabelAirTempSupply_505.Location = new System.Drawing.Point(814, 538);
				LabelFanSpeed2.Location = new System.Drawing.Point(439, 669);
				LabelFanSpeed1.Location = new System.Drawing.Point(730, 669);
				LabelAirPressure2.Location = new System.Drawing.Point(439, 722);
				LabelAirPressure1.Location = new System.Drawing.Point(730, 722);
				LabelAirFlow2.Location = new System.Drawing.Point(439, 722);
				LabelAirFlow1.Location = new System.Drawing.Point(730, 722);
				LabelHumidity.Location = new System.Drawing.Point(988, 378);
				LabelCO2.Location = new System.Drawing.Point(988, 440);
				LabelPost010.Location = new System.Drawing.Point(1051, 559);
				LabelPostONOFF.Location = new System.Drawing.Point(1051, 621);
				LabelResistenza.Location = new System.Drawing.Point(535, 448);
			}
			else
			{
				LabelAirTempOutSide_501.Location = new System.Drawing.Point(842, 356);
				LabelAirTempExtract_509.Location = new System.Drawing.Point(369, 356);
				LabelAirTempExhaust_513.Location = new System.Drawing.Point(814, 538);
				LabelAirTempAfter_541.Location = new System.Drawing.Point(814, 538);
				LabelAirTempSupply_505.Location = new System.Drawing.Point(402, 538);
				LabelFanSpeed2.Location = new System.Drawing.Point(730, 669);
				LabelFanSpeed1.Location = new System.Drawing.Point(439, 669);
				LabelAirPressure2.Location = new System.Drawing.Point(730, 722);
				LabelAirPressure1.Location = new System.Drawing.Point(439, 722);
				LabelAirFlow2.Location = new System.Drawing.Point(730, 722);
				LabelAirFlow1.Location = new System.Drawing.Point(439, 722);
				LabelHumidity.Location = new System.Drawing.Point(221, 378);
				LabelCO2.Location = new System.Drawing.Point(221, 440);
				LabelPost010.Location = new System.Drawing.Point(132, 559);
				LabelPostONOFF.Location = new System.Drawing.Point(146, 621);
				LabelResistenza.Location = new System.Drawing.Point(715,  448);
			}
		}
	}
}
