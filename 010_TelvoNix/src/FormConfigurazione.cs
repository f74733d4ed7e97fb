/*
 * Lets the user pick a configuration file or edit thirteen numeric values, then sends either one
 * to the device through ModuloGenerale.apiExampleCalls and shows the result in LabelEsito. Load
 * fills the captions from the string table and fills the spin boxes from the shared ModuloGenerale
 * values. The advanced button copies the spin boxes back into those values before the transfer, so
 * the next Load shows them. Both transfers go through EseguiConAttesa. It sets the shared
 * ThreadTerminated flag under LockObject before and after the call, while a second thread shows
 * the wait dialog.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
    /// <summary>
    /// Configuration page (BACnet, Service or Developer only). It sends a configuration file
    /// (ModuloGenerale.CSVPathFile, the tab-separated rows ExecuteSampleConfiguration reads) or the
    /// thirteen advanced configuration values (ModuloGenerale.Val_NrObj_*) through
    /// CaricaConfigurazioneAvanzata. FormAttesa shows on its own thread while the device is in
    /// configuration mode, as FormParametri does while loading.
    /// </summary>
    [DesignerGenerated()]
    public class FormConfigurazione : Form
    {
        private IContainer components;

        public FormConfigurazione()
        {
            Load += FormConfigurazione_Load;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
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

        internal virtual GroupBox GroupBoxFile { get; set; }
        internal virtual TextBox TextBoxFile { get; set; }
        internal virtual Button ButtonSfoglia { get; set; }
        internal virtual Button ButtonCaricaFile { get; set; }
        internal virtual GroupBox GroupBoxAvanzata { get; set; }
        internal virtual Button ButtonCaricaAvanzata { get; set; }
        internal virtual Label LabelEsito { get; set; }
        internal virtual OpenFileDialog OpenFileDialog1 { get; set; }

        // The advanced values in the order CaricaConfigurazioneAvanzata takes them.
        private NumericUpDown[] NumericValori;
        /// <summary>
        /// Holds one caption per advanced value. Its length sets the size of NumericValori and of
        /// the grid. Its order must match ValoriAvanzati and the fixed indices 0 to 12 in
        /// ButtonCaricaAvanzata_Click.
        /// </summary>
        private static readonly string[] NomiValori = new string[] { "Air 1", "Air 2", "Umid 1", "Umid 2", "Comune 1", "Comune 2", "Modulante", "ON/OFF", "Comune 3", "ResPre 1", "ResPre 2", "ResPre 3", "ResPre 4" };

        /// <summary>
        /// Besides the designer controls, this builds a grid of labels and spin boxes, four to a
        /// row, 265 pixels apart across and 50 down. For example, "Comune 1" (i = 4) starts the
        /// second row, with its spin box at x 135, y 93. Tab indexes run from 3 to 15, and the
        /// button takes 16. Each spin box accepts 0 to uint.MaxValue.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            GroupBoxFile = new GroupBox();
            TextBoxFile = new TextBox();
            ButtonSfoglia = new Button();
            ButtonCaricaFile = new Button();
            GroupBoxAvanzata = new GroupBox();
            ButtonCaricaAvanzata = new Button();
            LabelEsito = new Label();
            OpenFileDialog1 = new OpenFileDialog();
            GroupBoxFile.SuspendLayout();
            GroupBoxAvanzata.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBoxFile
            // 
            GroupBoxFile.Controls.Add(TextBoxFile);
            GroupBoxFile.Controls.Add(ButtonSfoglia);
            GroupBoxFile.Controls.Add(ButtonCaricaFile);
            GroupBoxFile.Font = new Font("Microsoft JhengHei UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBoxFile.Location = new Point(145, 75);
            GroupBoxFile.Name = "GroupBoxFile";
            GroupBoxFile.Size = new Size(1080, 110);
            GroupBoxFile.Text = "Configurazione da file";
            // 
            // TextBoxFile
            // 
            TextBoxFile.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBoxFile.Location = new Point(20, 45);
            TextBoxFile.Name = "TextBoxFile";
            TextBoxFile.ReadOnly = true;
            TextBoxFile.Size = new Size(640, 29);
            TextBoxFile.TabIndex = 0;
            // 
            // ButtonSfoglia
            // 
            ButtonSfoglia.Location = new Point(675, 42);
            ButtonSfoglia.Name = "ButtonSfoglia";
            ButtonSfoglia.Size = new Size(150, 35);
            ButtonSfoglia.TabIndex = 1;
            ButtonSfoglia.Text = "Sfoglia...";
            ButtonSfoglia.Click += ButtonSfoglia_Click;
            // 
            // ButtonCaricaFile
            // 
            ButtonCaricaFile.Location = new Point(840, 42);
            ButtonCaricaFile.Name = "ButtonCaricaFile";
            ButtonCaricaFile.Size = new Size(220, 35);
            ButtonCaricaFile.TabIndex = 2;
            ButtonCaricaFile.Text = "Carica configurazione";
            ButtonCaricaFile.Click += ButtonCaricaFile_Click;
            // 
            // GroupBoxAvanzata / NumericValori
            // 
            NumericValori = new NumericUpDown[NomiValori.Length];
            for (int i = 0; i < NomiValori.Length; i++)
            {
                Label etichetta = new Label();
                etichetta.Location = new Point(20 + (i % 4) * 265, 45 + (i / 4) * 50);
                etichetta.Name = "LabelValore" + i;
                etichetta.Size = new Size(110, 26);
                etichetta.Text = NomiValori[i];
                NumericValori[i] = new NumericUpDown();
                NumericValori[i].Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
                NumericValori[i].Location = new Point(135 + (i % 4) * 265, 43 + (i / 4) * 50);
                NumericValori[i].Maximum = uint.MaxValue;
                NumericValori[i].Name = "NumericValore" + i;
                NumericValori[i].Size = new Size(110, 29);
                NumericValori[i].TabIndex = 3 + i;
                GroupBoxAvanzata.Controls.Add(etichetta);
                GroupBoxAvanzata.Controls.Add(NumericValori[i]);
            }
            GroupBoxAvanzata.Controls.Add(ButtonCaricaAvanzata);
            GroupBoxAvanzata.Font = new Font("Microsoft JhengHei UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBoxAvanzata.Location = new Point(145, 205);
            GroupBoxAvanzata.Name = "GroupBoxAvanzata";
            GroupBoxAvanzata.Size = new Size(1080, 300);
            GroupBoxAvanzata.Text = "Configurazione avanzata";
            // 
            // ButtonCaricaAvanzata
            // 
            ButtonCaricaAvanzata.Location = new Point(840, 245);
            ButtonCaricaAvanzata.Name = "ButtonCaricaAvanzata";
            ButtonCaricaAvanzata.Size = new Size(220, 35);
            ButtonCaricaAvanzata.TabIndex = 16;
            ButtonCaricaAvanzata.Text = "Carica configurazione";
            ButtonCaricaAvanzata.Click += ButtonCaricaAvanzata_Click;
            // 
            // LabelEsito
            // 
            LabelEsito.Font = new Font("Microsoft JhengHei UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelEsito.ForeColor = Color.Blue;
            LabelEsito.Location = new Point(145, 525);
            LabelEsito.Name = "LabelEsito";
            LabelEsito.Size = new Size(1080, 30);
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.Filter = "Configurazione (*.tsv;*.txt;*.csv)|*.tsv;*.txt;*.csv|*.*|*.*";
            // 
            // FormConfigurazione
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.White;
            ClientSize = new Size(1247, 764);
            ControlBox = false;
            Controls.Add(GroupBoxFile);
            Controls.Add(GroupBoxAvanzata);
            Controls.Add(LabelEsito);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormConfigurazione";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "FormConfigurazione";
            GroupBoxFile.ResumeLayout(false);
            GroupBoxFile.PerformLayout();
            GroupBoxAvanzata.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void FormConfigurazione_Load(object sender, EventArgs e)
        {
            // Captions come from the string table by number. Entry 102 serves both load buttons.
            GroupBoxFile.Text = ModuloGenerale.ReadDBString(100);
            ButtonSfoglia.Text = ModuloGenerale.ReadDBString(101);
            ButtonCaricaFile.Text = ModuloGenerale.ReadDBString(102);
            GroupBoxAvanzata.Text = ModuloGenerale.ReadDBString(103);
            ButtonCaricaAvanzata.Text = ModuloGenerale.ReadDBString(102);
            // The box is read-only, so the path changes only through Sfoglia.
            TextBoxFile.Text = ModuloGenerale.CSVPathFile;
            ulong[] valori = ValoriAvanzati();
            for (int i = 0; i < valori.Length; i++)
            {
                // ValoriAvanzati returns the values in NomiValori order, so index i fills the spin
                // box labelled NomiValori[i].
                NumericValori[i].Value = valori[i];
            }
        }

        private static ulong[] ValoriAvanzati()
        {
            return new ulong[] { ModuloGenerale.Val_NrObj_Air_1, ModuloGenerale.Val_NrObj_Air_2, ModuloGenerale.Val_NrObj_Umid_1, ModuloGenerale.Val_NrObj_Umid_2, ModuloGenerale.Val_NrObj_Comune_1, ModuloGenerale.Val_NrObj_Comune_2, ModuloGenerale.Val_NrObj_Modulante, ModuloGenerale.Val_NrObj_ONOFF, ModuloGenerale.Val_NrObj_Comune_3, ModuloGenerale.Val_NrObj_ResPre1, ModuloGenerale.Val_NrObj_ResPre2, ModuloGenerale.Val_NrObj_ResPre3, ModuloGenerale.Val_NrObj_ResPre4 };
        }

        private void ButtonSfoglia_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The path is stored at once, so it stays chosen for later loads even if no
                // transfer runs.
                ModuloGenerale.CSVPathFile = OpenFileDialog1.FileName;
                TextBoxFile.Text = ModuloGenerale.CSVPathFile;
            }
        }

        private void ButtonCaricaFile_Click(object sender, EventArgs e)
        {
            // A null path and an empty path both count as no file chosen. The message from string
            // 104, titled with string 43, ends the click before anything is sent.
            if ((ModuloGenerale.CSVPathFile ?? "") == "")
            {
                Interaction.MsgBox(ModuloGenerale.ReadDBString(104), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(43));
                return;
            }
            EseguiConAttesa(() => ModuloGenerale.apiExampleCalls.ExecuteSampleConfiguration(ModuloGenerale.CSVPathFile));
            // Shows the message and the total row count that ExecuteSampleConfiguration leaves on
            // apiExampleCalls.
            LabelEsito.Text = ModuloGenerale.apiExampleCalls.MessaggioCounter + " (" + Conversions.ToString(ModuloGenerale.apiExampleCalls.RowCounterTotale) + ")";
        }

        private void ButtonCaricaAvanzata_Click(object sender, EventArgs e)
        {
            // Each decimal is a whole number from 0 to uint.MaxValue, so it fits in ulong. The
            // values are stored before the transfer and are kept even if the transfer fails.
            ModuloGenerale.Val_NrObj_Air_1 = (ulong)NumericValori[0].Value;
            ModuloGenerale.Val_NrObj_Air_2 = (ulong)NumericValori[1].Value;
            ModuloGenerale.Val_NrObj_Umid_1 = (ulong)NumericValori[2].Value;
            ModuloGenerale.Val_NrObj_Umid_2 = (ulong)NumericValori[3].Value;
            ModuloGenerale.Val_NrObj_Comune_1 = (ulong)NumericValori[4].Value;
            ModuloGenerale.Val_NrObj_Comune_2 = (ulong)NumericValori[5].Value;
            ModuloGenerale.Val_NrObj_Modulante = (ulong)NumericValori[6].Value;
            ModuloGenerale.Val_NrObj_ONOFF = (ulong)NumericValori[7].Value;
            ModuloGenerale.Val_NrObj_Comune_3 = (ulong)NumericValori[8].Value;
            ModuloGenerale.Val_NrObj_ResPre1 = (ulong)NumericValori[9].Value;
            ModuloGenerale.Val_NrObj_ResPre2 = (ulong)NumericValori[10].Value;
            ModuloGenerale.Val_NrObj_ResPre3 = (ulong)NumericValori[11].Value;
            ModuloGenerale.Val_NrObj_ResPre4 = (ulong)NumericValori[12].Value;
            EseguiConAttesa(() => ModuloGenerale.apiExampleCalls.CaricaConfigurazioneAvanzata(ModuloGenerale.Val_NrObj_Air_1, ModuloGenerale.Val_NrObj_Air_2, ModuloGenerale.Val_NrObj_Umid_1, ModuloGenerale.Val_NrObj_Umid_2, ModuloGenerale.Val_NrObj_Comune_1, ModuloGenerale.Val_NrObj_Comune_2, ModuloGenerale.Val_NrObj_Modulante, ModuloGenerale.Val_NrObj_ONOFF, ModuloGenerale.Val_NrObj_Comune_3, ModuloGenerale.Val_NrObj_ResPre1, ModuloGenerale.Val_NrObj_ResPre2, ModuloGenerale.Val_NrObj_ResPre3, ModuloGenerale.Val_NrObj_ResPre4));
            // This transfer reports only the message, with no row count.
            LabelEsito.Text = ModuloGenerale.apiExampleCalls.MessaggioCounter;
        }

        /// <summary>
        /// Runs the transfer on the UI thread while FormAttesa shows on its own thread; FormAttesa
        /// closes itself once ThreadTerminated is set, also when the transfer failed.
        /// </summary>
        private void EseguiConAttesa(Action trasferimento)
        {
            lock (ModuloGenerale.LockObject)
            {
                // Resetting the flag before the wait thread starts keeps FormAttesa from seeing
                // the true value left by the previous transfer and closing at once.
                ModuloGenerale.ThreadTerminated = false;
            }
            // The wait dialog runs its own modal loop on this thread, while trasferimento keeps
            // the UI thread busy until it returns.
            var t1 = new Thread(ShowAttesa);
            t1.Start();
            try
            {
                trasferimento();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // The exception is shown in the result label and is not passed on to the click
                // handler.
                LabelEsito.Text = ex.Message;
                ProjectData.ClearProjectError();
            }
            finally
            {
                lock (ModuloGenerale.LockObject)
                {
                    ModuloGenerale.ThreadTerminated = true;
                }
            }
        }

        private void ShowAttesa()
        {
            // TopMost keeps the wait dialog in front of the other windows while the UI thread is
            // busy with the transfer.
            TelvoNix.My.MyProject.Forms.FormAttesa.TopMost = true;
            TelvoNix.My.MyProject.Forms.FormAttesa.ShowDialog();
        }
    }
}
