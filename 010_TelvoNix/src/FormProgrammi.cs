/*
 * Edits a seven-day schedule as sorted text entries and hands it to FormMain to be written. Load
 * sets the captions from the string table, selects COMF and Monday, and then has
 * CaricaProgrammaSettimanale rebuild every list from LeggiWeekly. After a successful save the
 * lists are rebuilt the same way, so they show what the device returns. ListBoxSelezionata links
 * the day lists to the add and remove buttons. Each list's Enter event points it at that list, so
 * buttons, which are not lists, leave it unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
    /// <summary>
    /// Weekly program page (BACnet only). Each day has a list of entries "HH:MM - UNOCC|ECO|COMF",
    /// read on Load from schedule 17 instance 2 through LeggiWeekly. Entries are added and removed
    /// here, one day is copied to others with FormCopyProgramDay, and FormMain.ApplicaProgrammaSettimanale
    /// writes the seven lists back to the device. The lists are direct children of the form, named
    /// "ListBox" + the Italian day name (ReadDBStringITA 60 to 66), as FormCopyProgramDay expects.
    /// </summary>
    [DesignerGenerated()]
    public class FormProgrammi : Form
    {
        private IContainer components;

        // The list that last had the focus: Aggiungi and Elimina work on it.
        private ListBox ListBoxSelezionata;

        public FormProgrammi()
        {
            Load += FormProgrammi_Load;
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

        internal virtual ListBox ListBoxLunedì { get; set; }
        internal virtual ListBox ListBoxMartedì { get; set; }
        internal virtual ListBox ListBoxMercoledì { get; set; }
        internal virtual ListBox ListBoxGiovedì { get; set; }
        internal virtual ListBox ListBoxVenerdì { get; set; }
        internal virtual ListBox ListBoxSabato { get; set; }
        internal virtual ListBox ListBoxDomenica { get; set; }
        /// <summary>
        /// Day headers: index 0 is Monday and index 6 is Sunday, matching the order of liste and
        /// string entries 60 to 66.
        /// </summary>
        private Label[] LabelGiorni;
        internal virtual Label LabelOrario { get; set; }
        internal virtual Label LabelModo { get; set; }
        internal virtual DateTimePicker DateTimePickerOrario { get; set; }
        internal virtual ComboBox ComboBoxModo { get; set; }
        internal virtual Button ButtonAggiungi { get; set; }
        internal virtual Button ButtonElimina { get; set; }
        internal virtual Button ButtonCopia { get; set; }
        internal virtual Button ButtonApplica { get; set; }

        /// <summary>
        /// Each day takes a 150-pixel column starting at x 145, so Sunday (i = 6) sits at x 1045.
        /// Every list shares the Enter handler. The time picker starts at midnight today with an
        /// up-down spinner, so pressing Aggiungi at once adds 00:00.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            ListBoxLunedì = new ListBox();
            ListBoxMartedì = new ListBox();
            ListBoxMercoledì = new ListBox();
            ListBoxGiovedì = new ListBox();
            ListBoxVenerdì = new ListBox();
            ListBoxSabato = new ListBox();
            ListBoxDomenica = new ListBox();
            LabelOrario = new Label();
            LabelModo = new Label();
            DateTimePickerOrario = new DateTimePicker();
            ComboBoxModo = new ComboBox();
            ButtonAggiungi = new Button();
            ButtonElimina = new Button();
            ButtonCopia = new Button();
            ButtonApplica = new Button();
            SuspendLayout();
            ListBox[] liste = new ListBox[] { ListBoxLunedì, ListBoxMartedì, ListBoxMercoledì, ListBoxGiovedì, ListBoxVenerdì, ListBoxSabato, ListBoxDomenica };
            string[] nomi = new string[] { "Lunedì", "Martedì", "Mercoledì", "Giovedì", "Venerdì", "Sabato", "Domenica" };
            LabelGiorni = new Label[7];
            for (int i = 0; i <= 6; i++)
            {
                // 
                // LabelGiorno / ListBox<Giorno>
                // 
                LabelGiorni[i] = new Label();
                LabelGiorni[i].Font = new Font("Microsoft JhengHei UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
                LabelGiorni[i].ForeColor = Color.FromArgb(0, 98, 163);
                LabelGiorni[i].Location = new Point(145 + i * 150, 75);
                LabelGiorni[i].Name = "Label" + nomi[i];
                LabelGiorni[i].Size = new Size(140, 26);
                LabelGiorni[i].Text = nomi[i];
                liste[i].Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
                liste[i].Location = new Point(145 + i * 150, 105);
                liste[i].Name = "ListBox" + nomi[i];
                liste[i].Size = new Size(140, 440);
                // Entries start with "HH:MM", so sorting the text sorts them by time.
                liste[i].Sorted = true;
                liste[i].TabIndex = i;
                liste[i].Enter += ListBoxGiorno_Enter;
                Controls.Add(LabelGiorni[i]);
                Controls.Add(liste[i]);
            }
            // 
            // LabelOrario
            // 
            LabelOrario.Font = new Font("Microsoft JhengHei UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelOrario.Location = new Point(145, 575);
            LabelOrario.Name = "LabelOrario";
            LabelOrario.Size = new Size(100, 26);
            LabelOrario.Text = "Orario";
            // 
            // DateTimePickerOrario
            // 
            DateTimePickerOrario.CustomFormat = "HH:mm";
            DateTimePickerOrario.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DateTimePickerOrario.Format = DateTimePickerFormat.Custom;
            DateTimePickerOrario.Location = new Point(250, 572);
            DateTimePickerOrario.Name = "DateTimePickerOrario";
            DateTimePickerOrario.ShowUpDown = true;
            DateTimePickerOrario.Size = new Size(100, 29);
            DateTimePickerOrario.TabIndex = 7;
            DateTimePickerOrario.Value = DateTime.Today;
            // 
            // LabelModo
            // 
            LabelModo.Font = new Font("Microsoft JhengHei UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LabelModo.Location = new Point(375, 575);
            LabelModo.Name = "LabelModo";
            LabelModo.Size = new Size(100, 26);
            LabelModo.Text = "Modo";
            // 
            // ComboBoxModo
            // 
            ComboBoxModo.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxModo.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBoxModo.Items.AddRange(new object[] { "UNOCC", "ECO", "COMF" });
            ComboBoxModo.Location = new Point(480, 572);
            ComboBoxModo.Name = "ComboBoxModo";
            ComboBoxModo.Size = new Size(120, 29);
            ComboBoxModo.TabIndex = 8;
            // 
            // ButtonAggiungi
            // 
            ButtonAggiungi.Location = new Point(625, 570);
            ButtonAggiungi.Name = "ButtonAggiungi";
            ButtonAggiungi.Size = new Size(130, 33);
            ButtonAggiungi.TabIndex = 9;
            ButtonAggiungi.Text = "Aggiungi";
            ButtonAggiungi.Click += ButtonAggiungi_Click;
            // 
            // ButtonElimina
            // 
            ButtonElimina.Location = new Point(765, 570);
            ButtonElimina.Name = "ButtonElimina";
            ButtonElimina.Size = new Size(130, 33);
            ButtonElimina.TabIndex = 10;
            ButtonElimina.Text = "Elimina";
            ButtonElimina.Click += ButtonElimina_Click;
            // 
            // ButtonCopia
            // 
            ButtonCopia.Location = new Point(145, 630);
            ButtonCopia.Name = "ButtonCopia";
            ButtonCopia.Size = new Size(200, 40);
            ButtonCopia.TabIndex = 11;
            ButtonCopia.Text = "Copia giorno";
            ButtonCopia.Click += ButtonCopia_Click;
            // 
            // ButtonApplica
            // 
            ButtonApplica.Location = new Point(985, 630);
            ButtonApplica.Name = "ButtonApplica";
            ButtonApplica.Size = new Size(200, 40);
            ButtonApplica.TabIndex = 12;
            ButtonApplica.Text = "Salva";
            ButtonApplica.Click += ButtonApplica_Click;
            // 
            // FormProgrammi
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.White;
            ClientSize = new Size(1247, 764);
            ControlBox = false;
            Controls.Add(LabelOrario);
            Controls.Add(DateTimePickerOrario);
            Controls.Add(LabelModo);
            Controls.Add(ComboBoxModo);
            Controls.Add(ButtonAggiungi);
            Controls.Add(ButtonElimina);
            Controls.Add(ButtonCopia);
            Controls.Add(ButtonApplica);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormProgrammi";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "FormProgrammi";
            ResumeLayout(false);
        }

        private void FormProgrammi_Load(object sender, EventArgs e)
        {
            for (int i = 0; i <= 6; i++)
            {
                LabelGiorni[i].Text = ModuloGenerale.ReadDBString(60 + i);
            }
            LabelOrario.Text = ModuloGenerale.ReadDBString(92);
            LabelModo.Text = ModuloGenerale.ReadDBString(93);
            ButtonAggiungi.Text = ModuloGenerale.ReadDBString(94);
            ButtonElimina.Text = ModuloGenerale.ReadDBString(95);
            ButtonCopia.Text = ModuloGenerale.ReadDBString(96);
            ButtonApplica.Text = ModuloGenerale.ReadDBString(125);
            // Index 2 is COMF. In a drop-down list it cannot be cleared again, so Aggiungi always
            // has a mode.
            ComboBoxModo.SelectedIndex = 2;
            ListBoxSelezionata = ListBoxLunedì;
            CaricaProgrammaSettimanale();
        }

        /// <summary>
        /// Fills the seven lists from LeggiWeekly lines such as "Monday;07:00:00.00;5;17:00:00.00;3;":
        /// the English day name picks the list, each time;value pair gives "07:00 - COMF".
        /// </summary>
        public void CaricaProgrammaSettimanale()
        {
            // The keys are the English DayOfWeek names that LeggiWeekly lines start with.
            Dictionary<string, ListBox> giorni = new Dictionary<string, ListBox>()
            {
                { DayOfWeek.Monday.ToString(), ListBoxLunedì },
                { DayOfWeek.Tuesday.ToString(), ListBoxMartedì },
                { DayOfWeek.Wednesday.ToString(), ListBoxMercoledì },
                { DayOfWeek.Thursday.ToString(), ListBoxGiovedì },
                { DayOfWeek.Friday.ToString(), ListBoxVenerdì },
                { DayOfWeek.Saturday.ToString(), ListBoxSabato },
                { DayOfWeek.Sunday.ToString(), ListBoxDomenica }
            };
            foreach (ListBox lista in giorni.Values)
            {
                // All lists are cleared first, so a reload replaces the entries instead of adding
                // to them. A day with no line stays empty.
                lista.Items.Clear();
            }
            foreach (string riga in ModuloGenerale.apiExampleCalls.LeggiWeekly())
            {
                string[] campi = Strings.Split(riga, ";");
                if (!giorni.ContainsKey(campi[0]))
                {
                    // A line whose first field is not one of the seven names is skipped.
                    continue;
                }
                // Fields come in time;value pairs after the day name.
                // "Monday;07:00:00.00;5;17:00:00.00;3;" splits into six fields, so the loop takes
                // i = 1 and i = 3 and stops at i = 5, because field 6 does not exist. The empty
                // field after the last semicolon is ignored.
                for (int i = 1; i + 1 < campi.Length; i += 2)
                {
                    string modo = NomeModo(Conversion.Val(campi[i + 1]));
                    if (modo != "")
                    {
                        // The first five characters keep "07:00" from "07:00:00.00".
                        giorni[campi[0]].Items.Add(Strings.Mid(campi[i], 1, 5) + " - " + modo);
                    }
                }
            }
        }

        // The mode numbers of the schedule, as ApplicaProgrammaSettimanale writes them back.
        private static string NomeModo(double valore)
        {
            switch (valore)
            {
                case 3:
                    return "UNOCC";
                case 4:
                    return "ECO";
                case 5:
                    return "COMF";
                default:
                    // Any other value gives an empty name, and the pair is dropped. This includes
                    // the 0 that Val returns for text not starting with a number.
                    return "";
            }
        }

        private void ListBoxGiorno_Enter(object sender, EventArgs e)
        {
            // Only the seven day lists are wired to this handler, so the cast holds.
            ListBoxSelezionata = (ListBox)sender;
        }

        private void ButtonAggiungi_Click(object sender, EventArgs e)
        {
            string orario = DateTimePickerOrario.Value.ToString("HH:mm");
            // One entry per time: a new mode for the same time replaces the old one.
            for (int i = ListBoxSelezionata.Items.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards so that RemoveAt does not shift entries not yet checked.
                if (Strings.Left(Conversions.ToString(ListBoxSelezionata.Items[i]), 5) == orario)
                {
                    ListBoxSelezionata.Items.RemoveAt(i);
                }
            }
            // Because the list is sorted, the new entry lands in time order.
            ListBoxSelezionata.Items.Add(orario + " - " + Conversions.ToString(ComboBoxModo.SelectedItem));
        }

        private void ButtonElimina_Click(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected in that list, so nothing is removed.
            if (ListBoxSelezionata.SelectedIndex != -1)
            {
                ListBoxSelezionata.Items.RemoveAt(ListBoxSelezionata.SelectedIndex);
            }
        }

        private void ButtonCopia_Click(object sender, EventArgs e)
        {
            TelvoNix.My.MyProject.Forms.FormCopyProgramDay.ShowDialog();
        }

        private void ButtonApplica_Click(object sender, EventArgs e)
        {
            bool scritto = false;
            try
            {
                // If ApplicaProgrammaSettimanale throws, scritto stays false, and the save is
                // reported as failed with string 98.
                scritto = TelvoNix.My.MyProject.Forms.FormMain.ApplicaProgrammaSettimanale();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            if (scritto)
            {
                Interaction.MsgBox(ModuloGenerale.ReadDBString(97), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(2));
                // Reloading shows the schedule as the device now returns it.
                CaricaProgrammaSettimanale();
            }
            else
            {
                Interaction.MsgBox(ModuloGenerale.ReadDBString(98), MsgBoxStyle.Critical, ModuloGenerale.ReadDBString(43));
            }
        }
    }
}
