using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
    [DesignerGenerated()]
    public partial class FormComSetting : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [AccessedThroughProperty("Label4")]
        private System.Windows.Forms.Label _Label4;
        [AccessedThroughProperty("TextBoxEAN")]
        private System.Windows.Forms.TextBox _TextBoxEAN;
        [AccessedThroughProperty("Label5")]
        private System.Windows.Forms.Label _Label5;
        [AccessedThroughProperty("Label6")]
        private System.Windows.Forms.Label _Label6;
        [AccessedThroughProperty("ComboBoxTAGLIA")]
        private System.Windows.Forms.ComboBox _ComboBoxTAGLIA;
        [AccessedThroughProperty("GroupBox5")]
        private System.Windows.Forms.GroupBox _GroupBox5;
        [AccessedThroughProperty("RadioButtonEthernet")]
        private System.Windows.Forms.RadioButton _RadioButtonEthernet;
        [AccessedThroughProperty("RadioButtonRTU")]
        private System.Windows.Forms.RadioButton _RadioButtonRTU;
        [AccessedThroughProperty("RadioButtonBacNet")]
        private System.Windows.Forms.RadioButton _RadioButtonBacNet;
        [AccessedThroughProperty("GroupBox1")]
        private System.Windows.Forms.GroupBox _GroupBox1;
        [AccessedThroughProperty("GroupBox2")]
        private System.Windows.Forms.GroupBox _GroupBox2;
        [AccessedThroughProperty("GroupBox3")]
        private System.Windows.Forms.GroupBox _GroupBox3;
        [AccessedThroughProperty("ComboBoxSeriale")]
        private System.Windows.Forms.ComboBox _ComboBoxSeriale;
        [AccessedThroughProperty("CmbBaudRate")]
        private System.Windows.Forms.ComboBox _CmbBaudRate;
        [AccessedThroughProperty("LabelBaudRate")]
        private System.Windows.Forms.Label _LabelBaudRate;
        [AccessedThroughProperty("LabelPortaSeriale")]
        private System.Windows.Forms.Label _LabelPortaSeriale;
        [AccessedThroughProperty("TextBoxPorta")]
        private System.Windows.Forms.TextBox _TextBoxPorta;
        [AccessedThroughProperty("LabelPorta")]
        private System.Windows.Forms.Label _LabelPorta;
        [AccessedThroughProperty("TextBoxIpAddress")]
        private System.Windows.Forms.TextBox _TextBoxIpAddress;
        [AccessedThroughProperty("LabelIPaddress")]
        private System.Windows.Forms.Label _LabelIPaddress;
        [AccessedThroughProperty("LabelDeviceFoundInfo")]
        private System.Windows.Forms.Label _LabelDeviceFoundInfo;
        [AccessedThroughProperty("LabelNameDeviceBacNetFound")]
        private System.Windows.Forms.Label _LabelNameDeviceBacNetFound;
        [AccessedThroughProperty("LabelIstanceDeviceBacNet")]
        private System.Windows.Forms.Label _LabelIstanceDeviceBacNet;
        [AccessedThroughProperty("LabelSerialNrBacNetFound")]
        private System.Windows.Forms.Label _LabelSerialNrBacNetFound;
        [AccessedThroughProperty("LabelIPBacNetFound")]
        private System.Windows.Forms.Label _LabelIPBacNetFound;
        [AccessedThroughProperty("ButtonCercaDeviceBacNet")]
        private System.Windows.Forms.Button _ButtonCercaDeviceBacNet;
        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;
        [AccessedThroughProperty("ButtonSetSeriale")]
        private System.Windows.Forms.Button _ButtonSetSeriale;
        [AccessedThroughProperty("Label9")]
        private System.Windows.Forms.Label _Label9;
        [AccessedThroughProperty("Label8")]
        private System.Windows.Forms.Label _Label8;
        [AccessedThroughProperty("Label7")]
        private System.Windows.Forms.Label _Label7;
        [AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;
        [AccessedThroughProperty("ComboBoxIPDisponibili")]
        private System.Windows.Forms.ComboBox _ComboBoxIPDisponibili;
        [AccessedThroughProperty("Label11")]
        private System.Windows.Forms.Label _Label11;
        [AccessedThroughProperty("ComboBoxDeviceFound")]
        private System.Windows.Forms.ComboBox _ComboBoxDeviceFound;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComSetting));
            Label1 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            TextBoxEAN = new System.Windows.Forms.TextBox();
            Label5 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            ComboBoxTAGLIA = new System.Windows.Forms.ComboBox();
            GroupBox5 = new System.Windows.Forms.GroupBox();
            RadioButtonBacNet = new System.Windows.Forms.RadioButton();
            RadioButtonEthernet = new System.Windows.Forms.RadioButton();
            RadioButtonRTU = new System.Windows.Forms.RadioButton();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            ComboBoxSeriale = new System.Windows.Forms.ComboBox();
            CmbBaudRate = new System.Windows.Forms.ComboBox();
            LabelBaudRate = new System.Windows.Forms.Label();
            LabelPortaSeriale = new System.Windows.Forms.Label();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            TextBoxPorta = new System.Windows.Forms.TextBox();
            LabelPorta = new System.Windows.Forms.Label();
            TextBoxIpAddress = new System.Windows.Forms.TextBox();
            LabelIPaddress = new System.Windows.Forms.Label();
            GroupBox3 = new System.Windows.Forms.GroupBox();
            ComboBoxDeviceFound = new System.Windows.Forms.ComboBox();
            ComboBoxIPDisponibili = new System.Windows.Forms.ComboBox();
            Label9 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            LabelDeviceFoundInfo = new System.Windows.Forms.Label();
            LabelNameDeviceBacNetFound = new System.Windows.Forms.Label();
            LabelIstanceDeviceBacNet = new System.Windows.Forms.Label();
            LabelSerialNrBacNetFound = new System.Windows.Forms.Label();
            LabelIPBacNetFound = new System.Windows.Forms.Label();
            ButtonCercaDeviceBacNet = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            ButtonSetSeriale = new System.Windows.Forms.Button();
            Label11 = new System.Windows.Forms.Label();
            GroupBox5.SuspendLayout();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.BackColor = Color.FromArgb(209, 236, 241);
            Label1.Font = new Font("Microsoft JhengHei UI", 12.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label1.ForeColor = Color.FromArgb(17, 88, 99);
            Label1.Location = new Point(197, 125);
            Label1.Name = "Label1";
            Label1.Size = new Size(954, 100);
            Label1.TabIndex = 0;
            Label1.Text = resources.GetString("Label1.Text");
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            Label1.Visible = false;
            // 
            // Label4
            // 
            Label4.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label4.ForeColor = Color.Blue;
            Label4.Location = new Point(162, 256);
            Label4.Name = "Label4";
            Label4.Size = new Size(411, 26);
            Label4.TabIndex = 7;
            Label4.Text = "Inserire EAN code (13 caratteri):";
            Label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TextBoxEAN
            // 
            TextBoxEAN.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            TextBoxEAN.Location = new Point(205, 285);
            TextBoxEAN.MaxLength = 13;
            TextBoxEAN.Name = "TextBoxEAN";
            TextBoxEAN.Size = new Size(314, 40);
            TextBoxEAN.TabIndex = 8;
            // 
            // Label5
            // 
            Label5.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label5.Location = new Point(271, 385);
            Label5.Name = "Label5";
            Label5.Size = new Size(172, 29);
            Label5.TabIndex = 9;
            Label5.Text = "oppure ";
            Label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label6
            // 
            Label6.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label6.ForeColor = Color.Blue;
            Label6.Location = new Point(204, 489);
            Label6.Name = "Label6";
            Label6.Size = new Size(293, 26);
            Label6.TabIndex = 10;
            Label6.Text = "Selezionare taglia ";
            Label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ComboBoxTAGLIA
            // 
            ComboBoxTAGLIA.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ComboBoxTAGLIA.FormattingEnabled = true;
            ComboBoxTAGLIA.Items.AddRange(new object[] { " ", "ENY-PV2", "ENY-PV3", "ENY-PV4", "ENY-PV5" });
            ComboBoxTAGLIA.Location = new Point(242, 518);
            ComboBoxTAGLIA.Name = "ComboBoxTAGLIA";
            ComboBoxTAGLIA.Size = new Size(209, 41);
            ComboBoxTAGLIA.TabIndex = 11;
            // 
            // GroupBox5
            // 
            GroupBox5.Controls.Add(RadioButtonBacNet);
            GroupBox5.Controls.Add(RadioButtonEthernet);
            GroupBox5.Controls.Add(RadioButtonRTU);
            GroupBox5.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold);
            GroupBox5.Location = new Point(662, 240);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new Size(485, 107);
            GroupBox5.TabIndex = 170;
            GroupBox5.TabStop = false;
            GroupBox5.Text = "Tipo Connessione";
            // 
            // RadioButtonBacNet
            // 
            RadioButtonBacNet.AutoSize = true;
            RadioButtonBacNet.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold);
            RadioButtonBacNet.ForeColor = Color.DarkMagenta;
            RadioButtonBacNet.Location = new Point(27, 45);
            RadioButtonBacNet.Name = "RadioButtonBacNet";
            RadioButtonBacNet.Size = new Size(173, 24);
            RadioButtonBacNet.TabIndex = 2;
            RadioButtonBacNet.Text = "BacNet (Ethernet)";
            RadioButtonBacNet.UseVisualStyleBackColor = true;
            // 
            // RadioButtonEthernet
            // 
            RadioButtonEthernet.AutoSize = true;
            RadioButtonEthernet.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold);
            RadioButtonEthernet.ForeColor = Color.DarkMagenta;
            RadioButtonEthernet.Location = new Point(252, 75);
            RadioButtonEthernet.Name = "RadioButtonEthernet";
            RadioButtonEthernet.Size = new Size(212, 24);
            RadioButtonEthernet.TabIndex = 1;
            RadioButtonEthernet.Text = "ModBusTCP (Ethernet)";
            RadioButtonEthernet.UseVisualStyleBackColor = true;
            RadioButtonEthernet.Visible = false;
            // 
            // RadioButtonRTU
            // 
            RadioButtonRTU.AutoSize = true;
            RadioButtonRTU.Checked = true;
            RadioButtonRTU.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold);
            RadioButtonRTU.ForeColor = Color.Blue;
            RadioButtonRTU.Location = new Point(27, 75);
            RadioButtonRTU.Name = "RadioButtonRTU";
            RadioButtonRTU.Size = new Size(205, 24);
            RadioButtonRTU.TabIndex = 0;
            RadioButtonRTU.TabStop = true;
            RadioButtonRTU.Text = "ModBus RTU (RS485)";
            RadioButtonRTU.UseVisualStyleBackColor = true;
            RadioButtonRTU.Visible = false;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(ComboBoxSeriale);
            GroupBox1.Controls.Add(CmbBaudRate);
            GroupBox1.Controls.Add(LabelBaudRate);
            GroupBox1.Controls.Add(LabelPortaSeriale);
            GroupBox1.Location = new Point(735, 367);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(310, 176);
            GroupBox1.TabIndex = 176;
            GroupBox1.TabStop = false;
            // 
            // ComboBoxSeriale
            // 
            ComboBoxSeriale.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ComboBoxSeriale.FormattingEnabled = true;
            ComboBoxSeriale.Location = new Point(56, 42);
            ComboBoxSeriale.Name = "ComboBoxSeriale";
            ComboBoxSeriale.Size = new Size(187, 41);
            ComboBoxSeriale.TabIndex = 8;
            // 
            // CmbBaudRate
            // 
            CmbBaudRate.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            CmbBaudRate.FormattingEnabled = true;
            CmbBaudRate.Items.AddRange(new object[] { "110", "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200" });
            CmbBaudRate.Location = new Point(94, 129);
            CmbBaudRate.Name = "CmbBaudRate";
            CmbBaudRate.Size = new Size(105, 24);
            CmbBaudRate.TabIndex = 7;
            // 
            // LabelBaudRate
            // 
            LabelBaudRate.AutoSize = true;
            LabelBaudRate.Font = new Font("Microsoft JhengHei UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelBaudRate.Location = new Point(97, 109);
            LabelBaudRate.Name = "LabelBaudRate";
            LabelBaudRate.Size = new Size(102, 17);
            LabelBaudRate.TabIndex = 6;
            LabelBaudRate.Text = "Velocità seriale";
            // 
            // LabelPortaSeriale
            // 
            LabelPortaSeriale.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelPortaSeriale.Location = new Point(30, 13);
            LabelPortaSeriale.Name = "LabelPortaSeriale";
            LabelPortaSeriale.Size = new Size(274, 26);
            LabelPortaSeriale.TabIndex = 2;
            LabelPortaSeriale.Text = "Seleziona porta seriale";
            LabelPortaSeriale.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(TextBoxPorta);
            GroupBox2.Controls.Add(LabelPorta);
            GroupBox2.Controls.Add(TextBoxIpAddress);
            GroupBox2.Controls.Add(LabelIPaddress);
            GroupBox2.Location = new Point(242, 565);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(298, 174);
            GroupBox2.TabIndex = 177;
            GroupBox2.TabStop = false;
            GroupBox2.Visible = false;
            // 
            // TextBoxPorta
            // 
            TextBoxPorta.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            TextBoxPorta.Location = new Point(96, 137);
            TextBoxPorta.Name = "TextBoxPorta";
            TextBoxPorta.Size = new Size(93, 26);
            TextBoxPorta.TabIndex = 177;
            TextBoxPorta.Text = "26";
            TextBoxPorta.TextAlign = HorizontalAlignment.Center;
            // 
            // LabelPorta
            // 
            LabelPorta.AutoSize = true;
            LabelPorta.Font = new Font("Microsoft JhengHei UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelPorta.Location = new Point(121, 113);
            LabelPorta.Name = "LabelPorta";
            LabelPorta.Size = new Size(41, 17);
            LabelPorta.TabIndex = 176;
            LabelPorta.Text = "Porta";
            // 
            // TextBoxIpAddress
            // 
            TextBoxIpAddress.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            TextBoxIpAddress.Location = new Point(40, 52);
            TextBoxIpAddress.Name = "TextBoxIpAddress";
            TextBoxIpAddress.Size = new Size(214, 40);
            TextBoxIpAddress.TabIndex = 175;
            TextBoxIpAddress.Text = "192.168.0.233";
            // 
            // LabelIPaddress
            // 
            LabelIPaddress.AutoSize = true;
            LabelIPaddress.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelIPaddress.ForeColor = Color.Black;
            LabelIPaddress.Location = new Point(38, 21);
            LabelIPaddress.Name = "LabelIPaddress";
            LabelIPaddress.Size = new Size(218, 26);
            LabelIPaddress.TabIndex = 174;
            LabelIPaddress.Text = "Seleziona IP address";
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(ComboBoxDeviceFound);
            GroupBox3.Controls.Add(ComboBoxIPDisponibili);
            GroupBox3.Controls.Add(Label9);
            GroupBox3.Controls.Add(Label8);
            GroupBox3.Controls.Add(Label7);
            GroupBox3.Controls.Add(Label3);
            GroupBox3.Controls.Add(LabelDeviceFoundInfo);
            GroupBox3.Controls.Add(LabelNameDeviceBacNetFound);
            GroupBox3.Controls.Add(LabelIstanceDeviceBacNet);
            GroupBox3.Controls.Add(LabelSerialNrBacNetFound);
            GroupBox3.Controls.Add(LabelIPBacNetFound);
            GroupBox3.Controls.Add(ButtonCercaDeviceBacNet);
            GroupBox3.Controls.Add(Label2);
            GroupBox3.Location = new Point(525, 265);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(359, 327);
            GroupBox3.TabIndex = 178;
            GroupBox3.TabStop = false;
            GroupBox3.Visible = false;
            // 
            // ComboBoxDeviceFound
            // 
            ComboBoxDeviceFound.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxDeviceFound.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ComboBoxDeviceFound.FormattingEnabled = true;
            ComboBoxDeviceFound.Location = new Point(35, 131);
            ComboBoxDeviceFound.Name = "ComboBoxDeviceFound";
            ComboBoxDeviceFound.Size = new Size(292, 33);
            ComboBoxDeviceFound.TabIndex = 188;
            // 
            // ComboBoxIPDisponibili
            // 
            ComboBoxIPDisponibili.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxIPDisponibili.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            ComboBoxIPDisponibili.FormattingEnabled = true;
            ComboBoxIPDisponibili.Location = new Point(49, 41);
            ComboBoxIPDisponibili.Name = "ComboBoxIPDisponibili";
            ComboBoxIPDisponibili.Size = new Size(264, 41);
            ComboBoxIPDisponibili.TabIndex = 187;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Font = new Font("Microsoft JhengHei UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label9.Location = new Point(10, 260);
            Label9.Name = "Label9";
            Label9.Size = new Size(93, 17);
            Label9.TabIndex = 186;
            Label9.Text = "Device Name:";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Font = new Font("Microsoft JhengHei UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label8.Location = new Point(16, 233);
            Label8.Name = "Label8";
            Label8.Size = new Size(71, 17);
            Label8.TabIndex = 185;
            Label8.Text = "Istance nr:";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new Font("Microsoft JhengHei UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label7.Location = new Point(19, 204);
            Label7.Name = "Label7";
            Label7.Size = new Size(62, 17);
            Label7.TabIndex = 184;
            Label7.Text = "Serial nr:";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft JhengHei UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label3.Location = new Point(16, 174);
            Label3.Name = "Label3";
            Label3.Size = new Size(75, 17);
            Label3.TabIndex = 183;
            Label3.Text = "IP Address:";
            // 
            // LabelDeviceFoundInfo
            // 
            LabelDeviceFoundInfo.BackColor = Color.Gainsboro;
            LabelDeviceFoundInfo.BorderStyle = BorderStyle.Fixed3D;
            LabelDeviceFoundInfo.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelDeviceFoundInfo.Location = new Point(6, 287);
            LabelDeviceFoundInfo.Name = "LabelDeviceFoundInfo";
            LabelDeviceFoundInfo.Size = new Size(347, 33);
            LabelDeviceFoundInfo.TabIndex = 182;
            LabelDeviceFoundInfo.Text = "Nessun dispostivo trovato";
            LabelDeviceFoundInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelNameDeviceBacNetFound
            // 
            LabelNameDeviceBacNetFound.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelNameDeviceBacNetFound.ForeColor = Color.Blue;
            LabelNameDeviceBacNetFound.ImageAlign = ContentAlignment.MiddleLeft;
            LabelNameDeviceBacNetFound.Location = new Point(107, 255);
            LabelNameDeviceBacNetFound.Name = "LabelNameDeviceBacNetFound";
            LabelNameDeviceBacNetFound.Size = new Size(241, 28);
            LabelNameDeviceBacNetFound.TabIndex = 181;
            LabelNameDeviceBacNetFound.Text = "Device Name";
            LabelNameDeviceBacNetFound.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelIstanceDeviceBacNet
            // 
            LabelIstanceDeviceBacNet.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelIstanceDeviceBacNet.ForeColor = Color.Blue;
            LabelIstanceDeviceBacNet.ImageAlign = ContentAlignment.MiddleLeft;
            LabelIstanceDeviceBacNet.Location = new Point(107, 227);
            LabelIstanceDeviceBacNet.Name = "LabelIstanceDeviceBacNet";
            LabelIstanceDeviceBacNet.Size = new Size(241, 28);
            LabelIstanceDeviceBacNet.TabIndex = 180;
            LabelIstanceDeviceBacNet.Text = "Istance Dev.";
            LabelIstanceDeviceBacNet.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelSerialNrBacNetFound
            // 
            LabelSerialNrBacNetFound.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelSerialNrBacNetFound.ForeColor = Color.Blue;
            LabelSerialNrBacNetFound.ImageAlign = ContentAlignment.MiddleLeft;
            LabelSerialNrBacNetFound.Location = new Point(107, 199);
            LabelSerialNrBacNetFound.Name = "LabelSerialNrBacNetFound";
            LabelSerialNrBacNetFound.Size = new Size(241, 28);
            LabelSerialNrBacNetFound.TabIndex = 179;
            LabelSerialNrBacNetFound.Text = "SerialNr  Dev.";
            LabelSerialNrBacNetFound.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LabelIPBacNetFound
            // 
            LabelIPBacNetFound.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelIPBacNetFound.ForeColor = Color.Blue;
            LabelIPBacNetFound.ImageAlign = ContentAlignment.MiddleLeft;
            LabelIPBacNetFound.Location = new Point(107, 169);
            LabelIPBacNetFound.Name = "LabelIPBacNetFound";
            LabelIPBacNetFound.Size = new Size(241, 28);
            LabelIPBacNetFound.TabIndex = 178;
            LabelIPBacNetFound.Text = "IP address Device";
            LabelIPBacNetFound.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ButtonCercaDeviceBacNet
            // 
            ButtonCercaDeviceBacNet.Font = new Font("Microsoft JhengHei UI", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ButtonCercaDeviceBacNet.Location = new Point(101, 88);
            ButtonCercaDeviceBacNet.Name = "ButtonCercaDeviceBacNet";
            ButtonCercaDeviceBacNet.Size = new Size(146, 37);
            ButtonCercaDeviceBacNet.TabIndex = 177;
            ButtonCercaDeviceBacNet.Text = "Cerca Dispositivo";
            ButtonCercaDeviceBacNet.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label2.Location = new Point(4, 13);
            Label2.Name = "Label2";
            Label2.Size = new Size(351, 26);
            Label2.TabIndex = 175;
            Label2.Text = "Seleziona IP address PC";
            Label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ButtonSetSeriale
            // 
            ButtonSetSeriale.Font = new Font("Microsoft JhengHei UI", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ButtonSetSeriale.Location = new Point(813, 698);
            ButtonSetSeriale.Name = "ButtonSetSeriale";
            ButtonSetSeriale.Size = new Size(206, 44);
            ButtonSetSeriale.TabIndex = 179;
            ButtonSetSeriale.Text = "Connetti Dispositivo";
            ButtonSetSeriale.UseVisualStyleBackColor = true;
            // 
            // Label11
            // 
            Label11.BackColor = Color.FromArgb(209, 236, 241);
            Label11.Font = new Font("Microsoft JhengHei UI", 12.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label11.ForeColor = Color.FromArgb(17, 88, 99);
            Label11.Location = new Point(197, 125);
            Label11.Name = "Label11";
            Label11.Size = new Size(954, 100);
            Label11.TabIndex = 181;
            Label11.Text = "Per collegarti al dispositvo tramite BacNet è necessario inserire l\'indirizzo IP del tuo Pc,  inoltre è OBBLIGATORIO selezionare la taglia dell’unità o in altrenativa digitare l’EAN CODE ";
            Label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormComSetting
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.White;
            ClientSize = new Size(1247, 764);
            ControlBox = false;
            Controls.Add(Label11);
            Controls.Add(ButtonSetSeriale);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Controls.Add(GroupBox5);
            Controls.Add(ComboBoxTAGLIA);
            Controls.Add(Label6);
            Controls.Add(Label5);
            Controls.Add(TextBoxEAN);
            Controls.Add(Label4);
            Controls.Add(Label1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormComSetting";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "FormComSetting";
            TopMost = true;
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.Label Label1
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

        internal virtual System.Windows.Forms.Label Label4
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

        internal virtual System.Windows.Forms.TextBox TextBoxEAN
        {
            get
            {
                return _TextBoxEAN;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler TextBoxEAN_KeyPressEventHandler = TextBoxEAN_KeyPress;
                EventHandler TextBoxEAN_TextChangedEventHandler = TextBoxEAN_TextChanged;
                var withBlock = _TextBoxEAN;
                if (withBlock is object)
                {
                    withBlock.KeyPress -= TextBoxEAN_KeyPressEventHandler;
                    withBlock.TextChanged -= TextBoxEAN_TextChangedEventHandler;
                }

                _TextBoxEAN = value;
                withBlock = _TextBoxEAN;
                if (withBlock is object)
                {
                    withBlock.KeyPress += TextBoxEAN_KeyPressEventHandler;
                    withBlock.TextChanged += TextBoxEAN_TextChangedEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label5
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

        internal virtual System.Windows.Forms.Label Label6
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

        internal virtual System.Windows.Forms.ComboBox ComboBoxTAGLIA
        {
            get
            {
                return _ComboBoxTAGLIA;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ComboBoxTAGLIA_SelectedIndexChangedEventHandler = ComboBoxTAGLIA_SelectedIndexChanged;
                KeyPressEventHandler ComboBoxTAGLIA_KeyPressEventHandler = ComboBoxTAGLIA_KeyPress;
                var withBlock = _ComboBoxTAGLIA;
                if (withBlock is object)
                {
                    withBlock.SelectedIndexChanged -= ComboBoxTAGLIA_SelectedIndexChangedEventHandler;
                    withBlock.KeyPress -= ComboBoxTAGLIA_KeyPressEventHandler;
                }

                _ComboBoxTAGLIA = value;
                withBlock = _ComboBoxTAGLIA;
                if (withBlock is object)
                {
                    withBlock.SelectedIndexChanged += ComboBoxTAGLIA_SelectedIndexChangedEventHandler;
                    withBlock.KeyPress += ComboBoxTAGLIA_KeyPressEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox5
        {
            get
            {
                return _GroupBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox5 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButtonEthernet
        {
            get
            {
                return _RadioButtonEthernet;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler RadioButtonEthernet_CheckedChangedEventHandler = RadioButtonEthernet_CheckedChanged;
                var withBlock = _RadioButtonEthernet;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged -= RadioButtonEthernet_CheckedChangedEventHandler;
                }

                _RadioButtonEthernet = value;
                withBlock = _RadioButtonEthernet;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged += RadioButtonEthernet_CheckedChangedEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButtonRTU
        {
            get
            {
                return _RadioButtonRTU;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler RadioButtonRTU_CheckedChangedEventHandler = RadioButtonRTU_CheckedChanged;
                var withBlock = _RadioButtonRTU;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged -= RadioButtonRTU_CheckedChangedEventHandler;
                }

                _RadioButtonRTU = value;
                withBlock = _RadioButtonRTU;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged += RadioButtonRTU_CheckedChangedEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButtonBacNet
        {
            get
            {
                return _RadioButtonBacNet;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler RadioButtonBacNet_CheckedChangedEventHandler = RadioButtonBacNet_CheckedChanged;
                EventHandler RadioButtonBacNet_ClickEventHandler = RadioButtonBacNet_Click;
                var withBlock = _RadioButtonBacNet;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged -= RadioButtonBacNet_CheckedChangedEventHandler;
                    withBlock.Click -= RadioButtonBacNet_ClickEventHandler;
                }

                _RadioButtonBacNet = value;
                withBlock = _RadioButtonBacNet;
                if (withBlock is object)
                {
                    withBlock.CheckedChanged += RadioButtonBacNet_CheckedChangedEventHandler;
                    withBlock.Click += RadioButtonBacNet_ClickEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBoxSeriale
        {
            get
            {
                return _ComboBoxSeriale;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler ComboBoxSeriale_KeyPressEventHandler = ComboBoxSeriale_KeyPress;
                EventHandler ComboBoxSeriale_VisibleChangedEventHandler = ComboBoxSeriale_VisibleChanged;
                var withBlock = _ComboBoxSeriale;
                if (withBlock is object)
                {
                    withBlock.KeyPress -= ComboBoxSeriale_KeyPressEventHandler;
                    withBlock.VisibleChanged -= ComboBoxSeriale_VisibleChangedEventHandler;
                }

                _ComboBoxSeriale = value;
                withBlock = _ComboBoxSeriale;
                if (withBlock is object)
                {
                    withBlock.KeyPress += ComboBoxSeriale_KeyPressEventHandler;
                    withBlock.VisibleChanged += ComboBoxSeriale_VisibleChangedEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox CmbBaudRate
        {
            get
            {
                return _CmbBaudRate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler CmbBaudRate_KeyPressEventHandler = CmbBaudRate_KeyPress;
                var withBlock = _CmbBaudRate;
                if (withBlock is object)
                {
                    withBlock.KeyPress -= CmbBaudRate_KeyPressEventHandler;
                }

                _CmbBaudRate = value;
                withBlock = _CmbBaudRate;
                if (withBlock is object)
                {
                    withBlock.KeyPress += CmbBaudRate_KeyPressEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label LabelBaudRate
        {
            get
            {
                return _LabelBaudRate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelBaudRate = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelPortaSeriale
        {
            get
            {
                return _LabelPortaSeriale;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelPortaSeriale = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBoxPorta
        {
            get
            {
                return _TextBoxPorta;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler TextBoxPorta_KeyPressEventHandler = TextBoxPorta_KeyPress;
                var withBlock = _TextBoxPorta;
                if (withBlock is object)
                {
                    withBlock.KeyPress -= TextBoxPorta_KeyPressEventHandler;
                }

                _TextBoxPorta = value;
                withBlock = _TextBoxPorta;
                if (withBlock is object)
                {
                    withBlock.KeyPress += TextBoxPorta_KeyPressEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label LabelPorta
        {
            get
            {
                return _LabelPorta;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelPorta = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBoxIpAddress
        {
            get
            {
                return _TextBoxIpAddress;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxIpAddress = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelIPaddress
        {
            get
            {
                return _LabelIPaddress;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelIPaddress = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelDeviceFoundInfo
        {
            get
            {
                return _LabelDeviceFoundInfo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelDeviceFoundInfo = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelNameDeviceBacNetFound
        {
            get
            {
                return _LabelNameDeviceBacNetFound;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelNameDeviceBacNetFound = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelIstanceDeviceBacNet
        {
            get
            {
                return _LabelIstanceDeviceBacNet;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelIstanceDeviceBacNet = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelSerialNrBacNetFound
        {
            get
            {
                return _LabelSerialNrBacNetFound;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelSerialNrBacNetFound = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelIPBacNetFound
        {
            get
            {
                return _LabelIPBacNetFound;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelIPBacNetFound = value;
            }
        }

        internal virtual System.Windows.Forms.Button ButtonCercaDeviceBacNet
        {
            get
            {
                return _ButtonCercaDeviceBacNet;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ButtonCercaDeviceBacNet_ClickEventHandler = ButtonCercaDeviceBacNet_Click;
                var withBlock = _ButtonCercaDeviceBacNet;
                if (withBlock is object)
                {
                    withBlock.Click -= ButtonCercaDeviceBacNet_ClickEventHandler;
                }

                _ButtonCercaDeviceBacNet = value;
                withBlock = _ButtonCercaDeviceBacNet;
                if (withBlock is object)
                {
                    withBlock.Click += ButtonCercaDeviceBacNet_ClickEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label2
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

        internal virtual System.Windows.Forms.Button ButtonSetSeriale
        {
            get
            {
                return _ButtonSetSeriale;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ButtonSetSeriale_ClickEventHandler = ButtonSetSeriale_Click;
                var withBlock = _ButtonSetSeriale;
                if (withBlock is object)
                {
                    withBlock.Click -= ButtonSetSeriale_ClickEventHandler;
                }

                _ButtonSetSeriale = value;
                withBlock = _ButtonSetSeriale;
                if (withBlock is object)
                {
                    withBlock.Click += ButtonSetSeriale_ClickEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label8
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

        internal virtual System.Windows.Forms.Label Label7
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

        internal virtual System.Windows.Forms.Label Label3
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

        internal virtual System.Windows.Forms.ComboBox ComboBoxIPDisponibili
        {
            get
            {
                return _ComboBoxIPDisponibili;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBoxIPDisponibili = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label11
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

        internal virtual System.Windows.Forms.ComboBox ComboBoxDeviceFound
        {
            get
            {
                return _ComboBoxDeviceFound;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ComboBoxDeviceFound_SelectedIndexChangedEventHandler = ComboBoxDeviceFound_SelectedIndexChanged;
                var withBlock = _ComboBoxDeviceFound;
                if (withBlock is object)
                {
                    withBlock.SelectedIndexChanged -= ComboBoxDeviceFound_SelectedIndexChangedEventHandler;
                }

                _ComboBoxDeviceFound = value;
                withBlock = _ComboBoxDeviceFound;
                if (withBlock is object)
                {
                    withBlock.SelectedIndexChanged += ComboBoxDeviceFound_SelectedIndexChangedEventHandler;
                }
            }
        }
    }
}
