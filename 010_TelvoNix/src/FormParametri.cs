/*
 * Lists device parameters and edits one at a time, over a Modbus link (TCP/IP or serial) or over
 * BACnet, as ModuloGenerale.ConnectionType selects. Load builds the list columns for that link and
 * sets PassLevel. Shown then clicks the load button, which shows a wait form on its own thread
 * while the rows are filled, either from register blocks named through Parametri.ini or from
 * ParametriBacnet.ini. A row click fills the editor with value, unit and limits. Saving checks the
 * limits, writes to the device, may store a new BACnet access level in ParametriBacnet.ini when
 * VisualizzazioneModificata is set, and reloads the list.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
    /// <summary>
    /// Form holding the parameter list and its editor. Controls are exposed as properties. Those
    /// with handlers keep a private backing field, so each setter can move its subscription when
    /// InitializeComponent assigns the control.
    /// </summary>
    [DesignerGenerated()]
    public class FormParametri : Form
    {
        private IContainer components;
        /// <summary>
        /// Backing fields for the controls whose property setters attach event handlers. Write them
        /// through those properties: assigning a field directly skips the handler wiring.
        /// </summary>
        private Button _ButtonSalva;
        private ListView _ListViewParametri;
        private RadioButton _OptionOnlyDevel;
        private RadioButton _OptionServiceDevel;
        private RadioButton _OptionAllUsers;
        private Button _ButtonCaricaParametri;
        /// <summary>
        /// True once the user has clicked one of the three level options since the form loaded or
        /// since the last BACnet row click. SalvaOpzioneVisualizzazione rewrites
        /// ParametriBacnet.ini only while it is true.
        /// </summary>
        private bool VisualizzazioneModificata;
        public FormParametri()
        {
            Load += FormParametri_Load;
            Shown += FormParametri_Shown;
            // Each control property assigned inside InitializeComponent runs its setter, so the
            // Click, MouseClick and ColumnWidthChanging handlers are attached here. Load and Shown
            // are already subscribed and fire later, when the form is first displayed.
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only on an explicit Dispose. The finally makes
                // base.Dispose run even if that throws.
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TabControl1 = new TabControl();
            TabPage1 = new TabPage();
            PanelParity = new Panel();
            Label18 = new Label();
            Label19 = new Label();
            Label20 = new Label();
            Label21 = new Label();
            Label22 = new Label();
            Label23 = new Label();
            Label24 = new Label();
            Label25 = new Label();
            Label26 = new Label();
            Label27 = new Label();
            Label28 = new Label();
            PanelBaudRate = new Panel();
            Label12 = new Label();
            Label13 = new Label();
            Label14 = new Label();
            Label15 = new Label();
            Label8 = new Label();
            Label9 = new Label();
            Label10 = new Label();
            Label11 = new Label();
            Label6 = new Label();
            Label7 = new Label();
            Label5 = new Label();
            Label4 = new Label();
            Label3 = new Label();
            GroupBoxOptionVisualizzazione = new GroupBox();
            OptionOnlyDevel = new RadioButton();
            OptionServiceDevel = new RadioButton();
            OptionAllUsers = new RadioButton();
            LabelMinValue = new Label();
            LabelMaxValue = new Label();
            LabelUDMMinVal = new Label();
            LabelUDMMaxVal = new Label();
            Label2 = new Label();
            Label1 = new Label();
            TextValueParSelezionato = new TextBox();
            LabelAddressPar = new Label();
            ButtonSalva = new Button();
            LabelUDMParSelezionato = new Label();
            LabelNomeParSelezionato = new Label();
            LabelTipoFunzionamento = new Label();
            ListViewParametri = new ListView();
            ButtonCaricaParametri = new Button();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            PanelParity.SuspendLayout();
            PanelBaudRate.SuspendLayout();
            GroupBoxOptionVisualizzazione.SuspendLayout();
            SuspendLayout();
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            TabControl1.Location = new Point(116, 67);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(1099, 685);
            TabControl1.TabIndex = 0;
            // 
            // TabPage1
            // 
            TabPage1.Controls.Add(PanelParity);
            TabPage1.Controls.Add(PanelBaudRate);
            TabPage1.Controls.Add(GroupBoxOptionVisualizzazione);
            TabPage1.Controls.Add(LabelMinValue);
            TabPage1.Controls.Add(LabelMaxValue);
            TabPage1.Controls.Add(LabelUDMMinVal);
            TabPage1.Controls.Add(LabelUDMMaxVal);
            TabPage1.Controls.Add(Label2);
            TabPage1.Controls.Add(Label1);
            TabPage1.Controls.Add(TextValueParSelezionato);
            TabPage1.Controls.Add(LabelAddressPar);
            TabPage1.Controls.Add(ButtonSalva);
            TabPage1.Controls.Add(LabelUDMParSelezionato);
            TabPage1.Controls.Add(LabelNomeParSelezionato);
            TabPage1.Controls.Add(LabelTipoFunzionamento);
            TabPage1.Controls.Add(ListViewParametri);
            TabPage1.Controls.Add(ButtonCaricaParametri);
            TabPage1.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TabPage1.ForeColor = Color.Blue;
            TabPage1.Location = new Point(4, 30);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(3);
            TabPage1.Size = new Size(1091, 651);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Parametri";
            TabPage1.UseVisualStyleBackColor = true;
            // 
            // PanelParity
            // 
            PanelParity.BackColor = Color.Gainsboro;
            PanelParity.Controls.Add(Label18);
            PanelParity.Controls.Add(Label19);
            PanelParity.Controls.Add(Label20);
            PanelParity.Controls.Add(Label21);
            PanelParity.Controls.Add(Label22);
            PanelParity.Controls.Add(Label23);
            PanelParity.Controls.Add(Label24);
            PanelParity.Controls.Add(Label25);
            PanelParity.Controls.Add(Label26);
            PanelParity.Controls.Add(Label27);
            PanelParity.Controls.Add(Label28);
            PanelParity.Location = new Point(607, 262);
            PanelParity.Name = "PanelParity";
            PanelParity.Size = new Size(202, 161);
            PanelParity.TabIndex = 31;
            PanelParity.Visible = false;
            // 
            // Label18
            // 
            Label18.BackColor = Color.WhiteSmoke;
            Label18.BorderStyle = BorderStyle.Fixed3D;
            Label18.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label18.ForeColor = Color.FromArgb(0, 0, 192);
            Label18.Location = new Point(50, 132);
            Label18.Name = "Label18";
            Label18.Size = new Size(149, 27);
            Label18.TabIndex = 10;
            Label18.Text = "Space";
            Label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label19
            // 
            Label19.BackColor = Color.WhiteSmoke;
            Label19.BorderStyle = BorderStyle.Fixed3D;
            Label19.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label19.ForeColor = Color.FromArgb(0, 0, 192);
            Label19.Location = new Point(2, 132);
            Label19.Name = "Label19";
            Label19.Size = new Size(52, 27);
            Label19.TabIndex = 9;
            Label19.Text = "5";
            Label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label20
            // 
            Label20.BackColor = Color.WhiteSmoke;
            Label20.BorderStyle = BorderStyle.Fixed3D;
            Label20.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label20.ForeColor = Color.FromArgb(0, 0, 192);
            Label20.Location = new Point(50, 108);
            Label20.Name = "Label20";
            Label20.Size = new Size(149, 27);
            Label20.TabIndex = 8;
            Label20.Text = "Mark";
            Label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label21
            // 
            Label21.BackColor = Color.WhiteSmoke;
            Label21.BorderStyle = BorderStyle.Fixed3D;
            Label21.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label21.ForeColor = Color.FromArgb(0, 0, 192);
            Label21.Location = new Point(2, 108);
            Label21.Name = "Label21";
            Label21.Size = new Size(52, 27);
            Label21.TabIndex = 7;
            Label21.Text = "4";
            Label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label22
            // 
            Label22.BackColor = Color.WhiteSmoke;
            Label22.BorderStyle = BorderStyle.Fixed3D;
            Label22.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label22.ForeColor = Color.FromArgb(0, 0, 192);
            Label22.Location = new Point(50, 82);
            Label22.Name = "Label22";
            Label22.Size = new Size(149, 27);
            Label22.TabIndex = 6;
            Label22.Text = "Odd";
            Label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label23
            // 
            Label23.BackColor = Color.WhiteSmoke;
            Label23.BorderStyle = BorderStyle.Fixed3D;
            Label23.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label23.ForeColor = Color.FromArgb(0, 0, 192);
            Label23.Location = new Point(2, 82);
            Label23.Name = "Label23";
            Label23.Size = new Size(52, 27);
            Label23.TabIndex = 5;
            Label23.Text = "3";
            Label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label24
            // 
            Label24.BackColor = Color.WhiteSmoke;
            Label24.BorderStyle = BorderStyle.Fixed3D;
            Label24.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label24.ForeColor = Color.FromArgb(0, 0, 192);
            Label24.Location = new Point(50, 57);
            Label24.Name = "Label24";
            Label24.Size = new Size(149, 27);
            Label24.TabIndex = 4;
            Label24.Text = "Even";
            Label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label25
            // 
            Label25.BackColor = Color.WhiteSmoke;
            Label25.BorderStyle = BorderStyle.Fixed3D;
            Label25.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label25.ForeColor = Color.FromArgb(0, 0, 192);
            Label25.Location = new Point(2, 57);
            Label25.Name = "Label25";
            Label25.Size = new Size(52, 27);
            Label25.TabIndex = 3;
            Label25.Text = "2";
            Label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label26
            // 
            Label26.BackColor = Color.WhiteSmoke;
            Label26.BorderStyle = BorderStyle.Fixed3D;
            Label26.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label26.ForeColor = Color.FromArgb(0, 0, 192);
            Label26.Location = new Point(50, 31);
            Label26.Name = "Label26";
            Label26.Size = new Size(149, 27);
            Label26.TabIndex = 2;
            Label26.Text = "No";
            Label26.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label27
            // 
            Label27.BackColor = Color.WhiteSmoke;
            Label27.BorderStyle = BorderStyle.Fixed3D;
            Label27.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label27.ForeColor = Color.FromArgb(0, 0, 192);
            Label27.Location = new Point(2, 31);
            Label27.Name = "Label27";
            Label27.Size = new Size(52, 27);
            Label27.TabIndex = 1;
            Label27.Text = "1";
            Label27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label28
            // 
            Label28.BorderStyle = BorderStyle.Fixed3D;
            Label28.ForeColor = Color.Black;
            Label28.Location = new Point(3, 4);
            Label28.Name = "Label28";
            Label28.Size = new Size(195, 23);
            Label28.TabIndex = 0;
            Label28.Text = "Significato valori Parity ";
            Label28.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PanelBaudRate
            // 
            PanelBaudRate.BackColor = Color.Gainsboro;
            PanelBaudRate.Controls.Add(Label12);
            PanelBaudRate.Controls.Add(Label13);
            PanelBaudRate.Controls.Add(Label14);
            PanelBaudRate.Controls.Add(Label15);
            PanelBaudRate.Controls.Add(Label8);
            PanelBaudRate.Controls.Add(Label9);
            PanelBaudRate.Controls.Add(Label10);
            PanelBaudRate.Controls.Add(Label11);
            PanelBaudRate.Controls.Add(Label6);
            PanelBaudRate.Controls.Add(Label7);
            PanelBaudRate.Controls.Add(Label5);
            PanelBaudRate.Controls.Add(Label4);
            PanelBaudRate.Controls.Add(Label3);
            PanelBaudRate.Location = new Point(607, 262);
            PanelBaudRate.Name = "PanelBaudRate";
            PanelBaudRate.Size = new Size(202, 186);
            PanelBaudRate.TabIndex = 30;
            PanelBaudRate.Visible = false;
            // 
            // Label12
            // 
            Label12.BackColor = Color.WhiteSmoke;
            Label12.BorderStyle = BorderStyle.Fixed3D;
            Label12.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label12.ForeColor = Color.FromArgb(0, 0, 192);
            Label12.Location = new Point(50, 158);
            Label12.Name = "Label12";
            Label12.Size = new Size(149, 27);
            Label12.TabIndex = 12;
            Label12.Text = "115200";
            Label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label13
            // 
            Label13.BackColor = Color.WhiteSmoke;
            Label13.BorderStyle = BorderStyle.Fixed3D;
            Label13.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label13.ForeColor = Color.FromArgb(0, 0, 192);
            Label13.Location = new Point(2, 158);
            Label13.Name = "Label13";
            Label13.Size = new Size(52, 27);
            Label13.TabIndex = 11;
            Label13.Text = "6";
            Label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label14
            // 
            Label14.BackColor = Color.WhiteSmoke;
            Label14.BorderStyle = BorderStyle.Fixed3D;
            Label14.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label14.ForeColor = Color.FromArgb(0, 0, 192);
            Label14.Location = new Point(50, 132);
            Label14.Name = "Label14";
            Label14.Size = new Size(149, 27);
            Label14.TabIndex = 10;
            Label14.Text = "76800";
            Label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label15
            // 
            Label15.BackColor = Color.WhiteSmoke;
            Label15.BorderStyle = BorderStyle.Fixed3D;
            Label15.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label15.ForeColor = Color.FromArgb(0, 0, 192);
            Label15.Location = new Point(2, 132);
            Label15.Name = "Label15";
            Label15.Size = new Size(52, 27);
            Label15.TabIndex = 9;
            Label15.Text = "5";
            Label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label8
            // 
            Label8.BackColor = Color.WhiteSmoke;
            Label8.BorderStyle = BorderStyle.Fixed3D;
            Label8.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label8.ForeColor = Color.FromArgb(0, 0, 192);
            Label8.Location = new Point(50, 108);
            Label8.Name = "Label8";
            Label8.Size = new Size(149, 27);
            Label8.TabIndex = 8;
            Label8.Text = "57600";
            Label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label9
            // 
            Label9.BackColor = Color.WhiteSmoke;
            Label9.BorderStyle = BorderStyle.Fixed3D;
            Label9.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label9.ForeColor = Color.FromArgb(0, 0, 192);
            Label9.Location = new Point(2, 108);
            Label9.Name = "Label9";
            Label9.Size = new Size(52, 27);
            Label9.TabIndex = 7;
            Label9.Text = "4";
            Label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label10
            // 
            Label10.BackColor = Color.WhiteSmoke;
            Label10.BorderStyle = BorderStyle.Fixed3D;
            Label10.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label10.ForeColor = Color.FromArgb(0, 0, 192);
            Label10.Location = new Point(50, 82);
            Label10.Name = "Label10";
            Label10.Size = new Size(149, 27);
            Label10.TabIndex = 6;
            Label10.Text = "38400";
            Label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label11
            // 
            Label11.BackColor = Color.WhiteSmoke;
            Label11.BorderStyle = BorderStyle.Fixed3D;
            Label11.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label11.ForeColor = Color.FromArgb(0, 0, 192);
            Label11.Location = new Point(2, 82);
            Label11.Name = "Label11";
            Label11.Size = new Size(52, 27);
            Label11.TabIndex = 5;
            Label11.Text = "3";
            Label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label6
            // 
            Label6.BackColor = Color.WhiteSmoke;
            Label6.BorderStyle = BorderStyle.Fixed3D;
            Label6.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label6.ForeColor = Color.FromArgb(0, 0, 192);
            Label6.Location = new Point(50, 57);
            Label6.Name = "Label6";
            Label6.Size = new Size(149, 27);
            Label6.TabIndex = 4;
            Label6.Text = "19200";
            Label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label7
            // 
            Label7.BackColor = Color.WhiteSmoke;
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label7.ForeColor = Color.FromArgb(0, 0, 192);
            Label7.Location = new Point(2, 57);
            Label7.Name = "Label7";
            Label7.Size = new Size(52, 27);
            Label7.TabIndex = 3;
            Label7.Text = "2";
            Label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label5
            // 
            Label5.BackColor = Color.WhiteSmoke;
            Label5.BorderStyle = BorderStyle.Fixed3D;
            Label5.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label5.ForeColor = Color.FromArgb(0, 0, 192);
            Label5.Location = new Point(50, 31);
            Label5.Name = "Label5";
            Label5.Size = new Size(149, 27);
            Label5.TabIndex = 2;
            Label5.Text = "9600";
            Label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label4
            // 
            Label4.BackColor = Color.WhiteSmoke;
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label4.ForeColor = Color.FromArgb(0, 0, 192);
            Label4.Location = new Point(2, 31);
            Label4.Name = "Label4";
            Label4.Size = new Size(52, 27);
            Label4.TabIndex = 1;
            Label4.Text = "1";
            Label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.ForeColor = Color.Black;
            Label3.Location = new Point(1, 4);
            Label3.Name = "Label3";
            Label3.Size = new Size(198, 23);
            Label3.TabIndex = 0;
            Label3.Text = "Significato valori Baudrate ";
            // 
            // GroupBoxOptionVisualizzazione
            // 
            GroupBoxOptionVisualizzazione.Controls.Add(OptionOnlyDevel);
            GroupBoxOptionVisualizzazione.Controls.Add(OptionServiceDevel);
            GroupBoxOptionVisualizzazione.Controls.Add(OptionAllUsers);
            GroupBoxOptionVisualizzazione.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold);
            GroupBoxOptionVisualizzazione.Location = new Point(607, 485);
            GroupBoxOptionVisualizzazione.Name = "GroupBoxOptionVisualizzazione";
            GroupBoxOptionVisualizzazione.Size = new Size(454, 149);
            GroupBoxOptionVisualizzazione.TabIndex = 28;
            GroupBoxOptionVisualizzazione.TabStop = false;
            GroupBoxOptionVisualizzazione.Text = "Opzione Visualizzazione Parametri:";
            GroupBoxOptionVisualizzazione.Visible = false;
            // 
            // OptionOnlyDevel
            // 
            OptionOnlyDevel.AutoSize = true;
            OptionOnlyDevel.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold);
            OptionOnlyDevel.Location = new Point(33, 105);
            OptionOnlyDevel.Name = "OptionOnlyDevel";
            OptionOnlyDevel.Size = new Size(211, 30);
            OptionOnlyDevel.TabIndex = 2;
            OptionOnlyDevel.Text = "Solo Sviluppatore";
            OptionOnlyDevel.UseVisualStyleBackColor = true;
            // 
            // OptionServiceDevel
            // 
            OptionServiceDevel.AutoSize = true;
            OptionServiceDevel.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold);
            OptionServiceDevel.Location = new Point(33, 71);
            OptionServiceDevel.Name = "OptionServiceDevel";
            OptionServiceDevel.Size = new Size(305, 30);
            OptionServiceDevel.TabIndex = 1;
            OptionServiceDevel.Text = "Solo Service e Sviluppatore";
            OptionServiceDevel.UseVisualStyleBackColor = true;
            // 
            // OptionAllUsers
            // 
            OptionAllUsers.AutoSize = true;
            OptionAllUsers.Checked = true;
            OptionAllUsers.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold);
            OptionAllUsers.Location = new Point(33, 35);
            OptionAllUsers.Name = "OptionAllUsers";
            OptionAllUsers.Size = new Size(173, 30);
            OptionAllUsers.TabIndex = 0;
            OptionAllUsers.TabStop = true;
            OptionAllUsers.Text = "Tutti gli utenti";
            OptionAllUsers.UseVisualStyleBackColor = true;
            // 
            // LabelMinValue
            // 
            LabelMinValue.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelMinValue.ForeColor = Color.Gold;
            LabelMinValue.Location = new Point(730, 223);
            LabelMinValue.Name = "LabelMinValue";
            LabelMinValue.Size = new Size(102, 26);
            LabelMinValue.TabIndex = 27;
            LabelMinValue.Text = "Valore Max:";
            LabelMinValue.Visible = false;
            // 
            // LabelMaxValue
            // 
            LabelMaxValue.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelMaxValue.ForeColor = Color.Red;
            LabelMaxValue.Location = new Point(730, 189);
            LabelMaxValue.Name = "LabelMaxValue";
            LabelMaxValue.Size = new Size(102, 26);
            LabelMaxValue.TabIndex = 26;
            LabelMaxValue.Text = "Valore Max:";
            LabelMaxValue.Visible = false;
            // 
            // LabelUDMMinVal
            // 
            LabelUDMMinVal.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelUDMMinVal.ForeColor = Color.Blue;
            LabelUDMMinVal.Location = new Point(830, 223);
            LabelUDMMinVal.Name = "LabelUDMMinVal";
            LabelUDMMinVal.Size = new Size(142, 26);
            LabelUDMMinVal.TabIndex = 25;
            LabelUDMMinVal.Text = "U.D.M.";
            LabelUDMMinVal.TextAlign = ContentAlignment.MiddleLeft;
            LabelUDMMinVal.Visible = false;
            // 
            // LabelUDMMaxVal
            // 
            LabelUDMMaxVal.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelUDMMaxVal.ForeColor = Color.Blue;
            LabelUDMMaxVal.Location = new Point(830, 189);
            LabelUDMMaxVal.Name = "LabelUDMMaxVal";
            LabelUDMMaxVal.Size = new Size(142, 26);
            LabelUDMMaxVal.TabIndex = 24;
            LabelUDMMaxVal.Text = "U.D.M.";
            LabelUDMMaxVal.TextAlign = ContentAlignment.MiddleLeft;
            LabelUDMMaxVal.Visible = false;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label2.ForeColor = Color.Gold;
            Label2.Location = new Point(602, 223);
            Label2.Name = "Label2";
            Label2.Size = new Size(128, 26);
            Label2.TabIndex = 23;
            Label2.Text = "Valore Min:";
            Label2.Visible = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label1.ForeColor = Color.Red;
            Label1.Location = new Point(602, 189);
            Label1.Name = "Label1";
            Label1.Size = new Size(132, 26);
            Label1.TabIndex = 22;
            Label1.Text = "Valore Max:";
            Label1.Visible = false;
            // 
            // TextValueParSelezionato
            // 
            TextValueParSelezionato.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold);
            TextValueParSelezionato.ForeColor = Color.Blue;
            TextValueParSelezionato.Location = new Point(607, 139);
            TextValueParSelezionato.Name = "TextValueParSelezionato";
            TextValueParSelezionato.Size = new Size(220, 34);
            TextValueParSelezionato.TabIndex = 21;
            TextValueParSelezionato.Text = "500";
            TextValueParSelezionato.TextAlign = HorizontalAlignment.Right;
            TextValueParSelezionato.Visible = false;
            // 
            // LabelAddressPar
            // 
            LabelAddressPar.AutoSize = true;
            LabelAddressPar.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelAddressPar.ForeColor = SystemColors.ControlDarkDark;
            LabelAddressPar.Location = new Point(854, 36);
            LabelAddressPar.Name = "LabelAddressPar";
            LabelAddressPar.Size = new Size(207, 26);
            LabelAddressPar.TabIndex = 20;
            LabelAddressPar.Text = "Address Parametro";
            LabelAddressPar.Visible = false;
            // 
            // ButtonSalva
            // 
            ButtonSalva.ForeColor = Color.Red;
            ButtonSalva.Location = new Point(956, 136);
            ButtonSalva.Name = "ButtonSalva";
            ButtonSalva.Size = new Size(105, 40);
            ButtonSalva.TabIndex = 19;
            ButtonSalva.Text = "Salva";
            ButtonSalva.UseVisualStyleBackColor = true;
            ButtonSalva.Visible = false;
            // 
            // LabelUDMParSelezionato
            // 
            LabelUDMParSelezionato.AutoSize = true;
            LabelUDMParSelezionato.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelUDMParSelezionato.ForeColor = Color.Blue;
            LabelUDMParSelezionato.Location = new Point(830, 143);
            LabelUDMParSelezionato.Name = "LabelUDMParSelezionato";
            LabelUDMParSelezionato.Size = new Size(80, 26);
            LabelUDMParSelezionato.TabIndex = 18;
            LabelUDMParSelezionato.Text = "U.D.M.";
            LabelUDMParSelezionato.TextAlign = ContentAlignment.MiddleLeft;
            LabelUDMParSelezionato.Visible = false;
            // 
            // LabelNomeParSelezionato
            // 
            LabelNomeParSelezionato.AutoSize = true;
            LabelNomeParSelezionato.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelNomeParSelezionato.ForeColor = Color.Blue;
            LabelNomeParSelezionato.Location = new Point(602, 95);
            LabelNomeParSelezionato.Name = "LabelNomeParSelezionato";
            LabelNomeParSelezionato.Size = new Size(246, 26);
            LabelNomeParSelezionato.TabIndex = 16;
            LabelNomeParSelezionato.Text = "Parametro selezionato:";
            LabelNomeParSelezionato.Visible = false;
            // 
            // LabelTipoFunzionamento
            // 
            LabelTipoFunzionamento.AutoSize = true;
            LabelTipoFunzionamento.Font = new Font("Microsoft JhengHei UI", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelTipoFunzionamento.ForeColor = SystemColors.ControlDarkDark;
            LabelTipoFunzionamento.Location = new Point(602, 36);
            LabelTipoFunzionamento.Name = "LabelTipoFunzionamento";
            LabelTipoFunzionamento.Size = new Size(246, 26);
            LabelTipoFunzionamento.TabIndex = 15;
            LabelTipoFunzionamento.Text = "Parametro selezionato:";
            // 
            // ListViewParametri
            // 
            ListViewParametri.BorderStyle = BorderStyle.None;
            ListViewParametri.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ListViewParametri.FullRowSelect = true;
            ListViewParametri.GridLines = true;
            ListViewParametri.HeaderStyle = ColumnHeaderStyle.None;
            ListViewParametri.Location = new Point(16, 15);
            ListViewParametri.MultiSelect = false;
            ListViewParametri.Name = "ListViewParametri";
            ListViewParametri.Size = new Size(531, 619);
            ListViewParametri.TabIndex = 0;
            ListViewParametri.UseCompatibleStateImageBehavior = false;
            ListViewParametri.View = View.Details;
            // 
            // ButtonCaricaParametri
            // 
            ButtonCaricaParametri.Location = new Point(640, 36);
            ButtonCaricaParametri.Name = "ButtonCaricaParametri";
            ButtonCaricaParametri.Size = new Size(44, 23);
            ButtonCaricaParametri.TabIndex = 29;
            ButtonCaricaParametri.Text = "ButtonCaricaParametri";
            ButtonCaricaParametri.UseVisualStyleBackColor = false;
            // 
            // FormParametri
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            BackColor = Color.White;
            ClientSize = new Size(1247, 764);
            ControlBox = false;
            Controls.Add(TabControl1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormParametri";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "FormParametri";
            TopMost = true;
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            PanelParity.ResumeLayout(false);
            PanelBaudRate.ResumeLayout(false);
            PanelBaudRate.PerformLayout();
            GroupBoxOptionVisualizzazione.ResumeLayout(false);
            GroupBoxOptionVisualizzazione.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual TabControl TabControl1 { get; set; }

        internal virtual TabPage TabPage1 { get; set; }

        internal virtual Label LabelMinValue { get; set; }

        internal virtual Label LabelMaxValue { get; set; }

        internal virtual Label LabelUDMMinVal { get; set; }

        internal virtual Label LabelUDMMaxVal { get; set; }

        internal virtual Label Label2 { get; set; }

        internal virtual Label Label1 { get; set; }

        internal virtual TextBox TextValueParSelezionato { get; set; }

        internal virtual Label LabelAddressPar { get; set; }

        /// <summary>
        /// Synchronized takes a lock on the form instance for both get and set. The setter detaches
        /// ButtonSalva_Click from the previous button and attaches it to the new one, so swapping
        /// the control never leaves two subscriptions or a handler on a discarded button. Null is
        /// accepted and leaves no subscription.
        /// </summary>
        internal virtual Button ButtonSalva
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonSalva;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = ButtonSalva_Click;
                if (_ButtonSalva != null)
                {
                    _ButtonSalva.Click -= obj;
                }

                _ButtonSalva = value;
                if (_ButtonSalva != null)
                {
                    _ButtonSalva.Click += obj;
                }
            }
        }

        internal virtual Label LabelUDMParSelezionato { get; set; }

        internal virtual Label LabelNomeParSelezionato { get; set; }

        internal virtual Label LabelTipoFunzionamento { get; set; }

        /// <summary>
        /// Same pattern as ButtonSalva, with two handlers: the width lock, and the row click that
        /// fills the editor.
        /// </summary>
        internal virtual ListView ListViewParametri
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListViewParametri;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ColumnWidthChangingEventHandler obj = ListViewParametri_ColumnWidthChanging;
                EventHandler obj2 = ListViewParametri_Click;
                if (_ListViewParametri != null)
                {
                    _ListViewParametri.ColumnWidthChanging -= obj;
                    _ListViewParametri.Click -= obj2;
                }

                _ListViewParametri = value;
                if (_ListViewParametri != null)
                {
                    _ListViewParametri.ColumnWidthChanging += obj;
                    _ListViewParametri.Click += obj2;
                }
            }
        }

        internal virtual GroupBox GroupBoxOptionVisualizzazione { get; set; }

        /// <summary>
        /// Only MouseClick is wired, so VisualizzazioneModificata changes on a real click. It does
        /// not change when ListViewParametri_Click sets Checked from the row's stored level.
        /// </summary>
        internal virtual RadioButton OptionOnlyDevel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OptionOnlyDevel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler obj = OptionOnlyDevel_MouseClick;
                if (_OptionOnlyDevel != null)
                {
                    _OptionOnlyDevel.MouseClick -= obj;
                }

                _OptionOnlyDevel = value;
                if (_OptionOnlyDevel != null)
                {
                    _OptionOnlyDevel.MouseClick += obj;
                }
            }
        }

        /// <summary>
        /// Wired like OptionOnlyDevel; a click marks the level choice as changed.
        /// </summary>
        internal virtual RadioButton OptionServiceDevel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OptionServiceDevel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler obj = OptionServiceDevel_MouseClick;
                if (_OptionServiceDevel != null)
                {
                    _OptionServiceDevel.MouseClick -= obj;
                }

                _OptionServiceDevel = value;
                if (_OptionServiceDevel != null)
                {
                    _OptionServiceDevel.MouseClick += obj;
                }
            }
        }

        /// <summary>
        /// Wired like the other two options; the designer leaves this one checked when the form is
        /// built.
        /// </summary>
        internal virtual RadioButton OptionAllUsers
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OptionAllUsers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler obj = OptionAllUsers_MouseClick;
                if (_OptionAllUsers != null)
                {
                    _OptionAllUsers.MouseClick -= obj;
                }

                _OptionAllUsers = value;
                if (_OptionAllUsers != null)
                {
                    _OptionAllUsers.MouseClick += obj;
                }
            }
        }

        /// <summary>
        /// Public, unlike the other control properties. Its Click handler is the one path that
        /// reloads the whole list, and Shown triggers it through PerformClick.
        /// </summary>
        public virtual Button ButtonCaricaParametri
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ButtonCaricaParametri;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = ButtonCaricaParametri_Click;
                if (_ButtonCaricaParametri != null)
                {
                    _ButtonCaricaParametri.Click -= obj;
                }

                _ButtonCaricaParametri = value;
                if (_ButtonCaricaParametri != null)
                {
                    _ButtonCaricaParametri.Click += obj;
                }
            }
        }

        /// <summary>
        /// PanelParity and PanelBaudRate sit at the same location and start hidden.
        /// ListViewParametri_Click makes at most one of them visible, according to the selected
        /// row's name.
        /// </summary>
        internal virtual Panel PanelParity { get; set; }

        internal virtual Label Label18 { get; set; }

        internal virtual Label Label19 { get; set; }

        internal virtual Label Label20 { get; set; }

        internal virtual Label Label21 { get; set; }

        internal virtual Label Label22 { get; set; }

        internal virtual Label Label23 { get; set; }

        internal virtual Label Label24 { get; set; }

        internal virtual Label Label25 { get; set; }

        internal virtual Label Label26 { get; set; }

        internal virtual Label Label27 { get; set; }

        internal virtual Label Label28 { get; set; }

        internal virtual Panel PanelBaudRate { get; set; }

        internal virtual Label Label12 { get; set; }

        internal virtual Label Label13 { get; set; }

        internal virtual Label Label14 { get; set; }

        internal virtual Label Label15 { get; set; }

        internal virtual Label Label8 { get; set; }

        internal virtual Label Label9 { get; set; }

        internal virtual Label Label10 { get; set; }

        internal virtual Label Label11 { get; set; }

        internal virtual Label Label6 { get; set; }

        internal virtual Label Label7 { get; set; }

        internal virtual Label Label5 { get; set; }

        internal virtual Label Label4 { get; set; }

        internal virtual Label Label3 { get; set; }

        private void FormParametri_Load(object sender, EventArgs e)
        {
            // Captions come from the string table by index. Label28 and Label3, the two legend
            // headings, share entry 133.
            TabControl1.TabPages[0].Text = ModuloGenerale.ReadDBString(16);
            LabelTipoFunzionamento.Text = ModuloGenerale.ReadDBString(126);
            Label1.Text = ModuloGenerale.ReadDBString(127);
            Label2.Text = ModuloGenerale.ReadDBString(128);
            Label28.Text = ModuloGenerale.ReadDBString(133);
            Label3.Text = ModuloGenerale.ReadDBString(133);
            ButtonSalva.Text = ModuloGenerale.ReadDBString(125);
            GroupBoxOptionVisualizzazione.Text = ModuloGenerale.ReadDBString(129);
            OptionAllUsers.Text = ModuloGenerale.ReadDBString(130);
            OptionServiceDevel.Text = ModuloGenerale.ReadDBString(131);
            OptionOnlyDevel.Text = ModuloGenerale.ReadDBString(132);
            // No access-level change is pending when the form loads.
            VisualizzazioneModificata = false;
            // TCP/IP and serial are the Modbus links and get four columns; every other
            // ConnectionType gets the five-column BACnet layout. The order must match the arrays
            // the loaders build, because the click and save code read columns by index: 1 is the
            // value, 2 the unit, 3 the order (Modbus) or the 'TYPE;number;' key (BACnet), and 4
            // the access level (BACnet).
            if (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP | ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
            {
                var NomeColonna = new ColumnHeader();
                var NomeColonna2 = new ColumnHeader();
                var NomeColonna3 = new ColumnHeader();
                var NomeColonna4 = new ColumnHeader();
                // Items and columns are cleared first, so the layout is rebuilt from nothing each
                // time Load runs.
                ListViewParametri.Items.Clear();
                ListViewParametri.Columns.Clear();
                NomeColonna.Text = "Descrizione Parametro";
                NomeColonna2.Text = "Valore";
                NomeColonna3.Text = "UDM";
                NomeColonna4.Text = "OrdineView";
                NomeColonna.TextAlign = HorizontalAlignment.Center;
                NomeColonna2.TextAlign = HorizontalAlignment.Center;
                NomeColonna3.TextAlign = HorizontalAlignment.Center;
                NomeColonna4.TextAlign = HorizontalAlignment.Center;
                NomeColonna.Width = 310;
                NomeColonna2.Width = 100;
                NomeColonna3.Width = 100;
                // Width 0 hides the order column. ColumnWidthChanging stops it from being dragged
                // open, and the click handler still reads it as SubItems[3].
                NomeColonna4.Width = 0;
                ListViewParametri.Columns.Add(NomeColonna);
                ListViewParametri.Columns.Add(NomeColonna2);
                ListViewParametri.Columns.Add(NomeColonna3);
                ListViewParametri.Columns.Add(NomeColonna4);
                ListViewParametri.GridLines = false;
                // Editor fields start blank and stay hidden until a row is clicked.
                LabelNomeParSelezionato.Text = "";
                TextValueParSelezionato.Text = "";
                LabelUDMParSelezionato.Text = "";
                LabelUDMMaxVal.Text = "";
                LabelUDMMinVal.Text = "";
                LabelMaxValue.Text = "";
                LabelMinValue.Text = "";
            }
            else
            {
                var NomeColonna = new ColumnHeader();
                var NomeColonna2 = new ColumnHeader();
                var NomeColonna3 = new ColumnHeader();
                var NomeColonna4 = new ColumnHeader();
                var NomeColonna5 = new ColumnHeader();
                ListViewParametri.Items.Clear();
                ListViewParametri.Columns.Clear();
                NomeColonna.Text = "Descrizione Parametro";
                NomeColonna2.Text = "Valore";
                NomeColonna3.Text = "UDM";
                NomeColonna4.Text = "NomeUnivoco";
                NomeColonna5.Text = "Visualizzazione";
                NomeColonna.TextAlign = HorizontalAlignment.Center;
                NomeColonna2.TextAlign = HorizontalAlignment.Center;
                NomeColonna3.TextAlign = HorizontalAlignment.Center;
                NomeColonna4.TextAlign = HorizontalAlignment.Center;
                NomeColonna5.TextAlign = HorizontalAlignment.Center;
                NomeColonna.Width = 310;
                NomeColonna2.Width = 100;
                NomeColonna3.Width = 100;
                // The key and level columns are hidden the same way. ListViewParametri_Click and
                // VerificaValoreInserito read the key, and the click handler reads the level to
                // set the option buttons.
                NomeColonna4.Width = 0;
                NomeColonna5.Width = 0;
                ListViewParametri.Columns.Add(NomeColonna);
                ListViewParametri.Columns.Add(NomeColonna2);
                ListViewParametri.Columns.Add(NomeColonna3);
                ListViewParametri.Columns.Add(NomeColonna4);
                ListViewParametri.Columns.Add(NomeColonna5);
                ListViewParametri.GridLines = false;
                LabelNomeParSelezionato.Text = "";
                TextValueParSelezionato.Text = "";
                LabelUDMParSelezionato.Text = "";
                LabelUDMMaxVal.Text = "";
                LabelUDMMinVal.Text = "";
                LabelMaxValue.Text = "";
                LabelMinValue.Text = "";
            }

            // Maps the main form's user-type caption to PassLevel: 'Service' to ADMIN, 'User' to
            // OPERATORE, 'Developer' to DEVELOP. The comparisons are exact and case-sensitive, and
            // any other text leaves PassLevel as it was. Load runs before Shown, so the first list
            // load already filters by this level.
            string UserType = TelvoNix.My.MyProject.Forms.FormMain.LabelUserType.Text;
            if (Operators.CompareString(UserType, "Service", false) == 0)
            {
                ModuloGenerale.PassLevel = ModuloGenerale.ADMIN;
            }
            else if (Operators.CompareString(UserType, "User", false) == 0)
            {
                ModuloGenerale.PassLevel = ModuloGenerale.OPERATORE;
            }
            else if (Operators.CompareString(UserType, "Developer", false) == 0)
                ModuloGenerale.PassLevel = ModuloGenerale.DEVELOP;
        }

        private void ButtonCaricaParametri_Click(object sender, EventArgs e)
        {
            // Only ThreadAbortException is caught here. CaricaListaParametriBACNET and the
            // ViewParamFrom readers catch their own exceptions.
            try
            {
                ModuloGenerale.ThreadTerminated = false;
                // ShowDialog runs FormAttesa's modal loop on this separate thread, so that form
                // keeps drawing while the list is read on the UI thread. ThreadTerminated is
                // cleared before the thread starts and set only after loading returns.
                var t1 = new Thread(ShowLoading);
                t1.Start();
                // Same link test as Load. Modbus links read registers; anything else reads
                // ParametriBacnet.ini and the BACnet objects, so the loader always matches the
                // columns Load built.
                if (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP | ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
                {
                    CaricaListaParametri();
                }
                else
                {
                    CaricaListaParametriBACNET();
                }

                ModuloGenerale.ThreadTerminated = true;
            }
            catch (ThreadAbortException ex)
            {
            }
        }

        /// <summary>
        /// Shown fires after Load, so columns and PassLevel are set before the first load, and the
        /// wait form opens over a form that is already on screen.
        /// </summary>
        private void FormParametri_Shown(object sender, EventArgs e)
        {
            ButtonCaricaParametri.PerformClick();
        }

        /// <summary>
        /// Body of the thread started in ButtonCaricaParametri_Click. ShowDialog blocks this thread
        /// until FormAttesa is closed. TopMost keeps FormAttesa above this form, which is itself
        /// top-most.
        /// </summary>
        private void ShowLoading()
        {
            TelvoNix.My.MyProject.Forms.FormAttesa.TopMost = true;
            TelvoNix.My.MyProject.Forms.FormAttesa.ShowDialog();
        }

        /// <summary>
        /// Cancels every resize and restores the current width. Columns keep their set widths, and
        /// the zero-width hidden columns can't be opened by dragging.
        /// </summary>
        private void ListViewParametri_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;
            e.NewWidth = ListViewParametri.Columns[e.ColumnIndex].Width;
        }

        /// <summary>
        /// Fills the list for a Modbus link from eight register blocks, in fixed order. Each block
        /// is read by its ViewParamFrom method; a failed read adds no rows for that block, and the
        /// other blocks still load. Row i of a block stands for address base + 2i, and its
        /// description, unit and order come from Parametri.ini.
        /// </summary>
        public void CaricaListaParametri()
        {
            string[] NumeroParametroMB;
            string[] DescrizioneParametro;
            string[] UDM;
            string[] OrdineView;
            // Four slots, matching the Modbus column layout built in Load; refilled for each row.
            var TempLine = new string[4];
            int i;
            ListViewParametri.Items.Clear();
            // With no sorter, rows stay in insertion order: block by block, address by address.
            ListViewParametri.ListViewItemSorter = null;
            // The access-level options apply only to BACnet rows, so they stay hidden for Modbus.
            GroupBoxOptionVisualizzazione.Visible = false;
            // One-element arrays give each reader a non-null array to resize through its ref
            // parameter.
            var ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            int NumeroPar;

            NumeroPar = 1503;
            if (ViewParamFrom1503To1521(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                // Upper bound of the values actually read: 19 for a full 20-value block.
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    // The four side arrays grow by one slot per row, so index i always exists.
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    // Each value steps two addresses: i = 0 gives 1503, i = 9 gives 1521, i = 19
                    // gives 1541.
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    // All three lookups read the same Parametri.ini entry for this address.
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    // A blank or missing description falls back to the address. FindDescrPar can
                    // return null for an entry with no ';'. Strings.Trim turns null into an empty
                    // string, so that case also shows the address.
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    // The Tag holds the address as text. CercaValParDaLista and the Modbus branch
                    // of the row click find and write the parameter through it.
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                // Repaints after each block, so rows appear while later blocks are still being
                // read.
                ListViewParametri.Refresh();
            }

            // The arrays are reset before each block, so a shorter block carries no values from
            // the block before it.
            ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            // Block from 1523, 20 values: addresses 1523 to 1561. Its first rows repeat addresses
            // the 1503 block already added, and CercaValParDaLista returns the first row found for
            // an address.
            NumeroPar = 1523;
            if (ViewParamFrom1523To1541(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                ListViewParametri.Refresh();
            }

            ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            // Block from 1543, 20 values: addresses 1543 to 1581.
            NumeroPar = 1543;
            if (ViewParamFrom1543To1561(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                ListViewParametri.Refresh();
            }

            ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            // Block from 1563, six values: addresses 1563 to 1573.
            NumeroPar = 1563;
            if (ViewParamFrom1563To1567(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                ListViewParametri.Refresh();
            }

            ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            // Block from 1575, four values: addresses 1575 to 1581.
            NumeroPar = 1575;
            if (ViewParamFrom1575To1577(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                ListViewParametri.Refresh();
            }

            ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            // Block from 1581, four values: addresses 1581 to 1587.
            NumeroPar = 1581;
            if (ViewParamFrom1581To1583(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                ListViewParametri.Refresh();
            }

            ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            // Block from 1585, six values: addresses 1585 to 1595.
            NumeroPar = 1585;
            if (ViewParamFrom1585To1589(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                ListViewParametri.Refresh();
            }

            ValoriLetti = new string[1];
            NumeroParametroMB = new string[1];
            DescrizioneParametro = new string[1];
            UDM = new string[1];
            OrdineView = new string[1];
            // Block from 1625, four values: addresses 1625 to 1631.
            NumeroPar = 1625;
            if (ViewParamFrom1625To1627(ref ValoriLetti))
            {
                int vbCounter;
                int newPar;
                vbCounter = ValoriLetti.GetUpperBound(0);
                for (i = 0; i <= vbCounter; i++)
                {
                    Array.Resize(ref NumeroParametroMB, i + 1);
                    Array.Resize(ref DescrizioneParametro, i + 1);
                    Array.Resize(ref UDM, i + 1);
                    Array.Resize(ref OrdineView, i + 1);
                    newPar = NumeroPar + i * 2;
                    NumeroParametroMB[i] = Conversions.ToString(newPar);
                    DescrizioneParametro[i] = FindDescrPar(Conversions.ToString(newPar));
                    UDM[i] = FindUDMPar(Conversions.ToString(newPar));
                    OrdineView[i] = FindOrdinePar(Conversions.ToString(newPar));
                    TempLine[0] = DescrizioneParametro[i];
                    if (Operators.CompareString(Strings.Trim(TempLine[0]), "", false) == 0)
                    {
                        TempLine[0] = Conversions.ToString(newPar);
                    }

                    TempLine[1] = ValoriLetti[i];
                    TempLine[2] = UDM[i];
                    TempLine[3] = OrdineView[i];
                    var NewItemList = new ListViewItem(TempLine);
                    NewItemList.Tag = NumeroParametroMB[i];
                    ListViewParametri.Items.Add(NewItemList);
                }

                ListViewParametri.Refresh();
            }
        }

        /// <summary>
        /// Returns the value-column text of the first row whose Tag equals ParNuber, or an empty
        /// string when no row matches. Only Modbus rows carry an address in their Tag, so this is
        /// the lookup the Modbus limit methods use to bound one parameter by another.
        /// </summary>
        public string CercaValParDaLista(string ParNuber)
        {
            int i;
            string ret = "";
            int loopTo = ListViewParametri.Items.Count - 1;
            for (i = 0; i <= loopTo; i++)
            {
                // ConditionalCompareObjectEqual compares the Tag object with the string by VB
                // rules, using a binary text comparison, so '1507' matches only that exact text.
                if (Operators.ConditionalCompareObjectEqual(ListViewParametri.Items[i].Tag, ParNuber, false))
                {
                    // SubItems[1] is the value column as written by Conversion.Str, so it may
                    // begin with a space. Callers pass it through Conversion.Val, which skips that
                    // space.
                    ret = ListViewParametri.Items[i].SubItems[1].Text;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Fills the list for BACnet from ParametriBacnet.ini, one row per line. A line whose first
        /// field resolves to a group name becomes a coloured heading. Any other line is parsed as
        /// 'TYPE;object;level;descriptionIndex;unit', and its value is read from the device. The
        /// row is added only if the read worked and PassLevel reaches the line's level.
        /// </summary>
        public void CaricaListaParametriBACNET()
        {
            StreamReader TheFile = default;
            int BackcolorListView;
            // Character code substituted into units below. It is declared outside the loop, so its
            // value carries from one line to the next.
            int car = default;
            string TempLine, NomeParametro, FattorePorta, Descrizione, UDM, TheBit;
            // One array is reused for every line; each branch fills the slots it needs before the
            // row is built.
            string[] ListLine = new string[5];
            ListViewParametri.Items.Clear();
            // Sets which access-level options can be chosen: level 0 sees none, 1 sees all users
            // and service, 2 sees all three. The group box itself follows ButtonSalva, so it
            // appears only once a data row has been clicked and the editor is up. Other PassLevel
            // values change nothing here.
            switch (ModuloGenerale.PassLevel)
            {
                case 0:
                    {
                        GroupBoxOptionVisualizzazione.Visible = false;
                        break;
                    }

                case 1:
                    {
                        OptionAllUsers.Visible = true;
                        OptionServiceDevel.Visible = true;
                        OptionOnlyDevel.Visible = false;
                        GroupBoxOptionVisualizzazione.Visible = ButtonSalva.Visible;
                        break;
                    }

                case 2:
                    {
                        OptionAllUsers.Visible = true;
                        OptionServiceDevel.Visible = true;
                        OptionOnlyDevel.Visible = true;
                        GroupBoxOptionVisualizzazione.Visible = ButtonSalva.Visible;
                        break;
                    }
            }

            try
            {
                // A missing or unreadable file throws into the catch below, which shows the
                // message. The list then stays empty, because Items was cleared above.
                TheFile = File.OpenText(Application.StartupPath + "\\ParametriBacnet.ini");
                // Peek returns -1 at end of file.
                while (TheFile.Peek() != -1)
                {
                    TempLine = TheFile.ReadLine();
                    if (Operators.CompareString(Strings.Trim(TempLine), "", false) != 0)
                    {
                        // TheBit is the text before the first ';'. For a line without ';' the
                        // length becomes -1, Strings.Mid throws, and the catch ends the whole load
                        // with a message.
                        TheBit = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                        // Heading test. Val reads the leading number of the first field, and the
                        // string at that index from ReadDBStringITA is compared with six group
                        // names. For a type name such as 'AVAL', Val gives 0.
                        if (Operators.CompareString(ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(TheBit))), "VENTILAZIONE", false) == 0 | Operators.CompareString(ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(TheBit))), "SCAMBIATORE", false) == 0 | Operators.CompareString(ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(TheBit))), "POST-TRATTAMENTO", false) == 0 | Operators.CompareString(ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(TheBit))), "PRE-TRATTAMENTO", false) == 0 | Operators.CompareString(ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(TheBit))), "SENSORI", false) == 0 | Operators.CompareString(ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(TheBit))), "MODBUS", false) == 0)
                        {
                            // Heading rows get the description from ReadDBString, no value or
                            // unit, the key 'index;;' and level '0'. They therefore pass the level
                            // filter whenever PassLevel is not negative.
                            NomeParametro = "";
                            FattorePorta = "0";
                            Descrizione = ModuloGenerale.ReadDBString((int)Math.Round(Conversion.Val(TheBit)));
                            UDM = "";
                            ListLine[2] = UDM;
                            ListLine[1] = "";
                            ListLine[0] = Descrizione;
                            ListLine[3] = TheBit + ";" + NomeParametro + ";";
                            ListLine[4] = FattorePorta;
                        }
                        else
                        {
                            // Worked example: for 'AVAL;12;1;345;Pa', TempLine is '12;1;345;Pa'
                            // after this line. Then NomeParametro becomes '12', FattorePorta '1',
                            // Descrizione comes from entry 345, and TempLine ends as '345;Pa'.
                            TempLine = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                            {
                                NomeParametro = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                                TempLine = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                            }

                            FattorePorta = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                            {
                                TempLine = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                                Descrizione = ModuloGenerale.ReadDBString((int)Math.Round(Conversion.Val(Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1))));
                            }

                            // A unit exists only if something follows the ';' after the
                            // description index. '345;Pa' has length 6 and ';' at 4, so 6 >= 5 and
                            // the unit is 'Pa'. '345;' has length 4, which is below 5, so the unit
                            // is empty.
                            if (Strings.Len(TempLine) >= Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1)
                            {
                                {
                                    UDM = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                                    // Problema nel charSet recuperato dalla strin values.txt
                                    switch (Strings.Len(UDM))
                                    {
                                        case 2:
                                            {
                                                car = 176;
                                                break;
                                            }

                                        case 4:
                                        case 5:
                                            {
                                                car = 179;
                                                break;
                                            }
                                    }

                                    string pierre = "";
                                    // Rebuilds the unit one character at a time: each character
                                    // with code 63 is replaced by character code car, and the rest
                                    // are copied.
                                    for (int i = 0, loopTo = Strings.Len(UDM) - 1; i <= loopTo; i++)
                                    {
                                        if (Strings.Asc(Strings.Mid(UDM, i + 1, 1)) == 63)
                                        {
                                            pierre = pierre + Conversions.ToString(Strings.Chr(car));
                                        }
                                        else
                                        {
                                            pierre = pierre + Strings.Mid(UDM, i + 1, 1);
                                        }
                                    }

                                    UDM = pierre;
                                }
                            }
                            else
                            {
                                UDM = "";
                            }

                            // The second field is the object number. A non-numeric value throws,
                            // and the catch stops the load.
                            uint NrAVAL = Conversions.ToUInteger(NomeParametro);
                            // The first field names the object type and chooses which device read
                            // fills the row.
                            switch (TheBit ?? "")
                            {
                                case "AVAL":
                                    {
                                        {
                                            float ValoreLetto = ModuloGenerale.apiExampleCalls.ReadPresentValue_AVAL(NrAVAL).Value;
                                            // A read of -999 is treated as failure. Only the key
                                            // and level slots are overwritten, with 'Errore' and
                                            // '0', and the filter below drops the row.
                                            if (ValoreLetto != -999f)
                                            {
                                                ListLine[2] = UDM;
                                                ListLine[1] = ValoreLetto.ToString();
                                                ListLine[0] = Descrizione;
                                                ListLine[3] = TheBit + ";" + NomeParametro + ";";
                                                ListLine[4] = FattorePorta;
                                            }
                                            else
                                            {
                                                ListLine[3] = "Errore";
                                                ListLine[4] = "0";
                                            }

                                            break;
                                        }
                                    }

                                // AVALMAX and AVALMIN lines show an analog object's maximum or
                                // minimum as a row of its own, with the same key layout, so it can
                                // be edited and saved like a value.
                                case "AVALMAX":
                                    {
                                        {
                                            float ValoreLetto = ModuloGenerale.apiExampleCalls.ReadMAXValue_AVAL(NrAVAL).Value;
                                            if (ValoreLetto != -999f)
                                            {
                                                ListLine[2] = UDM;
                                                ListLine[1] = ValoreLetto.ToString();
                                                ListLine[0] = Descrizione;
                                                ListLine[3] = TheBit + ";" + NomeParametro + ";";
                                                ListLine[4] = FattorePorta;
                                            }
                                            else
                                            {
                                                ListLine[3] = "Errore";
                                                ListLine[4] = "0";
                                            }

                                            break;
                                        }
                                    }

                                case "AVALMIN":
                                    {
                                        {
                                            float ValoreLetto = ModuloGenerale.apiExampleCalls.ReadMINValue_AVAL(NrAVAL).Value;
                                            if (ValoreLetto != -999f)
                                            {
                                                ListLine[2] = UDM;
                                                ListLine[1] = ValoreLetto.ToString();
                                                ListLine[0] = Descrizione;
                                                ListLine[3] = TheBit + ";" + NomeParametro + ";";
                                                ListLine[4] = FattorePorta;
                                            }
                                            else
                                            {
                                                ListLine[3] = "Errore";
                                                ListLine[4] = "0";
                                            }

                                            break;
                                        }
                                    }

                                case "MVAL":
                                    {
                                        {
                                            // MVAL reads are cast to float, and the failure value
                                            // is 100000000, not -999.
                                            float ValoreLetto = (float)ModuloGenerale.apiExampleCalls.ReadPresentValue_MVAL(NrAVAL).Value;
                                            if (ValoreLetto != 100000000f)
                                            {
                                                ListLine[2] = UDM;
                                                ListLine[1] = ValoreLetto.ToString();
                                                ListLine[0] = Descrizione;
                                                ListLine[3] = TheBit + ";" + NomeParametro + ";";
                                                ListLine[4] = FattorePorta;
                                            }
                                            else
                                            {
                                                ListLine[3] = "Errore";
                                                ListLine[4] = "0";
                                            }

                                            break;
                                        }
                                    }

                                case "BVAL":
                                    {
                                        {
                                            bool Valore;
                                            // The read's boolean becomes a number: true gives -(1)
                                            // = -1, which the next test turns into 1; false gives
                                            // 0.
                                            float ValoreLetto = -(ModuloGenerale.apiExampleCalls.ReadPresentValue_BVAL(NrAVAL, out Valore).Value ? 1 : 0);
                                            if (ValoreLetto == -1)
                                            {
                                                ValoreLetto = 1;
                                            }

                                            // Here the out flag signals failure: false keeps the
                                            // row, true marks it 'Errore'.
                                            if (!Valore)
                                            {
                                                ListLine[1] = ValoreLetto.ToString();
                                                ListLine[0] = Descrizione;
                                                ListLine[3] = TheBit + ";" + NomeParametro + ";";
                                                ListLine[4] = FattorePorta;
                                            }
                                            else
                                            {
                                                ListLine[3] = "Errore";
                                                ListLine[4] = "0";
                                            }

                                            break;
                                        }
                                    }

                                case "PINTVAL":
                                    {
                                        {
                                            // PINTVAL uses the same 100000000 failure value as
                                            // MVAL.
                                            float ValoreLetto = (float)ModuloGenerale.apiExampleCalls.ReadPresentValue_PINTVAL(NrAVAL).Value;
                                            if (ValoreLetto != 100000000f)
                                            {
                                                ListLine[2] = UDM;
                                                ListLine[1] = ValoreLetto.ToString();
                                                ListLine[0] = Descrizione;
                                                ListLine[3] = TheBit + ";" + NomeParametro + ";";
                                                ListLine[4] = FattorePorta;
                                            }
                                            else
                                            {
                                                ListLine[3] = "Errore";
                                                ListLine[4] = "0";
                                            }

                                            break;
                                        }
                                    }
                            }
                        }

                        // Keeps the row only if the read succeeded and PassLevel reaches the
                        // line's level. Example: a line with level '2' is shown at PassLevel 2 but
                        // not at 1. Both sides of & are evaluated, and a non-numeric level makes
                        // ToInteger throw, which ends the load through the catch.
                        if (Operators.CompareString(ListLine[3], "Errore", false) != 0 & ModuloGenerale.PassLevel >= Conversions.ToInteger(FattorePorta))
                        {
                            var NewItemList = new ListViewItem(ListLine);
                            // Colours rows with the same group lookup as the heading test. Each of
                            // the six group names has its own background, and any first field that
                            // does not resolve to one of them gets white.
                            switch (ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(TheBit))) ?? "")
                            {
                                case "VENTILAZIONE":
                                    {
                                        {
                                            BackcolorListView = ColorTranslator.ToOle(Color.Yellow);
                                            break;
                                        }
                                    }

                                case "SCAMBIATORE":
                                    {
                                        {
                                            BackcolorListView = ColorTranslator.ToOle(Color.YellowGreen);
                                            break;
                                        }
                                    }

                                case "POST-TRATTAMENTO":
                                    {
                                        {
                                            BackcolorListView = ColorTranslator.ToOle(Color.PeachPuff);
                                            break;
                                        }
                                    }

                                case "PRE-TRATTAMENTO":
                                    {
                                        {
                                            BackcolorListView = ColorTranslator.ToOle(Color.Fuchsia);
                                            break;
                                        }
                                    }

                                case "SENSORI":
                                    {
                                        {
                                            BackcolorListView = ColorTranslator.ToOle(Color.Gainsboro);
                                            break;
                                        }
                                    }

                                case "MODBUS":
                                    {
                                        {
                                            BackcolorListView = ColorTranslator.ToOle(Color.LightGreen);
                                            break;
                                        }
                                    }

                                default:
                                    {
                                        {
                                            BackcolorListView = ColorTranslator.ToOle(Color.White);
                                            break;
                                        }
                                    }
                            }

                            {
                                // The colour passed through an OLE integer; FromOle rebuilds it
                                // from that value.
                                NewItemList.BackColor = ColorTranslator.FromOle(BackcolorListView);
                            }

                            ListViewParametri.Items.Add(NewItemList);
                        }
                    }
                }

                // One repaint once every line has been processed.
                ListViewParametri.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure while reading or parsing ends the load with the exception text; rows
                // added before it stay in the list.
                Interaction.MsgBox(ex.Message);
            }
            finally
            {
                // The file is closed on every path, including after an exception.
                if (TheFile != null)
                {
                    TheFile.Close();
                }
            }
        }

        /// <summary>
        /// Reads 20 registers starting at 1503 and turns them into 20 values, as text, in
        /// ValoriLetti. Returns false, leaving ValoriLetti as passed, when the port is closed, the
        /// request fails or the reply does not decode.
        /// </summary>
        public bool ViewParamFrom1503To1521(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = true;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                // No request is sent while the port is closed, and the method returns false.
                if (ModuloGenerale.PortaAperta)
                {
                    // The first argument is 1 and ricezioneBuona is passed as set above; the raw
                    // reply comes back in Response.
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1503, 20, ricezioneBuona, ref Response))
                    {
                        // TraduciStringaRicevuta splits the reply into arrayld; only a successful
                        // split counts as a good read.
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        // Each value takes four consecutive entries starting at index 3: value 0
                        // uses entries 3 to 6, value 1 entries 7 to 10, value 19 entries 79 to 82.
                        // The four are joined and decoded by HextoFloatIEEE.
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        // Conversion.Str writes a non-negative number with a leading space, for
                        // example ' 250'. Readers of the value column use Conversion.Val, which
                        // skips it.
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 19);
                }
            }
            catch (Exception ex)
            {
            }

            // Exceptions are swallowed by the catch above, so a caller only ever sees true or
            // false.
            return ret;
        }

        /// <summary>
        /// Same read as ViewParamFrom1503To1521, for 20 registers from 1523, giving 20 values.
        /// </summary>
        public bool ViewParamFrom1523To1541(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = true;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                if (ModuloGenerale.PortaAperta)
                {
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1523, 20, ricezioneBuona, ref Response))
                    {
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 19);
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Same read for 20 registers from 1543, giving 20 values.
        /// </summary>
        public bool ViewParamFrom1543To1561(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = true;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                if (ModuloGenerale.PortaAperta)
                {
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1543, 20, ricezioneBuona, ref Response))
                    {
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 19);
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Same pattern for 6 registers from 1563, decoding six values from entries 3 to 26, with
        /// ricezioneBuona false.
        /// </summary>
        public bool ViewParamFrom1563To1567(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = false;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                if (ModuloGenerale.PortaAperta)
                {
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1563, 6, ricezioneBuona, ref Response))
                    {
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 5);
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Same pattern for 4 registers from 1575, decoding four values from entries 3 to 18.
        /// </summary>
        public bool ViewParamFrom1575To1577(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = false;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                if (ModuloGenerale.PortaAperta)
                {
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1575, 4, ricezioneBuona, ref Response))
                    {
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 3);
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Same pattern for 4 registers from 1581, four values.
        /// </summary>
        public bool ViewParamFrom1581To1583(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = false;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                if (ModuloGenerale.PortaAperta)
                {
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1581, 4, ricezioneBuona, ref Response))
                    {
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 3);
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Same pattern for 6 registers from 1585, six values.
        /// </summary>
        public bool ViewParamFrom1585To1589(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = false;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                if (ModuloGenerale.PortaAperta)
                {
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1585, 6, ricezioneBuona, ref Response))
                    {
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 5);
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Same pattern for 4 registers from 1625, four values.
        /// </summary>
        public bool ViewParamFrom1625To1627(ref string[] ValoriLetti)
        {
            bool ret = false;
            string Response;
            bool RichiestaInviata = false;
            bool ricezioneBuona = false;
            string[] arrayld = default;
            int i;
            try
            {
                Response = "";
                if (ModuloGenerale.PortaAperta)
                {
                    if (TelvoNix.My.MyProject.Forms.FormMain.ReadHoldingReg.ReadHoldingRegisters(1, 1625, 4, ricezioneBuona, ref Response))
                    {
                        if (!ModuloGenerale.TraduciStringaRicevuta(1, Response, ref arrayld))
                        {
                            RichiestaInviata = false;
                        }
                        else
                        {
                            RichiestaInviata = true;
                        }
                    }
                }

                if (RichiestaInviata)
                {
                    ret = true;
                    i = 0;
                    do
                    {
                        Response = arrayld[3 + 4 * i] + arrayld[4 + 4 * i] + arrayld[5 + 4 * i] + arrayld[6 + 4 * i];
                        Array.Resize(ref ValoriLetti, i + 1);
                        ValoriLetti[i] = Conversion.Str(ModuloGenerale.HextoFloatIEEE(Response));
                        i++;
                    }
                    while (i <= 3);
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Description of a Modbus address: the text before the first ';' of its entry in section
        /// PARAMETRI of Parametri.ini, so 'Speed;rpm;2' gives 'Speed'. A missing entry gives an
        /// empty string; an entry with no ';' leaves the result null.
        /// </summary>
        public string FindDescrPar(string ParNumber)
        {
            string ret = default;
            string TempLine = "";
            TempLine = ModuloGenerale.GetIni("PARAMETRI", ParNumber, Application.StartupPath + "\\Parametri.ini", "", false);
            if (Operators.CompareString(TempLine, "", false) != 0)
            {
                if (Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                {
                    ret = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                }
            }
            else
            {
                ret = "";
            }

            return ret;
        }

        /// <summary>
        /// Unit of a Modbus address: the second ';'-separated field of its Parametri.ini entry, so
        /// 'Speed;rpm;2' gives 'rpm'. An entry with only one ';', such as 'Speed;rpm', gives an
        /// empty string; one with none leaves the result null.
        /// </summary>
        public string FindUDMPar(string ParNumber)
        {
            string ret = default;
            string TempLine = "";
            string TempLine2;
            TempLine = ModuloGenerale.GetIni("PARAMETRI", ParNumber, Application.StartupPath + "\\Parametri.ini", "", false);
            if (Operators.CompareString(TempLine, "", false) != 0)
            {
                if (Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                {
                    TempLine2 = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                    if (Strings.InStr(TempLine2, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                    {
                        ret = Strings.Mid(TempLine2, 1, Strings.InStr(TempLine2, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                    }
                    else
                    {
                        ret = "";
                    }
                }
            }
            else
            {
                ret = "";
            }

            return ret;
        }

        /// <summary>
        /// Order field of a Modbus address: the third item when CaricaArrayLineCSV splits the entry
        /// into exactly three. Anything else, including a missing entry or a failed split, gives an
        /// empty string. This text fills the hidden order column.
        /// </summary>
        public string FindOrdinePar(string ParNumber)
        {
            string ret;
            string TempLine = "";
            string[] arrayStr = default;
            TempLine = ModuloGenerale.GetIni("PARAMETRI", ParNumber, Application.StartupPath + "\\Parametri.ini", "", false);
            if (Operators.CompareString(TempLine, "", false) != 0)
            {
                if (ModuloGenerale.CaricaArrayLineCSV(TempLine, ref arrayStr))
                {
                    if (arrayStr.Length == 3)
                    {
                        ret = arrayStr[2];
                    }
                    else
                    {
                        ret = "";
                    }
                }
                else
                {
                    ret = "";
                }
            }
            else
            {
                ret = "";
            }

            return ret;
        }

        /// <summary>
        /// Minimum allowed for a Modbus parameter, as text. Addresses outside 1503-1513 and
        /// 1523-1533 read it from a "min;max" entry. Inside those ranges, each minimum is the
        /// current value of the next parameter in its chain, and the chain ends at an absolute
        /// entry.
        /// </summary>
        public string FindMinLimPar(string ParNumber)
        {
            string ret = default;
            string TempLine = "";
            // In C#, & binds tighter than |. So this reads: below "1503", or strictly between
            // "1513" and "1523", or above "1533". Those addresses use a fixed "min;max" entry.
            // Addresses 1503-1513 and 1523-1533 get limits derived from other parameters. The
            // tests compare strings, so they follow numeric order only for four-digit addresses.
            if (Operators.CompareString(ParNumber, "1503", false) < 0 | Operators.CompareString(ParNumber, "1513", false) > 0 & Operators.CompareString(ParNumber, "1523", false) < 0 | Operators.CompareString(ParNumber, "1533", false) > 0)
            {
                // Fixed-limit addresses use section TagliaENY and a key made of the address
                // followed by that same value. The entry reads 'min;max'.
                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, ParNumber + ModuloGenerale.TagliaENY, Application.StartupPath + "\\Parametri.ini", "", false);
                if (Operators.CompareString(TempLine, "", false) != 0)
                {
                    if (Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                    {
                        // The minimum is the text before ';', so '10;500' gives '10'. A non-empty
                        // entry without ';' leaves ret null.
                        ret = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                    }
                }
                else
                {
                    // No entry means a minimum of 0.
                    ret = "0";
                }
            }
            else
            {
                // Chained addresses. An in-range address not listed below, or any case whose
                // source text is blank, leaves ret null.
                switch (ParNumber ?? "")
                {
                    case "1503":
                        {
                            {
                                // 1503's minimum is 1507's current value: a row showing ' 250'
                                // gives '250'. A blank result means 1507 is not in the list.
                                TempLine = CercaValParDaLista("1507");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1505":
                        {
                            {
                                TempLine = CercaValParDaLista("1509");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1507":
                        {
                            {
                                TempLine = CercaValParDaLista("1511");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1509":
                        {
                            {
                                TempLine = CercaValParDaLista("1513");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1511":
                        {
                            {
                                // The chain 1503, 1507, 1511 ends here at the absolute minimum
                                // stored under Portata_Costante_Supply_AbsLimMIN. The next case
                                // ends the chain 1505, 1509, 1513 the same way.
                                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Portata_Costante_Supply_AbsLimMIN", Application.StartupPath + "\\Parametri.ini", "", false);
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1513":
                        {
                            {
                                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Portata_Costante_Extract_AbsLimMIN", Application.StartupPath + "\\Parametri.ini", "", false);
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1523":
                        {
                            {
                                // The chains from 1523 and 1525 mirror the ones above: 1523 is
                                // bounded by 1527, which is bounded by 1531; 1525 is bounded by
                                // 1529, which is bounded by 1533.
                                TempLine = CercaValParDaLista("1527");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1525":
                        {
                            {
                                TempLine = CercaValParDaLista("1529");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1527":
                        {
                            {
                                TempLine = CercaValParDaLista("1531");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1529":
                        {
                            {
                                TempLine = CercaValParDaLista("1533");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1531":
                        {
                            {
                                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Pressione_Costante_Supply_AbsLimMIN", Application.StartupPath + "\\Parametri.ini", "", false);
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1533":
                        {
                            {
                                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Pressione_Costante_Extract_AbsLimMIN", Application.StartupPath + "\\Parametri.ini", "", false);
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }
                }
            }

            return ret;
        }

        /// <summary>
        /// Maximum allowed for a Modbus parameter, as text. Outside 1503-1513 and 1523-1533 it is
        /// the 'max' part of the same fixed entry FindMinLimPar reads. Addresses 1503 to 1513 take
        /// an absolute maximum or the value of the parameter before them in the chain. Addresses
        /// 1523 to 1533 take 1.7 times a reference value, capped.
        /// </summary>
        public string FindMaxLimPar(string ParNumber)
        {
            string ret = default;
            string TempLine = "";
            int limit;
            // Same address test as FindMinLimPar, with the same operator grouping.
            if (Operators.CompareString(ParNumber, "1503", false) < 0 | Operators.CompareString(ParNumber, "1513", false) > 0 & Operators.CompareString(ParNumber, "1523", false) < 0 | Operators.CompareString(ParNumber, "1533", false) > 0)
            {
                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, ParNumber + ModuloGenerale.TagliaENY, Application.StartupPath + "\\Parametri.ini", "", false);
                if (Operators.CompareString(TempLine, "", false) != 0)
                {
                    if (Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                    {
                        // Everything after the first ';', so '10;500' gives '500'.
                        ret = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                    }
                }
                else
                {
                    // No entry gives an empty maximum, unlike the '0' minimum.
                    ret = "";
                }
            }
            else
            {
                switch (ParNumber ?? "")
                {
                    case "1503":
                        {
                            {
                                // 1503 and 1505 head their chains, so their maximums are absolute,
                                // from Portata_Costante_Supply_AbsLimMax and
                                // Portata_Costante_Extract_AbsLimMax.
                                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Portata_Costante_Supply_AbsLimMax", Application.StartupPath + "\\Parametri.ini", "", false);
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1505":
                        {
                            {
                                TempLine = ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Portata_Costante_Extract_AbsLimMax", Application.StartupPath + "\\Parametri.ini", "", false);
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1507":
                        {
                            {
                                // Each lower link is capped by the one before it, mirroring
                                // FindMinLimPar: 1507 at most 1503, 1509 at most 1505, 1511 at
                                // most 1507, 1513 at most 1509.
                                TempLine = CercaValParDaLista("1503");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1509":
                        {
                            {
                                TempLine = CercaValParDaLista("1505");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1511":
                        {
                            {
                                TempLine = CercaValParDaLista("1507");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    case "1513":
                        {
                            {
                                TempLine = CercaValParDaLista("1509");
                                if (Strings.Len(Strings.Trim(TempLine)) != 0)
                                    ret = Conversions.ToString(Conversion.Val(TempLine));
                                break;
                            }
                        }

                    // 1523, 1527 and 1531 share one maximum: 1.7 times the value of 1527, capped
                    // at Pressione_Costante_Supply_AbsLimMax. Example: 1527 at 200 gives 340; with
                    // a cap of 300 the result is '300'.
                    case "1523":
                    case "1527":
                    case "1531":
                        {
                            {
                                TempLine = CercaValParDaLista("1527");
                                // The cap is rounded to an integer. A missing entry reads as
                                // Val('') = 0, so the cap is 0 and any value of 0 or more gives
                                // '0'.
                                limit = (int)Math.Round(Conversion.Val(ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Pressione_Costante_Supply_AbsLimMax", Application.StartupPath + "\\Parametri.ini", "", false)));
                                if (Conversion.Val(TempLine) * 1.7d >= limit)
                                {
                                    ret = Conversions.ToString(limit);
                                }
                                else
                                {
                                    ret = Conversions.ToString(Conversion.Val(TempLine) * 1.7d);
                                }

                                break;
                            }
                        }

                    // 1525, 1529 and 1533 use the value of 1529, with the same 1.7 factor and the
                    // same Pressione_Costante_Supply_AbsLimMax cap.
                    case "1525":
                    case "1529":
                    case "1533":
                        {
                            {
                                TempLine = CercaValParDaLista("1529");
                                limit = (int)Math.Round(Conversion.Val(ModuloGenerale.GetIni(ModuloGenerale.TagliaENY, "Pressione_Costante_Supply_AbsLimMax", Application.StartupPath + "\\Parametri.ini", "", false)));
                                if (Conversion.Val(TempLine) * 1.7d >= limit)
                                {
                                    ret = Conversions.ToString(limit);
                                }
                                else
                                {
                                    ret = Conversions.ToString(Conversion.Val(TempLine) * 1.7d);
                                }

                                break;
                            }
                        }
                }
            }

            return ret;
        }

        /// <summary>
        /// Description for a key in section PARAMETRI of ParametriBacnet.ini, split as in
        /// FindDescrPar. It is the text before the first ';', empty for a missing entry and null
        /// for an entry with no ';'.
        /// </summary>
        public string BACNETFindDescrPar(string ParNumber)
        {
            string ret = default;
            string TempLine = "";
            TempLine = ModuloGenerale.GetIni("PARAMETRI", ParNumber, Application.StartupPath + "\\ParametriBacnet.ini", "", false);
            if (Operators.CompareString(TempLine, "", false) != 0)
            {
                if (Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                {
                    ret = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                }
            }
            else
            {
                ret = "";
            }

            return ret;
        }

        /// <summary>
        /// Fills the editor from the clicked row. Heading rows hide the editor. Data rows show the
        /// value and unit, and take their limits from the device on BACnet, or from Parametri.ini
        /// and other rows on Modbus. The address is left in LabelAddressPar for the save.
        /// </summary>
        private void ListViewParametri_Click(object sender, EventArgs e)
        {
            float MinVal = default, MaxVal = default;
            // MultiSelect is off, so the selection holds the clicked row; its first column is the
            // description.
            LabelNomeParSelezionato.Text = ListViewParametri.SelectedItems[0].Text;
            // Column 3 holds the BACnet key or the Modbus order value. Val reads its leading
            // number: a heading key 'index;;' gives its string index, and a key starting with a
            // type name gives 0. The string from ReadDBStringITA is then tested against the six
            // group names.
            string TheBit = ModuloGenerale.ReadDBStringITA((int)Math.Round(Conversion.Val(ListViewParametri.SelectedItems[0].SubItems[3].Text)));
            if (Operators.CompareString(TheBit, "VENTILAZIONE", false) == 0 || Operators.CompareString(TheBit, "SCAMBIATORE", false) == 0 || Operators.CompareString(TheBit, "POST-TRATTAMENTO", false) == 0 || Operators.CompareString(TheBit, "PRE-TRATTAMENTO", false) == 0 || Operators.CompareString(TheBit, "SENSORI", false) == 0 || Operators.CompareString(TheBit, "MODBUS", false) == 0)
            {
                // Heading rows can't be edited, so every editor control and the level options are
                // hidden.
                Label1.Visible = false;
                Label2.Visible = false;
                LabelMaxValue.Visible = false;
                LabelMinValue.Visible = false;
                LabelNomeParSelezionato.Visible = false;
                TextValueParSelezionato.Visible = false;
                LabelUDMParSelezionato.Visible = false;
                LabelUDMMaxVal.Visible = false;
                LabelUDMMinVal.Visible = false;
                ButtonSalva.Visible = false;
                GroupBoxOptionVisualizzazione.Visible = false;
            }
            else
            {
                Label1.Visible = true;
                Label2.Visible = true;
                LabelMaxValue.Visible = true;
                LabelMinValue.Visible = true;
                LabelNomeParSelezionato.Visible = true;
                TextValueParSelezionato.Visible = true;
                LabelUDMParSelezionato.Visible = true;
                LabelUDMMaxVal.Visible = true;
                LabelUDMMinVal.Visible = true;
                ButtonSalva.Visible = true;
                // Level options are shown for every PassLevel except OPERATORE.
                if (ModuloGenerale.PassLevel != ModuloGenerale.OPERATORE)
                {
                    GroupBoxOptionVisualizzazione.Visible = true;
                }
                else
                {
                    GroupBoxOptionVisualizzazione.Visible = false;
                }

                // The legend panel is chosen by the row's description, compared after upper-casing
                // both sides, so 'baudrate' and 'Baudrate' both show the baud-rate legend.
                if (Operators.CompareString(Strings.UCase(LabelNomeParSelezionato.Text), Strings.UCase("Baudrate"), false) == 0)
                {
                    PanelParity.Visible = false;
                    PanelBaudRate.Visible = true;
                }
                else if (Operators.CompareString(Strings.UCase(LabelNomeParSelezionato.Text), Strings.UCase("Parity"), false) == 0)
                {
                    PanelBaudRate.Visible = false;
                    PanelParity.Visible = true;
                }
                else
                {
                    PanelParity.Visible = false;
                    PanelBaudRate.Visible = false;
                }

                // The value goes in the text box, and the row's unit goes beside the value and
                // beside both limits.
                TextValueParSelezionato.Text = ListViewParametri.SelectedItems[0].SubItems[1].Text;
                LabelUDMParSelezionato.Text = ListViewParametri.SelectedItems[0].SubItems[2].Text;
                LabelUDMMaxVal.Text = ListViewParametri.SelectedItems[0].SubItems[2].Text;
                LabelUDMMinVal.Text = ListViewParametri.SelectedItems[0].SubItems[2].Text;
                if (ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE)
                {
                    string TheType = "";
                    {
                        // The key 'TYPE;number;' becomes the address used by the limit read and by
                        // the save.
                        LabelAddressPar.Text = ListViewParametri.SelectedItems[0].SubItems[3].Text;
                        if (Strings.InStr(LabelAddressPar.Text, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
                        {
                            // TheType is the upper-cased type before the first ';', used below to
                            // blank the row's own limit.
                            TheType = Strings.UCase(Strings.Mid(LabelAddressPar.Text, 1, Strings.InStr(LabelAddressPar.Text, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1));
                        }
                    }

                    // RicavaMinMaxValue works on strings by ref, so the floats go in as '0', come
                    // back as text and are parsed again.
                    string TempLabelAddr = LabelAddressPar.Text;
                    string TempMaxValue = Conversions.ToString(MaxVal);
                    string TempMinValue = Conversions.ToString(MinVal);
                    bool retVal = RicavaMinMaxValue(TempLabelAddr, ref TempMaxValue, ref TempMinValue);
                    MinVal = Conversions.ToSingle(TempMinValue);
                    MaxVal = Conversions.ToSingle(TempMaxValue);
                    // On a failed limit read, both labels show 'Err'.
                    if (retVal)
                    {
                        LabelMaxValue.Text = Conversions.ToString(MaxVal);
                        LabelMinValue.Text = Conversions.ToString(MinVal);
                    }
                    else
                    {
                        LabelMaxValue.Text = "Err";
                        LabelMinValue.Text = "Err";
                    }

                    // A row that is itself a maximum or minimum shows '---' for that same limit.
                    // VerificaValoreInserito never parses that label for these two types.
                    switch (TheType ?? "")
                    {
                        case "AVALMAX":
                            {
                                LabelMaxValue.Text = "---";
                                break;
                            }

                        case "AVALMIN":
                            {
                                LabelMinValue.Text = "---";
                                break;
                            }
                    }

                    // Column 4 holds the line's level: '0', '1' or '2' checks the matching option,
                    // and any other text leaves the options as they were.
                    string ModLevel = ListViewParametri.SelectedItems[0].SubItems[4].Text;
                    switch (ModLevel ?? "")
                    {
                        case "0":
                            {
                                {
                                    OptionAllUsers.Checked = true;
                                    break;
                                }
                            }

                        case "1":
                            {
                                {
                                    OptionServiceDevel.Checked = true;
                                    break;
                                }
                            }

                        case "2":
                            {
                                {
                                    OptionOnlyDevel.Checked = true;
                                    break;
                                }
                            }
                    }

                    // Checked was set by code, which raises no MouseClick, so the flag is cleared
                    // to show no user change yet for this row.
                    VisualizzazioneModificata = false;
                }
                else
                {
                    // Modbus rows: the address is the Tag, and both limits come from the chain
                    // lookups, which read other rows' current values.
                    LabelAddressPar.Text = Conversions.ToString(ListViewParametri.SelectedItems[0].Tag);
                    LabelMaxValue.Text = FindMaxLimPar(LabelAddressPar.Text);
                    LabelMinValue.Text = FindMinLimPar(LabelAddressPar.Text);
                }
            }
        }

        /// <summary>
        /// Reads the limits for a BACnet key 'TYPE;number;' into the two ref strings and returns
        /// true when both are known. Both start as '0', so after a failure they hold '0', or only
        /// the maximum.
        /// </summary>
        public bool RicavaMinMaxValue(string NrAndTypeObject, ref string ValMaxFound, ref string ValMinFound)
        {
            bool ret = default;
            // Example: 'AVAL;12;' gives TheType 'AVAL', ObjNumb '12;' and NrObject 12. The key
            // needs the trailing ';' after the number.
            string TheType = Strings.Mid(NrAndTypeObject, 1, Strings.InStr(NrAndTypeObject, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
            string ObjNumb = Strings.Mid(NrAndTypeObject, Strings.InStr(NrAndTypeObject, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
            uint NrObject = Conversions.ToUInteger(Strings.Mid(ObjNumb, 1, Strings.InStr(ObjNumb, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1));
            ValMaxFound = Conversions.ToString(0);
            ValMinFound = Conversions.ToString(0);
            switch (TheType ?? "")
            {
                // A limit row is bounded by the object's other limit, so it reads both limits
                // as a present-value row does.
                case "AVALMAX":
                case "AVALMIN":
                case "AVAL":
                    {
                        {
                            // Maximum first, then minimum; -999 on either read ends with false. If
                            // only the minimum fails, ValMaxFound already holds the maximum.
                            float FoundValue = ModuloGenerale.apiExampleCalls.ReadMAXValue_AVAL(NrObject).Value;
                            if (FoundValue != -999f)
                            {
                                ValMaxFound = Conversions.ToString(FoundValue);
                            }
                            else
                            {
                                ret = false;
                                break;
                            }

                            FoundValue = ModuloGenerale.apiExampleCalls.ReadMINValue_AVAL(NrObject).Value;
                            if (FoundValue != -999f)
                            {
                                ValMinFound = Conversions.ToString(FoundValue);
                            }
                            else
                            {
                                ret = false;
                                break;
                            }

                            ret = true;
                            break;
                        }
                    }

                case "MVAL":
                    {
                        {
                            // MVAL: the maximum comes from the device, with 100000000 as the
                            // failure value.
                            float FoundValue = (float)ModuloGenerale.apiExampleCalls.ReadMAXValue_MVAL(NrObject).Value;
                            if (FoundValue != 100000000f)
                            {
                                ValMaxFound = Conversions.ToString(FoundValue);
                            }
                            else
                            {
                                ret = false;
                                break;
                            }

                            // The MVAL minimum is fixed at 1 rather than read.
                            FoundValue = 1.0f;
                            if (FoundValue != -999f)
                            {
                                ValMinFound = Conversions.ToString(FoundValue);
                            }
                            else
                            {
                                ret = false;
                                break;
                            }

                            ret = true;
                            break;
                        }
                    }

                case "PINTVAL":
                    {
                        {
                            // PINTVAL: the maximum fails at 100000000, the minimum at -999.
                            float FoundValue = (float)ModuloGenerale.apiExampleCalls.ReadMAXValue_PINTVAL(NrObject).Value;
                            if (FoundValue != 100000000f)
                            {
                                ValMaxFound = Conversions.ToString(FoundValue);
                            }
                            else
                            {
                                ret = false;
                                break;
                            }

                            FoundValue = (float)ModuloGenerale.apiExampleCalls.ReadMINValue_PINTVAL(NrObject).Value;
                            if (FoundValue != -999f)
                            {
                                ValMinFound = Conversions.ToString(FoundValue);
                            }
                            else
                            {
                                ret = false;
                                break;
                            }

                            ret = true;
                            break;
                        }
                    }

                case "BVAL":
                    {
                        {
                            {
                                // BVAL limits are fixed at 0 and 1, with no device read.
                                ValMaxFound = "1";
                                ValMinFound = "0";
                            }

                            ret = true;
                            break;
                        }
                    }
            }

            // A type not listed returns false, with both limits left at '0'.
            return ret;
        }

        /// <summary>
        /// Returns true when the entered value is rejected, after telling the user which limit it
        /// breaks; ButtonSalva_Click writes only on false. The limits are the texts in
        /// LabelMinValue and LabelMaxValue as the row click left them.
        /// </summary>
        private bool VerificaValoreInserito()
        {
            bool ret = default;
            string TypeObj = "";
            // ButtonSalva_Click reads LabelAddressPar.Text after this call, so the text set here
            // is the address the write uses: the "TYPE;number;" column on BACnet, the register
            // number in the Tag on Modbus (as ListViewParametri_Click sets it). After a save the
            // list is reloaded with no row selected, so the address set by the click is kept.
            if (ListViewParametri.SelectedItems.Count > 0)
                LabelAddressPar.Text = ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE ? ListViewParametri.SelectedItems[0].SubItems[3].Text : Conversions.ToString(ListViewParametri.SelectedItems[0].Tag);
            // Modbus addresses contain no ';', so TypeObj stays empty and the default case checks
            // both limits.
            if (Strings.InStr(LabelAddressPar.Text, ";", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
            {
                TypeObj = Strings.UCase(Strings.Mid(LabelAddressPar.Text, 1, Strings.InStr(LabelAddressPar.Text, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1));
            }

            switch (TypeObj ?? "")
            {
                // Editing a maximum: only the lower bound is checked, because LabelMaxValue shows
                // '---' for this row.
                case "AVALMAX":
                    {
                        {
                            if (Conversions.ToSingle(LabelMinValue.Text) > Conversions.ToSingle(TextValueParSelezionato.Text))
                            {
                                Interaction.MsgBox("Il valore inserito è minore del limite minimo consentito!!", MsgBoxStyle.Critical, "ATTENZIONE!!!");
                                ret = true;
                            }

                            break;
                        }
                    }

                // Editing a minimum: only the upper bound is checked, because LabelMinValue shows
                // '---'.
                case "AVALMIN":
                    {
                        {
                            if (Conversions.ToSingle(TextValueParSelezionato.Text) > Conversions.ToSingle(LabelMaxValue.Text))
                            {
                                Interaction.MsgBox("Il valore inserito è maggiore del limite massimo consentito!!", MsgBoxStyle.Critical, "ATTENZIONE!!!");
                                ret = true;
                            }

                            break;
                        }
                    }

                default:
                    {
                        // First tests for a value outside the range in either direction, then the
                        // inner tests pick the message. Example with limits 100 and 500: 50 gives
                        // the minimum message, 600 the maximum one, and 300 passes with false.
                        if (Conversions.ToSingle(LabelMinValue.Text) > Conversions.ToSingle(TextValueParSelezionato.Text) | Conversions.ToSingle(TextValueParSelezionato.Text) > Conversions.ToSingle(LabelMaxValue.Text))
                        {
                            if (Conversions.ToSingle(TextValueParSelezionato.Text) < Conversions.ToSingle(LabelMinValue.Text))
                            {
                                Interaction.MsgBox("Il valore inserito è minore del limite minimo consentito!!", MsgBoxStyle.Critical, "ATTENZIONE!!!");
                                ret = true;
                            }
                            else if (Conversions.ToSingle(TextValueParSelezionato.Text) > Conversions.ToSingle(LabelMaxValue.Text))
                            {
                                Interaction.MsgBox("Il valore inserito è maggiore del limite massimo consentito!!", MsgBoxStyle.Critical, "ATTENZIONE!!!");
                                ret = true;
                            }
                        }

                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// Validates the entry, writes it, then reloads the list so the rows show the values after
        /// the write.
        /// </summary>
        private void ButtonSalva_Click(object sender, EventArgs e)
        {
            if (!VerificaValoreInserito())
            {
                // BACnet writes through the key held in LabelAddressPar; Modbus writes through the
                // register address held there.
                if (ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE)
                {
                    // BACNET
                    if (!ScriviValueParametriBACNET(LabelAddressPar.Text, Conversions.ToSingle(TextValueParSelezionato.Text)))
                    {
                        // A failed write shows string-table entries 280 and 281 and leaves both
                        // the list and the file untouched.
                        Interaction.MsgBox(ModuloGenerale.ReadDBString(280), MsgBoxStyle.Critical, ModuloGenerale.ReadDBString(281));
                    }
                    else
                    {
                        // The level is saved before the reload, so CaricaListaParametriBACNET
                        // reads the updated ParametriBacnet.ini and applies the new level filter
                        // at once.
                        SalvaOpzioneVisualizzazione();
                        CaricaListaParametriBACNET();
                    }
                }
                else
                {
                    // Writing individuale parameters
                    SetIDParam(LabelAddressPar.Text, Strings.Trim(TextValueParSelezionato.Text));
                    // The list is reloaded whatever SetIDParam returns, so the row shows the value
                    // read back from the device after the attempt.
                    CaricaListaParametri();
                }
            }
        }

        /// <summary>
        /// Writes one Modbus parameter, taking the address and the new value as text. Returns true
        /// only when the value is numeric and between 0 and 65535, the port is open, and the write
        /// call reports success.
        /// </summary>
        private bool SetIDParam(string IDParametro, string NewValoreRegistro)
        {
            bool ret;
            int IdParInt;
            long ValoreInt;
            string Response = "";
            bool ricezioneBuona = true;
            // Turns the address text into its integer by way of hex: '1503' becomes '5DF', and
            // '&H5DF' converts back to 1503.
            IdParInt = Conversions.ToInteger("&H" + Conversion.Hex(IDParametro));
            ret = false;
            // & binds tighter than &&, so all four conditions must hold: IsNumeric, both range
            // bounds, and the open port.
            if (Information.IsNumeric(NewValoreRegistro) & (Conversion.Val(NewValoreRegistro) >= 0d & Conversion.Val(NewValoreRegistro) <= 65535d && ModuloGenerale.PortaAperta))
            {
                // Math.Round rounds halves to even: 12.5 becomes 12, and 13.5 becomes 14.
                ValoreInt = (long)Math.Round((double)Conversions.ToSingle(NewValoreRegistro));
                // Serial and TCP use different writer objects on the main form; both are called
                // with 1 as the first argument and a count of 2 registers.
                if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
                {
                    {
                        if (TelvoNix.My.MyProject.Forms.FormMain.WriteRegFC16.WriteMultipleRegister(1, (ushort)IdParInt, 2, ValoreInt, ricezioneBuona, ref Response))
                            ret = true;
                    }
                }
                else
                {
                    {
                        // The TCP writer takes the value as ushort; the range check above keeps it
                        // between 0 and 65535.
                        if (TelvoNix.My.MyProject.Forms.FormMain.WriteMultiFC16TCP.WriteMultipleRegistersTCP(1, (ushort)IdParInt, 2, (ushort)ValoreInt, ricezioneBuona, ref Response))
                            ret = true;
                    }
                }
            }

            return ret;
        }

        public bool CheckInputParams(string NrParametro, float ValoreParametro)
        {
            bool ret = false;
            string Param = NrParametro;

            switch (Param)
            {
                case "1503":
                    {
                        {
                            break;
                        }
                    }

                case "1505":
                    {
                        {
                            break;
                        }
                    }

                case "1507":
                    {
                        {
                            break;
                        }
                    }

                case "1509":
                    {
                        {
                            break;
                        }
                    }

                case "1511":
                    {
                        {
                            break;
                        }
                    }

                case "1513":
                    {
                        {
                            break;
                        }
                    }

                case "1523":
                    {
                        {
                            break;
                        }
                    }

                case "1525":
                    {
                        {
                            break;
                        }
                    }

                case "1527":
                    {
                        {
                            break;
                        }
                    }

                case "1529":
                    {
                        {
                            break;
                        }
                    }

                case "1531":
                    {
                        {
                            break;
                        }
                    }

                case "1533":
                    {
                        {
                            break;
                        }
                    }
            }

            return ret;
        }

        /// <summary>
        /// Writes a value to the BACnet object named by a key 'TYPE;number;', choosing the write
        /// call by type. Returns false for a type not listed.
        /// </summary>
        public bool ScriviValueParametriBACNET(string NrAndTypeObject, float ValoreDaScrivere)
        {
            bool ret = false;
            // Split as in RicavaMinMaxValue: 'MVAL;4;' gives type 'MVAL' and object 4.
            string TheType = Strings.Mid(NrAndTypeObject, 1, Strings.InStr(NrAndTypeObject, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
            string ObjNumb = Strings.Mid(NrAndTypeObject, Strings.InStr(NrAndTypeObject, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
            uint NrObject = Conversions.ToUInteger(Strings.Mid(ObjNumb, 1, Strings.InStr(ObjNumb, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1));
            switch (TheType ?? "")
            {
                case "AVAL":
                    {
                        {
                            ret = ModuloGenerale.apiExampleCalls.WritePresentValue_AVAL(NrObject, ValoreDaScrivere);
                            break;
                        }
                    }

                case "AVALMAX":
                    {
                        {
                            ret = ModuloGenerale.apiExampleCalls.WriteMaxValue_AVAL(NrObject, ValoreDaScrivere);
                            break;
                        }
                    }

                case "AVALMIN":
                    {
                        {
                            ret = ModuloGenerale.apiExampleCalls.WriteMinValue_AVAL(NrObject, ValoreDaScrivere);
                            break;
                        }
                    }

                case "MVAL":
                    {
                        {
                            // Multi-state and positive-integer values are rounded half to even
                            // before the cast, so 2.5 is written as 2.
                            ret = ModuloGenerale.apiExampleCalls.WritePresentValue_MVAL(NrObject, (ulong)Math.Round((double)ValoreDaScrivere));
                            break;
                        }
                    }

                case "PINTVAL":
                    {
                        {
                            ret = ModuloGenerale.apiExampleCalls.WritePresentValue_PINTVAL(NrObject, (ulong)Math.Round((double)ValoreDaScrivere));
                            break;
                        }
                    }

                case "BVAL":
                    {
                        {
                            bool Valore;
                            // Any non-zero value writes true.
                            ret = ModuloGenerale.apiExampleCalls.WritePresentValue_BVAL(NrObject, ValoreDaScrivere != 0, out Valore);
                            // The out flag, not the call's return, decides the result: true means
                            // the write failed.
                            if (Valore)
                            {
                                ret = false;
                            }
                            else
                            {
                                ret = true;
                            }

                            break;
                        }
                    }
            }

            return ret;
        }

        /// <summary>
        /// Stores the chosen access level for the selected object in ParametriBacnet.ini. It acts
        /// only after a user click on a level option, with PassLevel above 0, on BACnet. Lines of
        /// type AVAL, BVAL, MVAL or PINTVAL are split and written back as
        /// 'TYPE;object;level;descriptionIndex;unit'. Only the line that contains the selected key,
        /// and whose level differs, gets the new level.
        /// </summary>
        public void SalvaOpzioneVisualizzazione()
        {
            int car = default;
            string BitNumber = "", Descrizione = "", UDM = "", FattorePorta = "", NomeParam = "", TempLine = "", pierre = "";
            string[] aLines;
            // & binds tighter than &&: the flag must be set, and both PassLevel > 0 and the BACnet
            // link must hold.
            if (VisualizzazioneModificata && ModuloGenerale.PassLevel > 0 & ModuloGenerale.ConnectionType == ModuloGenerale.BACNETMODE)
            {
                // The level text matches what ListViewParametri_Click maps back to the options: 0
                // for all users, 1 for service and developer, 2 for developer only.
                string LivelloGestione = "0";
                if (OptionAllUsers.Checked)
                {
                    LivelloGestione = "0";
                }
                else if (OptionServiceDevel.Checked)
                {
                    LivelloGestione = "1";
                }
                else if (OptionOnlyDevel.Checked)
                {
                    LivelloGestione = "2";
                }

                // The selected row's key, 'TYPE;number;', as left by the row click or by
                // VerificaValoreInserito.
                string ColonnaSelezionata = LabelAddressPar.Text;
                string writeToFile = "";
                string FilePath;
                FilePath = Application.StartupPath + "\\ParametriBacnet.ini";
                // The whole file is read into memory and rewritten at the end, so lines not
                // rebuilt below keep their text, blank lines included.
                aLines = File.ReadAllLines(FilePath);
                for (int count = aLines.Count() - 1, i = 0; i <= count; i++)
                {
                    if (Operators.CompareString(Strings.Trim(aLines[i]), "", false) != 0)
                    {
                        BitNumber = Strings.Mid(aLines[i], 1, Strings.InStr(aLines[i], ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                        // True when the first field is PINTVAL, AVAL, BVAL or MVAL. Headings and
                        // other types, AVALMAX and AVALMIN among them, are written back unchanged.
                        if (!(Operators.CompareString(BitNumber, "PINTVAL", false) != 0 & Operators.CompareString(BitNumber, "AVAL", false) != 0 & Operators.CompareString(BitNumber, "BVAL", false) != 0 & Operators.CompareString(BitNumber, "MVAL", false) != 0 & Operators.CompareString(BitNumber, "PINTVAL", false) != 0))
                        {
                            TempLine = Strings.Mid(aLines[i], Strings.InStr(aLines[i], ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                            {
                                NomeParam = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                                TempLine = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                            }

                            FattorePorta = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                            {
                                TempLine = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                                // The description stays the raw index text, not the looked-up
                                // string, so the line keeps its index.
                                Descrizione = Strings.Mid(TempLine, 1, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                            }

                            // Same unit test and code-63 replacement as in
                            // CaricaListaParametriBACNET; here car is local and starts at 0 for
                            // the file.
                            if (Strings.Len(TempLine) >= Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1)
                            {
                                {
                                    UDM = Strings.Mid(TempLine, Strings.InStr(TempLine, ";", Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                                    // Problema nel charSet recuperato dalla strin values.txt
                                    switch (Strings.Len(UDM))
                                    {
                                        case 2:
                                            {
                                                car = 176;
                                                break;
                                            }

                                        case 5:
                                        case 4:
                                            {
                                                car = 179;
                                                break;
                                            }
                                    }

                                    pierre = "";
                                    for (int z = 0, loopTo1 = Strings.Len(UDM) - 1; z <= loopTo1; z++)
                                    {
                                        if (Strings.Asc(Strings.Mid(UDM, z + 1, 1)) == 63)
                                        {
                                            pierre = pierre + Conversions.ToString(Strings.Chr(car));
                                        }
                                        else
                                        {
                                            pierre = pierre + Strings.Mid(UDM, z + 1, 1);
                                        }
                                    }

                                    UDM = pierre;
                                }
                            }
                            else
                            {
                                UDM = "";
                            }

                            // The key is found by a substring search over the whole line. Example:
                            // key 'AVAL;12;' and level '2' turn 'AVAL;12;1;345;Pa' into
                            // 'AVAL;12;2;345;Pa'. A line whose level already equals the choice is
                            // rebuilt with its own level.
                            if (Strings.InStr(aLines[i], ColonnaSelezionata, Microsoft.VisualBasic.CompareMethod.Binary) != 0 && Operators.CompareString(FattorePorta, LivelloGestione, false) != 0)
                            {
                                writeToFile = BitNumber + ";" + NomeParam + ";" + LivelloGestione + ";" + Descrizione + ";" + UDM;
                            }
                            else
                            {
                                // Every other line of these four types is rebuilt with its own
                                // level. The only change is the code-63 replacement in its unit.
                                writeToFile = BitNumber + ";" + NomeParam + ";" + FattorePorta + ";" + Descrizione + ";" + UDM;
                            }

                            aLines[i] = writeToFile;
                        }
                    }
                }

                // Writes all lines back over the same file.
                File.WriteAllLines(FilePath, aLines);
            }
        }

        /// <summary>
        /// All three options set the same flag; SalvaOpzioneVisualizzazione reads later which one
        /// is checked.
        /// </summary>
        private void OptionServiceDevel_MouseClick(object sender, MouseEventArgs e)
        {
            VisualizzazioneModificata = true;
        }

        private void OptionAllUsers_MouseClick(object sender, MouseEventArgs e)
        {
            VisualizzazioneModificata = true;
        }

        private void OptionOnlyDevel_MouseClick(object sender, MouseEventArgs e)
        {
            VisualizzazioneModificata = true;
        }

    }
}
