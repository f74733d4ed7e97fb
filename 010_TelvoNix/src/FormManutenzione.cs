/*
 * Shows a maintenance window with two tabs: one lists the device's active alarm codes and their
 * descriptions, the other shows filter running hours and pressure readings and offers filter-reset
 * and sensor-calibration commands. MonitorAlarm is the polling entry point: it picks Modbus
 * register reads through FormMain's reader objects for serial or TCP/IP links, and BACnet
 * present-value reads through ModuloGenerale.apiExampleCalls for any other connection type. Read
 * results land in the labels built by InitializeComponent, and the alarm labels' VisibleChanged
 * handlers keep each description label shown or hidden together with its code label. Button clicks
 * use the same connection-type split to send write commands, and the Load handler fills the
 * captions from ReadDBString and sets ModuloGenerale.PassLevel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TelvoNix.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
	/// <summary>
	/// Borderless, top-most form; every control field sits behind a property whose setter can
	/// attach event handlers.
	/// </summary>
	[DesignerGenerated]
	public class FormManutenzione : Form
	{
		/// <summary>
		/// Designer container released in Dispose; it stays null unless components are added to it.
		/// </summary>
		private IContainer components;

		[AccessedThroughProperty("TabControl1")]
		private TabControl _TabControl1;

		[AccessedThroughProperty("TabPage1")]
		private TabPage _TabPage1;

		[AccessedThroughProperty("TabPage2")]
		private TabPage _TabPage2;

		[AccessedThroughProperty("ButtonResetAlarm")]
		private Button _ButtonResetAlarm;

		[AccessedThroughProperty("LabelDescrAlarmB")]
		private Label _LabelDescrAlarmB;

		[AccessedThroughProperty("LabelDescrAlarmA")]
		private Label _LabelDescrAlarmA;

		[AccessedThroughProperty("LabelAlarmB")]
		private Label _LabelAlarmB;

		[AccessedThroughProperty("LabelAlarmA")]
		private Label _LabelAlarmA;

		[AccessedThroughProperty("LabelPressione2")]
		private Label _LabelPressione2;

		[AccessedThroughProperty("Label5")]
		private Label _Label5;

		[AccessedThroughProperty("LabelPressione1")]
		private Label _LabelPressione1;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("ButtonResetFiltri")]
		private Button _ButtonResetFiltri;

		[AccessedThroughProperty("ButtonCalibrazione")]
		private Button _ButtonCalibrazione;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("PictureBox2")]
		private PictureBox _PictureBox2;

		[AccessedThroughProperty("LabelVitaFiltri")]
		private Label _LabelVitaFiltri;

		[AccessedThroughProperty("Labelx")]
		private Label _Labelx;

		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;

		[AccessedThroughProperty("ButtonReadPressure")]
		private Button _ButtonReadPressure;

		/// <summary>
		/// Shared buffer filled by ModuloGenerale.TraduciStringaRicevuta on each Modbus read; the
		/// alarm and filter methods reuse it, so its contents belong to whichever read ran last.
		/// </summary>
		public string[] ArrayValoriOutPut;

		/// <summary>
		/// Releases the designer container only on an explicit dispose, and calls the base class in
		/// finally so the form's own handle is freed even if that release throws.
		/// </summary>
		[DebuggerNonUserCode]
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

		/// <summary>
		/// Builds and lays out the controls with layout suspended until every property is set. The
		/// alarm code and description labels start hidden, and most captions set here are replaced
		/// by ReadDBString text in FormManutenzione_Load.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManutenzione));
			TabControl1 = new System.Windows.Forms.TabControl();
			TabPage1 = new System.Windows.Forms.TabPage();
			ButtonResetAlarm = new System.Windows.Forms.Button();
			LabelDescrAlarmB = new System.Windows.Forms.Label();
			LabelDescrAlarmA = new System.Windows.Forms.Label();
			LabelAlarmB = new System.Windows.Forms.Label();
			LabelAlarmA = new System.Windows.Forms.Label();
			TabPage2 = new System.Windows.Forms.TabPage();
			ButtonReadPressure = new System.Windows.Forms.Button();
			LabelPressione2 = new System.Windows.Forms.Label();
			Label5 = new System.Windows.Forms.Label();
			LabelPressione1 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			ButtonResetFiltri = new System.Windows.Forms.Button();
			ButtonCalibrazione = new System.Windows.Forms.Button();
			Label1 = new System.Windows.Forms.Label();
			PictureBox2 = new System.Windows.Forms.PictureBox();
			LabelVitaFiltri = new System.Windows.Forms.Label();
			Labelx = new System.Windows.Forms.Label();
			PictureBox1 = new System.Windows.Forms.PictureBox();
			TabControl1.SuspendLayout();
			TabPage1.SuspendLayout();
			TabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			SuspendLayout();
			TabControl1.Controls.Add(TabPage1);
			TabControl1.Controls.Add(TabPage2);
			TabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TabControl1.Location = new System.Drawing.Point(116, 67);
			TabControl1.Name = "TabControl1";
			TabControl1.SelectedIndex = 0;
			TabControl1.Size = new System.Drawing.Size(1100, 684);
			TabControl1.TabIndex = 0;
			TabPage1.Controls.Add(ButtonResetAlarm);
			TabPage1.Controls.Add(LabelDescrAlarmB);
			TabPage1.Controls.Add(LabelDescrAlarmA);
			TabPage1.Controls.Add(LabelAlarmB);
			TabPage1.Controls.Add(LabelAlarmA);
			TabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TabPage1.Location = new System.Drawing.Point(4, 29);
			TabPage1.Name = "TabPage1";
			TabPage1.Padding = new System.Windows.Forms.Padding(3);
			TabPage1.Size = new System.Drawing.Size(1092, 651);
			TabPage1.TabIndex = 0;
			TabPage1.Text = "Allarmi";
			TabPage1.UseVisualStyleBackColor = true;
			ButtonResetAlarm.BackColor = System.Drawing.Color.Orange;
			ButtonResetAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
			ButtonResetAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ButtonResetAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			ButtonResetAlarm.Location = new System.Drawing.Point(776, 565);
			ButtonResetAlarm.Name = "ButtonResetAlarm";
			ButtonResetAlarm.Size = new System.Drawing.Size(214, 66);
			ButtonResetAlarm.TabIndex = 63;
			ButtonResetAlarm.Text = "Reset Allarmi";
			ButtonResetAlarm.UseVisualStyleBackColor = false;
			LabelDescrAlarmB.BackColor = System.Drawing.Color.Yellow;
			LabelDescrAlarmB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			LabelDescrAlarmB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LabelDescrAlarmB.Location = new System.Drawing.Point(114, 313);
			LabelDescrAlarmB.Name = "LabelDescrAlarmB";
			LabelDescrAlarmB.Size = new System.Drawing.Size(876, 169);
			LabelDescrAlarmB.TabIndex = 62;
			LabelDescrAlarmB.Visible = false;
			LabelDescrAlarmA.BackColor = System.Drawing.Color.Red;
			LabelDescrAlarmA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			LabelDescrAlarmA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LabelDescrAlarmA.ForeColor = System.Drawing.Color.White;
			LabelDescrAlarmA.Location = new System.Drawing.Point(112, 76);
			LabelDescrAlarmA.Name = "LabelDescrAlarmA";
			LabelDescrAlarmA.Size = new System.Drawing.Size(878, 169);
			LabelDescrAlarmA.TabIndex = 61;
			LabelDescrAlarmA.Visible = false;
			LabelAlarmB.AutoSize = true;
			LabelAlarmB.BackColor = System.Drawing.Color.Yellow;
			LabelAlarmB.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75f, System.Drawing.FontStyle.Bold);
			LabelAlarmB.ForeColor = System.Drawing.Color.Black;
			LabelAlarmB.Location = new System.Drawing.Point(109, 279);
			LabelAlarmB.Name = "LabelAlarmB";
			LabelAlarmB.Size = new System.Drawing.Size(142, 26);
			LabelAlarmB.TabIndex = 60;
			LabelAlarmB.Text = "LabelAlarmB";
			LabelAlarmB.Visible = false;
			LabelAlarmA.AutoSize = true;
			LabelAlarmA.BackColor = System.Drawing.Color.Red;
			LabelAlarmA.Font = new System.Drawing.Font("Microsoft JhengHei UI", 15.75f, System.Drawing.FontStyle.Bold);
			LabelAlarmA.ForeColor = System.Drawing.Color.White;
			LabelAlarmA.Location = new System.Drawing.Point(109, 43);
			LabelAlarmA.Name = "LabelAlarmA";
			LabelAlarmA.Size = new System.Drawing.Size(143, 26);
			LabelAlarmA.TabIndex = 59;
			LabelAlarmA.Text = "LabelAlarmA";
			LabelAlarmA.Visible = false;
			TabPage2.Controls.Add(ButtonReadPressure);
			TabPage2.Controls.Add(LabelPressione2);
			TabPage2.Controls.Add(Label5);
			TabPage2.Controls.Add(LabelPressione1);
			TabPage2.Controls.Add(Label3);
			TabPage2.Controls.Add(ButtonResetFiltri);
			TabPage2.Controls.Add(ButtonCalibrazione);
			TabPage2.Controls.Add(Label1);
			TabPage2.Controls.Add(PictureBox2);
			TabPage2.Controls.Add(LabelVitaFiltri);
			TabPage2.Controls.Add(Labelx);
			TabPage2.Controls.Add(PictureBox1);
			TabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TabPage2.Location = new System.Drawing.Point(4, 29);
			TabPage2.Name = "TabPage2";
			TabPage2.Padding = new System.Windows.Forms.Padding(3);
			TabPage2.Size = new System.Drawing.Size(1092, 651);
			TabPage2.TabIndex = 1;
			TabPage2.Text = "Stato Filtri e sensore DP";
			TabPage2.UseVisualStyleBackColor = true;
			ButtonReadPressure.Cursor = System.Windows.Forms.Cursors.Hand;
			ButtonReadPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			ButtonReadPressure.Image = global::TelvoNix.My.Resources.Resource.refresh40;
			ButtonReadPressure.Location = new System.Drawing.Point(941, 391);
			ButtonReadPressure.Name = "ButtonReadPressure";
			ButtonReadPressure.Size = new System.Drawing.Size(106, 53);
			ButtonReadPressure.TabIndex = 70;
			ButtonReadPressure.Text = "Leggi";
			ButtonReadPressure.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			ButtonReadPressure.UseVisualStyleBackColor = true;
			LabelPressione2.AutoSize = true;
			LabelPressione2.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LabelPressione2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			LabelPressione2.Location = new System.Drawing.Point(788, 424);
			LabelPressione2.Name = "LabelPressione2";
			LabelPressione2.Size = new System.Drawing.Size(59, 20);
			LabelPressione2.TabIndex = 69;
			LabelPressione2.Text = "Label4";
			LabelPressione2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			Label5.AutoSize = true;
			Label5.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Label5.Location = new System.Drawing.Point(681, 424);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(109, 20);
			Label5.TabIndex = 68;
			Label5.Text = "Pressione 2 : ";
			Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			LabelPressione1.AutoSize = true;
			LabelPressione1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LabelPressione1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			LabelPressione1.Location = new System.Drawing.Point(788, 391);
			LabelPressione1.Name = "LabelPressione1";
			LabelPressione1.Size = new System.Drawing.Size(59, 20);
			LabelPressione1.TabIndex = 67;
			LabelPressione1.Text = "Label2";
			LabelPressione1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			Label3.AutoSize = true;
			Label3.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Label3.Location = new System.Drawing.Point(681, 391);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(109, 20);
			Label3.TabIndex = 66;
			Label3.Text = "Pressione 1 : ";
			Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			ButtonResetFiltri.BackColor = System.Drawing.Color.Orange;
			ButtonResetFiltri.Cursor = System.Windows.Forms.Cursors.Hand;
			ButtonResetFiltri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ButtonResetFiltri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			ButtonResetFiltri.Location = new System.Drawing.Point(169, 460);
			ButtonResetFiltri.Name = "ButtonResetFiltri";
			ButtonResetFiltri.Size = new System.Drawing.Size(214, 46);
			ButtonResetFiltri.TabIndex = 65;
			ButtonResetFiltri.Text = "Resetta contatore filtro";
			ButtonResetFiltri.UseVisualStyleBackColor = false;
			ButtonCalibrazione.BackColor = System.Drawing.Color.Orange;
			ButtonCalibrazione.Cursor = System.Windows.Forms.Cursors.Hand;
			ButtonCalibrazione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ButtonCalibrazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			ButtonCalibrazione.Location = new System.Drawing.Point(669, 460);
			ButtonCalibrazione.Name = "ButtonCalibrazione";
			ButtonCalibrazione.Size = new System.Drawing.Size(214, 46);
			ButtonCalibrazione.TabIndex = 64;
			ButtonCalibrazione.Text = "Calibrazione sensore pressione";
			ButtonCalibrazione.UseVisualStyleBackColor = false;
			Label1.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Label1.Location = new System.Drawing.Point(605, 514);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(378, 114);
			Label1.TabIndex = 63;
			Label1.Text = resources.GetString("Label1.Text");
			Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			PictureBox2.BackgroundImage = global::TelvoNix.My.Resources.Resource.QBM97;
			PictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			PictureBox2.Location = new System.Drawing.Point(621, 77);
			PictureBox2.Name = "PictureBox2";
			PictureBox2.Size = new System.Drawing.Size(301, 302);
			PictureBox2.TabIndex = 62;
			PictureBox2.TabStop = false;
			LabelVitaFiltri.AutoSize = true;
			LabelVitaFiltri.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LabelVitaFiltri.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			LabelVitaFiltri.Location = new System.Drawing.Point(262, 391);
			LabelVitaFiltri.Name = "LabelVitaFiltri";
			LabelVitaFiltri.Size = new System.Drawing.Size(112, 20);
			LabelVitaFiltri.TabIndex = 61;
			LabelVitaFiltri.Text = "LabelVitaFiltri";
			LabelVitaFiltri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			Labelx.AutoSize = true;
			Labelx.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Labelx.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Labelx.Location = new System.Drawing.Point(182, 391);
			Labelx.Name = "Labelx";
			Labelx.Size = new System.Drawing.Size(85, 20);
			Labelx.TabIndex = 60;
			Labelx.Text = "Vita filtri : ";
			Labelx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			PictureBox1.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBox1.BackgroundImage");
			PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			PictureBox1.Location = new System.Drawing.Point(132, 77);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new System.Drawing.Size(301, 302);
			PictureBox1.TabIndex = 59;
			PictureBox1.TabStop = false;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(1247, 764);
			ControlBox = false;
			base.Controls.Add(TabControl1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormManutenzione";
			ShowIcon = false;
			ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "FormManutenzione";
			TopMost = true;
			TabControl1.ResumeLayout(false);
			TabPage1.ResumeLayout(false);
			TabPage1.PerformLayout();
			TabPage2.ResumeLayout(false);
			TabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			ResumeLayout(false);
		}

		internal virtual TabControl TabControl1
		{
			get
			{
				return _TabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabControl1 = value;
			}
		}

		internal virtual TabPage TabPage1
		{
			get
			{
				return _TabPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage1 = value;
			}
		}

		internal virtual TabPage TabPage2
		{
			get
			{
				return _TabPage2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage2 = value;
			}
		}

		/// <summary>
		/// Setter pattern shared by every event-bearing control: detach ButtonResetAlarm_Click from
		/// the old button before storing the new one, then attach it, so replacing the control
		/// never leaves the handler wired twice or on a stale button.
		/// </summary>
		internal virtual Button ButtonResetAlarm
		{
			get
			{
				return _ButtonResetAlarm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonResetAlarm_Click;
				Button buttonResetAlarm = _ButtonResetAlarm;
				if (buttonResetAlarm != null)
				{
					buttonResetAlarm.Click -= value2;
				}
				_ButtonResetAlarm = value;
				buttonResetAlarm = _ButtonResetAlarm;
				if (buttonResetAlarm != null)
				{
					buttonResetAlarm.Click += value2;
				}
			}
		}

		internal virtual Label LabelDescrAlarmB
		{
			get
			{
				return _LabelDescrAlarmB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelDescrAlarmB = value;
			}
		}

		internal virtual Label LabelDescrAlarmA
		{
			get
			{
				return _LabelDescrAlarmA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelDescrAlarmA = value;
			}
		}

		/// <summary>
		/// Assigning this label also moves the VisibleChanged subscription that keeps
		/// LabelDescrAlarmB in step with it.
		/// </summary>
		internal virtual Label LabelAlarmB
		{
			get
			{
				return _LabelAlarmB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = LabelAlarmB_VisibleChanged;
				Label labelAlarmB = _LabelAlarmB;
				if (labelAlarmB != null)
				{
					labelAlarmB.VisibleChanged -= value2;
				}
				_LabelAlarmB = value;
				labelAlarmB = _LabelAlarmB;
				if (labelAlarmB != null)
				{
					labelAlarmB.VisibleChanged += value2;
				}
			}
		}

		internal virtual Label LabelAlarmA
		{
			get
			{
				return _LabelAlarmA;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = LabelAlarmA_VisibleChanged;
				Label labelAlarmA = _LabelAlarmA;
				if (labelAlarmA != null)
				{
					labelAlarmA.VisibleChanged -= value2;
				}
				_LabelAlarmA = value;
				labelAlarmA = _LabelAlarmA;
				if (labelAlarmA != null)
				{
					labelAlarmA.VisibleChanged += value2;
				}
			}
		}

		internal virtual Label LabelPressione2
		{
			get
			{
				return _LabelPressione2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelPressione2 = value;
			}
		}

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

		internal virtual Label LabelPressione1
		{
			get
			{
				return _LabelPressione1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LabelPressione1 = value;
			}
		}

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

		internal virtual Button ButtonResetFiltri
		{
			get
			{
				return _ButtonResetFiltri;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonResetFiltri_Click;
				Button buttonResetFiltri = _ButtonResetFiltri;
				if (buttonResetFiltri != null)
				{
					buttonResetFiltri.Click -= value2;
				}
				_ButtonResetFiltri = value;
				buttonResetFiltri = _ButtonResetFiltri;
				if (buttonResetFiltri != null)
				{
					buttonResetFiltri.Click += value2;
				}
			}
		}

		internal virtual Button ButtonCalibrazione
		{
			get
			{
				return _ButtonCalibrazione;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonCalibrazione_Click;
				Button buttonCalibrazione = _ButtonCalibrazione;
				if (buttonCalibrazione != null)
				{
					buttonCalibrazione.Click -= value2;
				}
				_ButtonCalibrazione = value;
				buttonCalibrazione = _ButtonCalibrazione;
				if (buttonCalibrazione != null)
				{
					buttonCalibrazione.Click += value2;
				}
			}
		}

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

		internal virtual PictureBox PictureBox2
		{
			get
			{
				return _PictureBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox2 = value;
			}
		}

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

		internal virtual Button ButtonReadPressure
		{
			get
			{
				return _ButtonReadPressure;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonReadPressure_Click;
				Button buttonReadPressure = _ButtonReadPressure;
				if (buttonReadPressure != null)
				{
					buttonReadPressure.Click -= value2;
				}
				_ButtonReadPressure = value;
				buttonReadPressure = _ButtonReadPressure;
				if (buttonReadPressure != null)
				{
					buttonReadPressure.Click += value2;
				}
			}
		}

		/// <summary>
		/// Load is subscribed before InitializeComponent runs; the property setters called there
		/// wire the click and visibility handlers.
		/// </summary>
		public FormManutenzione()
		{
			base.Load += new System.EventHandler(FormManutenzione_Load);
			InitializeComponent();
		}

		/// <summary>
		/// Application.DoEvents lets pending UI messages, including an exit request, be processed
		/// before the slower device reads run.
		/// </summary>
		public void MonitorAlarm()
		{
			Application.DoEvents();
			if (ModuloGenerale.TastEsciPremuto)
			{
				Application.Exit();
			}
			// Serial and TCP/IP both use the Modbus path; every other connection type is treated
			// as BACnet. Pressure values are never read on the Modbus path: ViewPressioni_MODBUS
			// only hides the pressure labels.
			if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE || ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP)
			{
				ViewAlarmA();
				ViewAlarmB();
				ViewVitaFiltri_1621();
				ViewPressioni_MODBUS();
			}
			else
			{
				ViewVitaFiltri_BACNET();
				ViewAlarmA_BACNET();
				ViewAlarmB_BACNET();
			}
		}

		/// <summary>
		/// Reads four holding registers from address 1621 on unit 1 with endianess false, and shows
		/// the decoded float followed by " h". Any read, decode or conversion failure, or an
		/// exception, leaves "Err." in LabelVitaFiltri.
		/// </summary>
		public void ViewVitaFiltri_1621()
		{
			string outStr = "";
			bool flagOk = false;
			bool endianess = false;
			try
			{
				outStr = "";
				// The && short-circuits, so with the port closed no read is attempted, flagOk
				// stays false and "Err." is shown.
				if (ModuloGenerale.PortaAperta && MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1621, 4, endianess, ref outStr))
				{
					flagOk = ModuloGenerale.TraduciStringaRicevuta(1, outStr, ref ArrayValoriOutPut);
				}
				if (flagOk)
				{
					// The four entries at indexes 3 to 6 of the parsed reply are joined into the
					// hex text that HextoFloatIEEE turns into a float; Conversion.Str puts a
					// leading space before a non-negative result.
					outStr = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					LabelVitaFiltri.Text = Conversion.Str(ModuloGenerale.HextoFloatIEEE(outStr)) + " h";
				}
				else
				{
					LabelVitaFiltri.Text = "Err.";
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				LabelVitaFiltri.Text = "Err.";
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Reads analog value 158 and treats -999 as a failed read. There is no try block here, so
		/// an exception from the BACnet call reaches MonitorAlarm's caller.
		/// </summary>
		public bool ViewVitaFiltri_BACNET()
		{
			bool outBool = false;
			uint instAnalogObj = 158u;
			float tmpFloat = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(instAnalogObj).Value;
			if (tmpFloat != -999f)
			{
				LabelVitaFiltri.Text = Conversion.Str(tmpFloat) + " h";
				outBool = true;
			}
			else
			{
				LabelVitaFiltri.Text = "Err.";
			}
			return outBool;
		}

		/// <summary>
		/// Writes value 2 to register 3009 on unit 1 only when the port is open. outBool holds the
		/// negation of WriteSingleRegister's result, and the catch sets it to true.
		/// </summary>
		public bool ComandoResetFiltri()
		{
			bool outBool;
			try
			{
				string outStr = "";
				bool endianess = true;
				outBool = false;
				if (ModuloGenerale.PortaAperta)
				{
					outBool = !MyProject.Forms.FormMain.WriteRegFC06.WriteSingleRegister(1, 3009, 2L, endianess, ref outStr);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				outBool = true;
				ProjectData.ClearProjectError();
			}
			return outBool;
		}

		/// <summary>
		/// Writes state 2 to multi-state value 350, then waits 500 ms through ModuloGenerale.Delay
		/// before returning outBool, which stays false.
		/// </summary>
		public bool ComandoResetFiltri_BACNET()
		{
			bool outBool = false;
			uint instMultiStateValueObj = 350u;
			long writeResult = -(ModuloGenerale.apiExampleCalls.WritePresentValue_MVAL(instMultiStateValueObj, 2uL) ? 1 : 0);
			long timeToWait = 500L;
			ModuloGenerale.Delay(ref timeToWait);
			return outBool;
		}

		/// <summary>
		/// Proceeds only when ConnectionType is SERIALE; a TCP/IP connection returns false without
		/// writing, even though ButtonCalibrazione_Click routes TCP/IP here.
		/// </summary>
		public bool ComandoCalibrazione()
		{
			bool outBool;
			try
			{
				string outStr = "";
				bool endianess = true;
				outBool = false;
				if (ModuloGenerale.ConnectionType != ModuloGenerale.SERIALE)
				{
					return outBool;
				}
				outStr = "";
				if (ModuloGenerale.PortaAperta)
				{
					// Same write-and-negate scheme as ComandoResetFiltri, aimed at register 3013.
					outBool = !MyProject.Forms.FormMain.WriteRegFC06.WriteSingleRegister(1, 3013, 2L, endianess, ref outStr);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				outBool = true;
				ProjectData.ClearProjectError();
			}
			return outBool;
		}

		/// <summary>
		/// Writes state 2 to multi-state value 638 and waits 500 ms; the return value is the
		/// unchanged false.
		/// </summary>
		public bool ComandoCalibrazione_BACNET()
		{
			bool outBool = false;
			uint instMultiStateValueObj = 638u;
			long writeResult = -(ModuloGenerale.apiExampleCalls.WritePresentValue_MVAL(instMultiStateValueObj, 2uL) ? 1 : 0);
			long timeToWait = 500L;
			ModuloGenerale.Delay(ref timeToWait);
			return outBool;
		}

		/// <summary>
		/// The value returned by either command is ignored, so the user gets no feedback from this
		/// click.
		/// </summary>
		private void ButtonResetFiltri_Click(object sender, EventArgs e)
		{
			if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE || ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP)
			{
				ComandoResetFiltri();
			}
			else
			{
				ComandoResetFiltri_BACNET();
			}
		}

		/// <summary>
		/// Reads two input registers from 1001 and shows the decoded code in LabelAlarmA; a
		/// non-zero code makes the label visible, which also shows LabelDescrAlarmA through
		/// LabelAlarmA_VisibleChanged. Returns true whenever the reply decoded, whether or not an
		/// alarm is active.
		/// </summary>
		public bool ViewAlarmA()
		{
			bool viewAlarmA = false;
			string alarmString = "";
			bool flagOk = false;
			bool endianess = true;
			try
			{
				string outStr = "";
				if (ModuloGenerale.PortaAperta && MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 1001, 2, endianess, ref outStr))
				{
					flagOk = ModuloGenerale.TraduciStringaRicevuta(1, outStr, ref ArrayValoriOutPut);
				}
				if (flagOk)
				{
					// Conversion.Str turns a code of 5 into " 5"; that spaced text becomes both
					// the label suffix and the key looked up under the ERRORI section of
					// Parametri.ini.
					outStr = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					string allarmXStr = Conversion.Str(ModuloGenerale.HextoFloatIEEE(outStr));
					LabelAlarmA.Text = allarmXStr;
					viewAlarmA = true;
					// Conversion.Val parses the label text just set, so " 5" gives 5 and shows the
					// alarm, while " 0" hides it.
					if (Conversion.Val(LabelAlarmA.Text) != 0.0)
					{
						LabelAlarmA.Text = ModuloGenerale.ReadDBString(56) + " " + allarmXStr;
						alarmString = ModuloGenerale.GetIni("ERRORI", allarmXStr, Application.StartupPath + "\\Parametri.ini");
						// An empty ini lookup leaves LabelDescrAlarmA with whatever text it held
						// before.
						if (Operators.CompareString(alarmString, "", TextCompare: false) != 0)
						{
							LabelDescrAlarmA.Text = alarmString;
							LabelDescrAlarmA.BackColor = Color.Red;
						}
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
					viewAlarmA = false;
					LabelAlarmA.Visible = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				LabelAlarmA.Text = "Err.";
				viewAlarmA = false;
				LabelAlarmA.Visible = false;
				ProjectData.ClearProjectError();
			}
			return viewAlarmA;
		}

		/// <summary>
		/// Same flow as ViewAlarmA using input registers from 1003 and the yellow B labels; here a
		/// zero code also empties LabelDescrAlarmB.
		/// </summary>
		public bool ViewAlarmB()
		{
			bool viewAlarmB = false;
			string alarmString = "";
			bool flagOk = false;
			bool endianess = true;
			try
			{
				string outStr = "";
				if (ModuloGenerale.PortaAperta && MyProject.Forms.FormMain.ReadSingleIn.ReadInputRegister(1, 1003, 2, endianess, ref outStr))
				{
					flagOk = ModuloGenerale.TraduciStringaRicevuta(1, outStr, ref ArrayValoriOutPut);
				}
				if (flagOk)
				{
					outStr = ArrayValoriOutPut[3] + ArrayValoriOutPut[4] + ArrayValoriOutPut[5] + ArrayValoriOutPut[6];
					string allarmXStr = Conversion.Str(ModuloGenerale.HextoFloatIEEE(outStr));
					LabelAlarmB.Text = allarmXStr;
					viewAlarmB = true;
					if (Conversion.Val(LabelAlarmB.Text) != 0.0)
					{
						LabelAlarmB.Text = ModuloGenerale.ReadDBString(57) + " " + allarmXStr;
						LabelAlarmB.Visible = true;
						alarmString = ModuloGenerale.GetIni("ERRORI", allarmXStr, Application.StartupPath + "\\Parametri.ini");
						if (Operators.CompareString(alarmString, "", TextCompare: false) != 0)
						{
							LabelDescrAlarmB.Text = alarmString;
							LabelDescrAlarmB.BackColor = Color.Yellow;
						}
					}
					else
					{
						LabelAlarmB.Visible = false;
						LabelDescrAlarmB.Text = "";
					}
				}
				else
				{
					LabelAlarmB.Text = "Err.";
					viewAlarmB = false;
					LabelAlarmB.Visible = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				LabelAlarmB.Text = "Err.";
				viewAlarmB = false;
				LabelAlarmB.Visible = false;
				ProjectData.ClearProjectError();
			}
			return viewAlarmB;
		}

		/// <summary>
		/// Reads analog value 49; -999 marks a failed read and 0 means no alarm. The first branch
		/// fills the label with Str text, and the second branch replaces that text with the
		/// Conversions.ToString form, which is also used as the ini key.
		/// </summary>
		public bool ViewAlarmA_BACNET()
		{
			bool outBool = false;
			uint instAnalogObj = 49u;
			float tmpFloat;
			string alarmXStr = "";
			string alarmString = "";
			try
			{
				tmpFloat = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(instAnalogObj).Value;
				if (tmpFloat != -999f && tmpFloat != 0f)
				{
					// Conversions.ToString adds no leading space, so a code of 5 looks up key "5",
					// unlike the Modbus path.
					alarmXStr = Conversions.ToString(tmpFloat);
					LabelAlarmA.Text = ModuloGenerale.ReadDBString(56) + " " + Conversion.Str(tmpFloat);
					LabelAlarmA.Visible = true;
					outBool = true;
				}
				else
				{
					LabelAlarmA.Text = "Err.";
					LabelAlarmA.Visible = false;
				}
				// -999 or zero here hides the alarm code and clears its description.
				if (tmpFloat != -999f && tmpFloat != 0f)
				{
					LabelAlarmA.Text = ModuloGenerale.ReadDBString(56) + " " + alarmXStr;
					LabelAlarmA.Visible = true;
					alarmString = ModuloGenerale.GetIni("ERRORI", alarmXStr, Application.StartupPath + "\\Parametri.ini");
					if (Operators.CompareString(alarmString, "", TextCompare: false) != 0)
					{
						// The ini value is used as a ReadDBString index, not as the description
						// itself; a non-numeric value makes ToInteger throw, and the catch then
						// shows "Err." and hides the alarm.
						LabelDescrAlarmA.Text = ModuloGenerale.ReadDBString(Conversions.ToInteger(alarmString));
						LabelDescrAlarmA.BackColor = Color.Red;
					}
				}
				else
				{
					LabelAlarmA.Visible = false;
					LabelDescrAlarmA.Text = "";
					outBool = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				LabelAlarmA.Text = "Err.";
				outBool = false;
				LabelAlarmA.Visible = false;
				ProjectData.ClearProjectError();
			}
			return outBool;
		}

		/// <summary>
		/// Mirror of ViewAlarmA_BACNET for analog value 43, ReadDBString entry 57 and the yellow B
		/// labels.
		/// </summary>
		public bool ViewAlarmB_BACNET()
		{
			bool outBool = false;
			uint instAnalogObj = 43u;
			float tmpFloat;
			string alarmXStr = "";
			string alarmString = "";
			try
			{
				tmpFloat = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(instAnalogObj).Value;
				if (tmpFloat != -999f && tmpFloat != 0f)
				{
					alarmXStr = Conversions.ToString(tmpFloat);
					LabelAlarmB.Text = ModuloGenerale.ReadDBString(57) + " " + Conversion.Str(tmpFloat);
					LabelAlarmB.Visible = true;
					outBool = true;
				}
				else
				{
					LabelAlarmB.Text = "Err.";
					LabelAlarmB.Visible = false;
				}
				if (tmpFloat != -999f && tmpFloat != 0f)
				{
					LabelAlarmB.Text = ModuloGenerale.ReadDBString(57) + " " + alarmXStr;
					LabelAlarmB.Visible = true;
					alarmString = ModuloGenerale.GetIni("ERRORI", alarmXStr, Application.StartupPath + "\\Parametri.ini");
					if (Operators.CompareString(alarmString, "", TextCompare: false) != 0)
					{
						LabelDescrAlarmB.Text = ModuloGenerale.ReadDBString(Conversions.ToInteger(alarmString));
						LabelDescrAlarmB.BackColor = Color.Yellow;
					}
				}
				else
				{
					LabelAlarmB.Visible = false;
					LabelDescrAlarmB.Text = "";
					outBool = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				LabelAlarmB.Text = "Err.";
				outBool = false;
				LabelAlarmB.Visible = false;
				ProjectData.ClearProjectError();
			}
			return outBool;
		}

		/// <summary>
		/// Keeps the description label's visibility tied to the code label, so the view methods
		/// only need to toggle the code label.
		/// </summary>
		private void LabelAlarmA_VisibleChanged(object sender, EventArgs e)
		{
			LabelDescrAlarmA.Visible = LabelAlarmA.Visible;
		}

		private void LabelAlarmB_VisibleChanged(object sender, EventArgs e)
		{
			LabelDescrAlarmB.Visible = LabelAlarmB.Visible;
		}

		/// <summary>
		/// Acts only on BACnet connections; on serial or TCP/IP this click does nothing.
		/// </summary>
		private void ButtonResetAlarm_Click(object sender, EventArgs e)
		{
			if (ModuloGenerale.ConnectionType != ModuloGenerale.SERIALE && ModuloGenerale.ConnectionType != ModuloGenerale.TCP_IP)
			{
				ResetAllarmi_BACNET();
			}
		}

		/// <summary>
		/// Writes state 2 then state 3 to multi-state value 137 and then state 2 to value 133, with
		/// a 500 ms wait after each write so the steps arrive in order. The returned value is the
		/// initial false.
		/// </summary>
		public bool ResetAllarmi_BACNET()
		{
			bool outBool = false;
			uint instMultiStateValueObj = 137u;
			bool flag = ModuloGenerale.apiExampleCalls.WritePresentValue_MVAL(instMultiStateValueObj, 2uL);
			long writeResult = -(flag ? 1 : 0);
			long timeToWait = 500L;
			ModuloGenerale.Delay(ref timeToWait);
			flag = ModuloGenerale.apiExampleCalls.WritePresentValue_MVAL(instMultiStateValueObj, 3uL);
			writeResult = -(flag ? 1 : 0);
			timeToWait = 500L;
			ModuloGenerale.Delay(ref timeToWait);
			instMultiStateValueObj = 133u;
			flag = ModuloGenerale.apiExampleCalls.WritePresentValue_MVAL(instMultiStateValueObj, 2uL);
			long writeResult2 = -(flag ? 1 : 0);
			timeToWait = 500L;
			ModuloGenerale.Delay(ref timeToWait);
			return outBool;
		}

		/// <summary>
		/// For each of two pressures, tries up to six analog instances in order and shows the first
		/// reading that is not -999. For example, if 459 gives -999 and 460 gives 12.5,
		/// LabelPressione1 shows "12.5 Pa"; if all six give -999 it shows "--".
		/// </summary>
		public bool ViewPressioni_BACNET()
		{
			bool viewPressioni = false;
			uint instAnalogObj;
			float tmpFloat;
			// Only indexes 0 to 5 are used by the loops below.
			uint[] arrayIstances = new uint[7];
			arrayIstances[0] = 459u;
			arrayIstances[1] = 460u;
			arrayIstances[2] = 669u;
			arrayIstances[3] = 698u;
			arrayIstances[4] = 699u;
			arrayIstances[5] = 700u;
			int i = 0;
			// The do-while always runs at least once, so tmpFloat holds a value when it is tested
			// after the loop.
			do
			{
				instAnalogObj = arrayIstances[i];
				tmpFloat = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(instAnalogObj).Value;
				if (tmpFloat != -999f)
				{
					break;
				}
				i = checked(i + 1);
			}
			while (i <= 5);
			if (tmpFloat != -999f)
			{
				LabelPressione1.Text = Conversions.ToString(tmpFloat) + " Pa";
			}
			else
			{
				LabelPressione1.Text = "--";
			}
			// The second group of six instances refills the same array and counter for Pressione
			// 2.
			tmpFloat = 0f;
			arrayIstances[0] = 701u;
			arrayIstances[1] = 702u;
			arrayIstances[2] = 703u;
			arrayIstances[3] = 461u;
			arrayIstances[4] = 462u;
			arrayIstances[5] = 670u;
			i = 0;
			do
			{
				instAnalogObj = arrayIstances[i];
				tmpFloat = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(instAnalogObj).Value;
				if (tmpFloat != -999f)
				{
					break;
				}
				i = checked(i + 1);
			}
			while (i <= 5);
			if (tmpFloat != -999f)
			{
				LabelPressione2.Text = Conversions.ToString(tmpFloat) + " Pa";
			}
			else
			{
				LabelPressione2.Text = "--";
			}
			viewPressioni = true;
			return viewPressioni;
		}

		/// <summary>
		/// Reads nothing from the device: it hides both pressure captions and values and returns
		/// true.
		/// </summary>
		public bool ViewPressioni_MODBUS()
		{
			bool viewPressioni_MODBUS = true;
			Label3.Visible = false;
			Label5.Visible = false;
			LabelPressione1.Visible = false;
			LabelPressione2.Visible = false;
			return viewPressioni_MODBUS;
		}

		/// <summary>
		/// Both Modbus link types go to ComandoCalibrazione, which writes only on a serial
		/// connection.
		/// </summary>
		private void ButtonCalibrazione_Click(object sender, EventArgs e)
		{
			if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE || ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP)
			{
				ComandoCalibrazione();
			}
			else
			{
				ComandoCalibrazione_BACNET();
			}
		}

		/// <summary>
		/// Replaces the designer captions with ReadDBString entries and clears the pressure values
		/// before the first read.
		/// </summary>
		private void FormManutenzione_Load(object sender, EventArgs e)
		{
			TabControl1.TabPages[0].Text = ModuloGenerale.ReadDBString(83);
			TabControl1.TabPages[1].Text = ModuloGenerale.ReadDBString(84);
			ButtonResetAlarm.Text = ModuloGenerale.ReadDBString(85);
			ButtonResetFiltri.Text = ModuloGenerale.ReadDBString(86);
			ButtonCalibrazione.Text = ModuloGenerale.ReadDBString(87);
			Label1.Text = ModuloGenerale.ReadDBString(88);
			Label3.Text = ModuloGenerale.ReadDBString(89);
			Label5.Text = ModuloGenerale.ReadDBString(90);
			Labelx.Text = ModuloGenerale.ReadDBString(54);
			ButtonReadPressure.Text = ModuloGenerale.ReadDBString(91);
			LabelPressione1.Text = "";
			LabelPressione2.Text = "";
			// Maps the user type shown on FormMain to PassLevel with a case-sensitive comparison:
			// "Service" gives ADMIN, "User" gives OPERATORE, "Developer" gives DEVELOP, and any
			// other text leaves PassLevel unchanged.
			string text = MyProject.Forms.FormMain.LabelUserType.Text;
			if (Operators.CompareString(text, "Service", TextCompare: false) != 0)
			{
				if (Operators.CompareString(text, "User", TextCompare: false) != 0)
				{
					if (Operators.CompareString(text, "Developer", TextCompare: false) == 0)
					{
						ModuloGenerale.PassLevel = ModuloGenerale.DEVELOP;
					}
				}
				else
				{
					ModuloGenerale.PassLevel = ModuloGenerale.OPERATORE;
				}
			}
			else
			{
				ModuloGenerale.PassLevel = ModuloGenerale.ADMIN;
			}
		}

		/// <summary>
		/// Always runs the BACnet pressure reads, whatever the connection type.
		/// </summary>
		private void ButtonReadPressure_Click(object sender, EventArgs e)
		{
			ViewPressioni_BACNET();
		}
	}
}
