/*
 * Lets the user choose a unit size, either by a 13-digit EAN looked up in CODICI_EAN.csv or from
 * ComboBoxTAGLIA, then choose a connection type and its parameters, and finally connect through
 * FormMain. FormComSetting_Load fills the captions from ModuloGenerale.ReadDBString, lists serial
 * ports and local addresses, and switches the form to BacNet. The key, text and selection handlers
 * keep ButtonSetSeriale enabled only while a size is chosen and, under BacNet, while
 * LabelDeviceFoundInfo matches ReadDBString(39). ButtonSetSeriale_Click writes the outcome into
 * ModuloGenerale globals and closes the form on success.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
    public partial class FormComSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Serial helper. Its OpenSerialPort is called only after FormMain.PortaSeriale and
        /// FormMain.BaudRateSet have been assigned from this form.
        /// </summary>
        private GestionePortaSeriale gestioneseriale;

        public FormComSetting()
        {
            // Subscribed before InitializeComponent. The control event handlers are attached
            // separately, by the property setters that run as InitializeComponent assigns each
            // control.
            Load += FormComSetting_Load;
            gestioneseriale = new GestionePortaSeriale();
            InitializeComponent();
        }

        // --- METODI E FUNZIONI ---

        public void FormComSetting_Load(object sender, EventArgs e)
        {
            // Marks the application as being in the communication-setup view.
            ModuloGenerale.StatusView = ModuloGenerale.SET_COMUNICAZIONE;
            // Captions come from the string table by numeric index. The text read into
            // LabelDeviceFoundInfo just below is overwritten with "" later in this method.
            Label4.Text = ModuloGenerale.ReadDBString(9);
            Label2.Text = ModuloGenerale.ReadDBString(11);
            Label6.Text = ModuloGenerale.ReadDBString(17);
            Label11.Text = ModuloGenerale.ReadDBString(8);
            Label5.Text = ModuloGenerale.ReadDBString(10);

            LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(13);
            GroupBox5.Text = ModuloGenerale.ReadDBString(14);
            ButtonCercaDeviceBacNet.Text = ModuloGenerale.ReadDBString(12);
            ButtonSetSeriale.Text = ModuloGenerale.ReadDBString(15);

            // Port names come from the operating system. The list may be empty, which is why the
            // selection below is guarded.
            foreach (var SerialPortName in System.IO.Ports.SerialPort.GetPortNames())
                ComboBoxSeriale.Items.Add(SerialPortName);
            // When the click goes through, it checks the BacNet radio in place of the RTU default.
            // The CheckedChanged handlers then show only GroupBox3, and RadioButtonBacNet_Click
            // runs its button check.
            RadioButtonBacNet.PerformClick();
            // Index 8 of CmbBaudRate's list is "19200" (0 = 110, 1 = 300, …, 6 = 9600, 7 = 14400,
            // 8 = 19200).
            CmbBaudRate.SelectedIndex = 8;
            if (ComboBoxSeriale.Items.Count != 0)
                ComboBoxSeriale.SelectedIndex = 0;
            TextBoxEAN.Text = "";
            // Index 0 is the blank " " item, meaning no size. Moving the combo from -1 to 0 raises
            // ComboBoxTAGLIA_SelectedIndexChanged, which disables ButtonSetSeriale and clears
            // TextBoxEAN.
            ComboBoxTAGLIA.SelectedIndex = 0;
            // Stacks GroupBox2 and GroupBox3 on GroupBox1's position, so whichever panel is
            // visible fills the same area.
            GroupBox2.Left = GroupBox1.Left;
            GroupBox2.Top = GroupBox1.Top;
            GroupBox3.Left = GroupBox1.Left;
            GroupBox3.Top = GroupBox1.Top;
            // Empty found-device labels mark that no BacNet device has been chosen yet.
            // ButtonSetSeriale_Click refuses to connect over BacNet while LabelDeviceFoundInfo is
            // "".
            LabelNameDeviceBacNetFound.Text = "";
            LabelSerialNrBacNetFound.Text = "";
            LabelIPBacNetFound.Text = "";
            LabelIstanceDeviceBacNet.Text = "";
            LabelDeviceFoundInfo.Text = "";
            LabelDeviceFoundInfo.ForeColor = Color.Black;
            LabelDeviceFoundInfo.BackColor = Color.White;
            // The return value is ignored.
            CaricaListaIP();
            // A null label text becomes "" so the switch cannot throw. Any user type other than
            // the three listed leaves PassLevel unchanged.
            switch (TelvoNix.My.MyProject.Forms.FormMain.LabelUserType.Text ?? "")
            {
                case "Service":
                    {
                        ModuloGenerale.PassLevel = ModuloGenerale.ADMIN;
                        break;
                    }

                case "User":
                    {
                        ModuloGenerale.PassLevel = ModuloGenerale.OPERATORE;
                        break;
                    }

                case "Developer":
                    {
                        ModuloGenerale.PassLevel = ModuloGenerale.DEVELOP;
                        break;
                    }
            }
        }

        private bool CaricaListaIP()
        {
            ComboBoxIPDisponibili.Items.Clear();
            try
            {
                string IpAddress;
                var HostEntry = Dns.GetHostEntry(Dns.GetHostName());
                for (int i = 0, loopTo = HostEntry.AddressList.Length - 1; i <= loopTo; i++)
                {
                    if (Strings.Len(HostEntry.AddressList[i].ToString()) <= 15)
                    {
                        IpAddress = HostEntry.AddressList[i].ToString();
                        ComboBoxIPDisponibili.Items.Add(IpAddress);
                    }
                }

                if (ComboBoxIPDisponibili.Items.Count > 0)
                    ComboBoxIPDisponibili.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }

            // Returns false whatever happened.
            return default;
        }

        /// <summary>
        /// Handles the connect click. It first fixes ModuloGenerale.TagliaENY from the EAN or the
        /// size combo, then picks the connection type from whichever group box is visible,
        /// validates that path's inputs, and connects. The form closes only on the paths shown
        /// below.
        /// </summary>
        private void ButtonSetSeriale_Click(object sender, EventArgs e)
        {
            int kk = 0;
            // Converting the comparison to a string and back leaves a plain test of whether
            // TextBoxEAN is non-empty.
            if (Conversions.ToBoolean(Strings.Trim(Conversions.ToString(TextBoxEAN.Text != ""))))
            {
                // AssegnaTaglia returns 9999 when the code is not found. Both 9999 and 0 are
                // rejected below.
                kk = AssegnaTaglia(TextBoxEAN.Text);
                if (kk != 9999 & kk != 0)
                {
                    // The EAN value is shifted down by one, so kk = 2 gives "RangeT1", the same
                    // value the combo path gives for index 1 ("ENY-PV2").
                    ModuloGenerale.TagliaENY = "RangeT" + Conversions.ToString(kk - 1);
                }
                else
                {
                    Interaction.MsgBox(ModuloGenerale.ReadDBString(37), Constants.vbOKOnly, ModuloGenerale.ReadDBString(38));
                    return;
                }
            }
            else if (ComboBoxTAGLIA.SelectedIndex != 0)
            {
                // The combo index is used directly, e.g. "ENY-PV4" at index 3 gives "RangeT3".
                // With index 0 and no EAN, TagliaENY keeps its previous value.
                ModuloGenerale.TagliaENY = "RangeT" + Conversions.ToString(ComboBoxTAGLIA.SelectedIndex);
            }

            // The type follows group box visibility, tested in the order serial, then TCP, then
            // BacNet, not the radio buttons directly.
            if (GroupBox1.Visible)
                ModuloGenerale.ConnectionType = ModuloGenerale.SERIALE;
            else if (GroupBox2.Visible)
                ModuloGenerale.ConnectionType = ModuloGenerale.TCP_IP;
            else
            {
                ModuloGenerale.ConnectionType = ModuloGenerale.BACNETMODE;
                // Under BacNet, an empty LabelDeviceFoundInfo (as left by Load) stops the
                // connection with messages 35/36.
                if (LabelDeviceFoundInfo.Text == "")
                {
                    Interaction.MsgBox(ModuloGenerale.ReadDBString(35), Constants.vbOKOnly, ModuloGenerale.ReadDBString(36));
                    return;
                }
            }

            if (ModuloGenerale.ConnectionType == ModuloGenerale.SERIALE)
            {
                // When no port name is selected, this block is skipped and the form stays open.
                if (Operators.ConditionalCompareObjectNotEqual(ComboBoxSeriale.SelectedItem, "", false))
                {
                    TelvoNix.My.MyProject.Forms.FormMain.PortaSeriale = Conversions.ToString(ComboBoxSeriale.SelectedItem);
                    TelvoNix.My.MyProject.Forms.FormMain.BaudRateSet = Conversions.ToString(CmbBaudRate.SelectedItem);
                    // AbilitaButtons and Close run whether or not the port opened. PortaAperta and
                    // NomeSistema change only on success.
                    if (gestioneseriale.OpenSerialPort())
                    {
                        ModuloGenerale.PortaAperta = true;
                        ModuloGenerale.NomeSistema = ModuloGenerale.TagliaENY;
                    }

                    TelvoNix.My.MyProject.Forms.FormMain.AbilitaButtons();
                    Close();
                }
            }
            else if (ModuloGenerale.ConnectionType == ModuloGenerale.TCP_IP)
            {
                int j;
                string IpAddress;
                // One slot per dotted part of the address.
                string[] splitIpAddress_arr = new string[4];
                if (Strings.Trim(TextBoxPorta.Text) != "")
                {
                    IpAddress = TextBoxIpAddress.Text;
                    j = 0;
                    while (Strings.InStr(IpAddress, ".", CompareMethod.Binary) != 0)
                    {
                        if (Strings.InStr(IpAddress, ".", CompareMethod.Binary) != 0)
                        {
                            j += 1;
                            if (j <= splitIpAddress_arr.Length)
                                splitIpAddress_arr[j - 1] = Strings.Mid(IpAddress, 1, Strings.InStr(IpAddress, ".", CompareMethod.Binary) - 1);
                            IpAddress = Strings.Mid(IpAddress, Strings.InStr(IpAddress, ".", CompareMethod.Binary) + 1);
                        }
                    }

                    // The remainder becomes the fourth part only when fewer than four dots were
                    // seen.
                    if (j < splitIpAddress_arr.Length)
                        splitIpAddress_arr[j] = IpAddress;
                    // Rejects anything but exactly three dots, any empty part, or any part whose
                    // Val exceeds 254, so 255 fails. Val reads only leading digits, so "12a"
                    // counts as 12. The port is checked only for being non-empty.
                    if (!(j == 3) | splitIpAddress_arr[0] == "" | splitIpAddress_arr[1] == ""
                       | splitIpAddress_arr[2] == "" | splitIpAddress_arr[3] == ""
                       | Conversion.Val(splitIpAddress_arr[0]) > 254d | Conversion.Val(splitIpAddress_arr[1]) > 254d | Conversion.Val(splitIpAddress_arr[2]) > 254d | Conversion.Val(splitIpAddress_arr[3]) > 254d)
                    {
                        Interaction.MsgBox(ModuloGenerale.ReadDBString(31), Constants.vbOKOnly, ModuloGenerale.ReadDBString(32));
                        return;
                    }

                    // The form stays open without a message here if Connect returns false.
                    if (TelvoNix.My.MyProject.Forms.FormMain.Connect())
                    {
                        ModuloGenerale.PortaAperta = true;
                        ModuloGenerale.NomeSistema = ModuloGenerale.TagliaENY;
                        ModuloGenerale.ConnessioneAvvenuta = true;
                        TelvoNix.My.MyProject.Forms.FormMain.AbilitaButtons();
                        Close();
                    }
                }
                else
                {
                    Interaction.MsgBox(ModuloGenerale.ReadDBString(33), Constants.vbOKOnly, ModuloGenerale.ReadDBString(34));
                    return;
                }
            }
            else if (TelvoNix.My.MyProject.Forms.FormMain.ConnettiDeviceBacNet(LabelIPBacNetFound.Text, Convert.ToUInt32(Conversions.ToInteger(LabelIstanceDeviceBacNet.Text))))
            {
                // Reached when ConnettiDeviceBacNet succeeds, using the IP address and instance
                // number copied into the labels by ComboBoxDeviceFound_SelectedIndexChanged.
                ModuloGenerale.PortaAperta = true;
                ModuloGenerale.NomeSistema = ModuloGenerale.TagliaENY;
                ModuloGenerale.ConnessioneAvvenuta = true;
                TelvoNix.My.MyProject.Forms.FormMain.AbilitaButtons();
                Close();
            }
        }

        /// <summary>
        /// Returns 9999 unless the trimmed code is 13 characters, its entry in section CODICI_EAN
        /// of the CSV file is non-empty, and the last two characters of that entry are numeric
        /// after trimming. For example, an entry ending " 4" gives 4 and one ending "12" gives 12.
        /// The lookup uses the untrimmed code.
        /// </summary>
        private int AssegnaTaglia(string CodiceEanLetto)
        {
            int AssegnaTaglia;
            string ValoreLetto = "";
            AssegnaTaglia = 9999;
            if (Strings.Len(Strings.Trim(CodiceEanLetto)) == 13)
            {
                ValoreLetto = ModuloGenerale.GetIni("CODICI_EAN", CodiceEanLetto, Application.StartupPath + @"\CODICI_EAN.csv", "", false);
                if (ValoreLetto != "" && Versioned.IsNumeric(Strings.Trim(Strings.Mid(ValoreLetto, Strings.Len(ValoreLetto) - 1))))
                    AssegnaTaglia = Conversions.ToInteger(Strings.Trim(Strings.Mid(ValoreLetto, Strings.Len(ValoreLetto) - 1)));
            }
            return AssegnaTaglia;
        }

        /// <summary>
        /// Setting KeyChar to character 0 cancels every typed key, so a port can only be picked
        /// from the list.
        /// </summary>
        private void ComboBoxSeriale_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = checked((short)Strings.Asc(e.KeyChar));
            KeyAscii = 0;
            e.KeyChar = Strings.Chr(KeyAscii);
        }

        /// <summary>
        /// Same keystroke cancelling: the baud rate can only be picked from the list.
        /// </summary>
        private void CmbBaudRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = checked((short)Strings.Asc(e.KeyChar));
            KeyAscii = 0;
            e.KeyChar = Strings.Chr(KeyAscii);
        }

        /// <summary>
        /// Lets only digits (48–57) and backspace (8) through. The length-13 button check below
        /// reads the text before this key is applied, and TextBoxEAN_TextChanged re-evaluates
        /// afterwards.
        /// </summary>
        private void TextBoxEAN_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = checked((short)Strings.Asc(e.KeyChar));
            if (Strings.Len(Strings.Trim(TextBoxEAN.Text)) <= 13)
            {
                switch (KeyAscii)
                {
                    case 48:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                    case 8:
                        {
                            break;
                        }

                    default:
                        {
                            KeyAscii = 0;
                            break;
                        }
                }

                e.KeyChar = Strings.Chr(KeyAscii);
                if (Strings.Len(Strings.Trim(TextBoxEAN.Text)) == 13)
                {
                    if (!RadioButtonBacNet.Checked)
                    {
                        ButtonSetSeriale.Enabled = true;
                    }
                    else if (LabelDeviceFoundInfo.Text == ModuloGenerale.ReadDBString(39))
                    {
                        ButtonSetSeriale.Enabled = true;
                    }
                    else
                    {
                        ButtonSetSeriale.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Any length other than 13 disables the button. A non-empty EAN hides the size combo and
        /// its labels, since the two inputs are alternatives, and clearing the EAN shows them
        /// again. Both branches reset the combo to the blank item.
        /// </summary>
        private void TextBoxEAN_TextChanged(object sender, EventArgs e)
        {
            if (Strings.Len(Strings.Trim(TextBoxEAN.Text)) != 13)
            {
                ButtonSetSeriale.Enabled = false;
                if (Strings.Len(Strings.Trim(TextBoxEAN.Text)) > 0)
                {
                    Label5.Visible = false;
                    Label6.Visible = false;
                    ComboBoxTAGLIA.Visible = false;
                    ComboBoxTAGLIA.SelectedIndex = 0;
                }
                else
                {
                    Label5.Visible = true;
                    Label6.Visible = true;
                    ComboBoxTAGLIA.Visible = true;
                    ComboBoxTAGLIA.SelectedIndex = 0;
                }
            }
            else if (!RadioButtonBacNet.Checked)
            {
                ButtonSetSeriale.Enabled = true;
            }
            else if (Strings.UCase(LabelDeviceFoundInfo.Text) == Strings.UCase(ModuloGenerale.ReadDBString(39)))
            {
                ButtonSetSeriale.Enabled = true;
            }
            else
            {
                ButtonSetSeriale.Enabled = false;
            }
        }

        /// <summary>
        /// Index 0 always disables the button. Any other size enables it, except under BacNet
        /// without a found device. The EAN is always cleared, so only one size source is in use at
        /// a time.
        /// </summary>
        private void ComboBoxTAGLIA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBoxTAGLIA.SelectedIndex != 0)
            {
                if (!RadioButtonBacNet.Checked)
                {
                    ButtonSetSeriale.Enabled = true;
                }
                else if (LabelDeviceFoundInfo.Text == ModuloGenerale.ReadDBString(39))
                {
                    ButtonSetSeriale.Enabled = true;
                }
                else
                {
                    ButtonSetSeriale.Enabled = false;
                }
            }
            else
            {
                ButtonSetSeriale.Enabled = false;
            }

            TextBoxEAN.Text = "";
        }

        private void ComboBoxTAGLIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = checked((short)Strings.Asc(e.KeyChar));
            KeyAscii = 0;
            e.KeyChar = Strings.Chr(KeyAscii);
        }

        /// <summary>
        /// Recomputes all three panels from the radio states. Setting ComboBoxSeriale.Visible
        /// raises ComboBoxSeriale_VisibleChanged.
        /// </summary>
        private void RadioButtonRTU_CheckedChanged(object sender, EventArgs e)
        {
            ComboBoxSeriale.Visible = RadioButtonRTU.Checked;
            GroupBox1.Visible = RadioButtonRTU.Checked;
            GroupBox2.Visible = RadioButtonEthernet.Checked;
            GroupBox3.Visible = RadioButtonBacNet.Checked;
            if (RadioButtonRTU.Checked)
            {
                if (ComboBoxTAGLIA.SelectedIndex != 0 | Strings.Len(Strings.Trim(TextBoxEAN.Text)) == 13)
                {
                    ButtonSetSeriale.Enabled = true;
                }
                else
                {
                    ButtonSetSeriale.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same panel sync. The button rule applies only when this radio becomes checked, requiring
        /// a size from either source.
        /// </summary>
        private void RadioButtonEthernet_CheckedChanged(object sender, EventArgs e)
        {
            GroupBox1.Visible = RadioButtonRTU.Checked;
            GroupBox2.Visible = RadioButtonEthernet.Checked;
            GroupBox3.Visible = RadioButtonBacNet.Checked;
            if (RadioButtonEthernet.Checked)
            {
                if (ComboBoxTAGLIA.SelectedIndex != 0 | Strings.Len(Strings.Trim(TextBoxEAN.Text)) == 13)
                {
                    ButtonSetSeriale.Enabled = true;
                }
                else
                {
                    ButtonSetSeriale.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only panel visibility changes here. The button state under BacNet is handled by
        /// RadioButtonBacNet_Click.
        /// </summary>
        private void RadioButtonBacNet_CheckedChanged(object sender, EventArgs e)
        {
            GroupBox1.Visible = RadioButtonRTU.Checked;
            GroupBox2.Visible = RadioButtonEthernet.Checked;
            GroupBox3.Visible = RadioButtonBacNet.Checked;
        }

        /// <summary>
        /// Shows the serial controls and hides the IP ones, or the reverse. The event also fires
        /// when the effective visibility changes because GroupBox1 is shown or hidden.
        /// </summary>
        private void ComboBoxSeriale_VisibleChanged(object sender, EventArgs e)
        {
            CmbBaudRate.Visible = ComboBoxSeriale.Visible;
            LabelPortaSeriale.Visible = ComboBoxSeriale.Visible;
            LabelBaudRate.Visible = ComboBoxSeriale.Visible;
            ComboBoxIPDisponibili.Visible = !ComboBoxSeriale.Visible;
            LabelIPaddress.Visible = !ComboBoxSeriale.Visible;
            TextBoxPorta.Visible = !ComboBoxSeriale.Visible;
            LabelPorta.Visible = !ComboBoxSeriale.Visible;
        }

        /// <summary>
        /// Digits and backspace only. Every other key is cancelled by turning it into character 0.
        /// </summary>
        private void TextBoxPorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            short KeyAscii = checked((short)Strings.Asc(e.KeyChar));
            switch (KeyAscii)
            {
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 57:
                case 8:
                    {
                        break;
                    }

                default:
                    {
                        KeyAscii = 0;
                        break;
                    }
            }

            e.KeyChar = Strings.Chr(KeyAscii);
        }

        private void ButtonCercaDeviceBacNet_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // On failure, shows message 40 on a red background. On success, enables the button
            // only if a size is set; Trim turns the blank " " item into "", so index 0 does not
            // count.
            if (!TelvoNix.My.MyProject.Forms.FormMain.CercaDevice())
            {
                LabelDeviceFoundInfo.Text = ModuloGenerale.ReadDBString(40);
                LabelDeviceFoundInfo.BackColor = Color.Red;
            }
            else if (Strings.Trim(Conversions.ToString(ComboBoxTAGLIA.SelectedItem)) != "" | Strings.Len(TextBoxEAN.Text) == 13)
            {
                ButtonSetSeriale.Enabled = true;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disables the button whenever the device label does not match ReadDBString(39), even if a
        /// size is already chosen.
        /// </summary>
        private void RadioButtonBacNet_Click(object sender, EventArgs e)
        {
            if (ButtonSetSeriale.Enabled && LabelDeviceFoundInfo.Text != ModuloGenerale.ReadDBString(39))
                ButtonSetSeriale.Enabled = false;
        }

        /// <summary>
        /// The index is checked against FormMain.DeviceInfos.Count through late binding, so members
        /// are resolved by name at run time. The four copied fields are what ButtonSetSeriale_Click
        /// later passes to ConnettiDeviceBacNet.
        /// </summary>
        private void ComboBoxDeviceFound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.AndObject(ComboBoxDeviceFound.SelectedIndex >= 0, Operators.CompareObjectLess(ComboBoxDeviceFound.SelectedIndex, NewLateBinding.LateGet(TelvoNix.My.MyProject.Forms.FormMain.DeviceInfos, null, "Count", Array.Empty<object>(), null, null, null), false))))
            {
                LabelNameDeviceBacNetFound.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(TelvoNix.My.MyProject.Forms.FormMain.DeviceInfos, new object[] { ComboBoxDeviceFound.SelectedIndex }, null), null, "DeviceModelName", Array.Empty<object>(), null, null, null));
                LabelSerialNrBacNetFound.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(TelvoNix.My.MyProject.Forms.FormMain.DeviceInfos, new object[] { ComboBoxDeviceFound.SelectedIndex }, null), null, "DeviceSerialNumber", Array.Empty<object>(), null, null, null));
                LabelIPBacNetFound.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(TelvoNix.My.MyProject.Forms.FormMain.DeviceInfos, new object[] { ComboBoxDeviceFound.SelectedIndex }, null), null, "DeviceIpAddress", Array.Empty<object>(), null, null, null));
                LabelIstanceDeviceBacNet.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateIndexGet(TelvoNix.My.MyProject.Forms.FormMain.DeviceInfos, new object[] { ComboBoxDeviceFound.SelectedIndex }, null), null, "DeviceInstanceNr", Array.Empty<object>(), null, null, null));
            }
        }
    }
}
