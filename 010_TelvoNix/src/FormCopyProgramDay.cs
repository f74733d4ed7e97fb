/*
 * Dialog that copies one weekday's program list into chosen other weekdays on FormProgrammi. On
 * load it resets seven per-day flags, turns every switch image off, and fills the captions and the
 * day combo from ReadDBString ids 60 to 66. Picking a source day shows the Apply button and hides
 * that day's switch. Clicking a switch flips its flag and its On/Off image through
 * GesticiImageGiorno. Apply finds the FormProgrammi ListBox whose name suffix matches the source
 * day and replaces the items of every other list whose flag is set, then refreshes that form and
 * closes; day matching depends on ReadDBStringITA(60 + index) equalling the text after the first
 * "x" in control names.
 */
using TelvoNix.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelvoNix
{
    /// <summary>
    /// Controls whose events this form handles sit behind properties whose setters move the handler
    /// from the old control to the new one, so InitializeComponent's plain assignments are what
    /// wire up every click and selection handler.
    /// </summary>
    [DesignerGenerated()]
    public class FormCopyProgramDay : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in the finally block, so the form and its child controls are still
            // released if disposing the component container throws.
            try
            {
                // The null check lets disposal pass when no component container was ever created.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing fields for the wired properties below; assigning through the property rather
        /// than the field keeps the event handler attached to whichever control is current.
        /// </summary>
        private ComboBox _ComboBoxGiorno;
        private PictureBox _PictureBoxDomenica;
        private PictureBox _PictureBoxSabato;
        private PictureBox _PictureBoxVenerdì;
        private PictureBox _PictureBoxGiovedì;
        private PictureBox _PictureBoxMercoledì;
        private PictureBox _PictureBoxMartedì;
        private PictureBox _PictureBoxLunedì;
        private Button _ButtonApply;
        private Button _ButtonAnnulla;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GroupBox1 = new GroupBox();
            Label8 = new Label();
            PictureBoxDomenica = new PictureBox();
            Label5 = new Label();
            PictureBoxSabato = new PictureBox();
            Label6 = new Label();
            PictureBoxVenerdì = new PictureBox();
            Label7 = new Label();
            PictureBoxGiovedì = new PictureBox();
            Label3 = new Label();
            PictureBoxMercoledì = new PictureBox();
            Label4 = new Label();
            PictureBoxMartedì = new PictureBox();
            Label2 = new Label();
            PictureBoxLunedì = new PictureBox();
            Label1 = new Label();
            ComboBoxGiorno = new ComboBox();
            Label9 = new Label();
            ButtonApply = new Button();
            ButtonAnnulla = new Button();
            GroupBox1.SuspendLayout();
            ((ISupportInitialize)PictureBoxDomenica).BeginInit();
            ((ISupportInitialize)PictureBoxSabato).BeginInit();
            ((ISupportInitialize)PictureBoxVenerdì).BeginInit();
            ((ISupportInitialize)PictureBoxGiovedì).BeginInit();
            ((ISupportInitialize)PictureBoxMercoledì).BeginInit();
            ((ISupportInitialize)PictureBoxMartedì).BeginInit();
            ((ISupportInitialize)PictureBoxLunedì).BeginInit();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label8);
            GroupBox1.Controls.Add(PictureBoxDomenica);
            GroupBox1.Controls.Add(Label5);
            GroupBox1.Controls.Add(PictureBoxSabato);
            GroupBox1.Controls.Add(Label6);
            GroupBox1.Controls.Add(PictureBoxVenerdì);
            GroupBox1.Controls.Add(Label7);
            GroupBox1.Controls.Add(PictureBoxGiovedì);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(PictureBoxMercoledì);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(PictureBoxMartedì);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(PictureBoxLunedì);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(ComboBoxGiorno);
            GroupBox1.Controls.Add(Label9);
            GroupBox1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point);
            GroupBox1.Location = new Point(36, 39);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(556, 534);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Copy Day";
            // 
            // Label8
            // 
            Label8.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label8.ForeColor = Color.Black;
            Label8.Location = new Point(21, 141);
            Label8.Name = "Label8";
            Label8.Size = new Size(86, 29);
            Label8.TabIndex = 69;
            Label8.Text = "copia in :";
            // 
            // PictureBoxDomenica
            // 
            PictureBoxDomenica.BackgroundImage = Resource.ButtonOff;
            PictureBoxDomenica.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBoxDomenica.Cursor = Cursors.Hand;
            PictureBoxDomenica.Location = new Point(292, 457);
            PictureBoxDomenica.Name = "PictureBoxDomenica";
            PictureBoxDomenica.Size = new Size(84, 37);
            PictureBoxDomenica.TabIndex = 68;
            PictureBoxDomenica.TabStop = false;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            Label5.ForeColor = Color.Black;
            Label5.Location = new Point(169, 463);
            Label5.Name = "Label5";
            Label5.Size = new Size(104, 24);
            Label5.TabIndex = 67;
            Label5.Text = "Domenica";
            // 
            // PictureBoxSabato
            // 
            PictureBoxSabato.BackgroundImage = Resource.ButtonOff;
            PictureBoxSabato.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBoxSabato.Cursor = Cursors.Hand;
            PictureBoxSabato.Location = new Point(292, 404);
            PictureBoxSabato.Name = "PictureBoxSabato";
            PictureBoxSabato.Size = new Size(84, 37);
            PictureBoxSabato.TabIndex = 66;
            PictureBoxSabato.TabStop = false;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            Label6.ForeColor = Color.Black;
            Label6.Location = new Point(169, 410);
            Label6.Name = "Label6";
            Label6.Size = new Size(74, 24);
            Label6.TabIndex = 65;
            Label6.Text = "Sabato";
            // 
            // PictureBoxVenerdì
            // 
            PictureBoxVenerdì.BackgroundImage = Resource.ButtonOff;
            PictureBoxVenerdì.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBoxVenerdì.Cursor = Cursors.Hand;
            PictureBoxVenerdì.Location = new Point(292, 350);
            PictureBoxVenerdì.Name = "PictureBoxVenerdì";
            PictureBoxVenerdì.Size = new Size(84, 37);
            PictureBoxVenerdì.TabIndex = 64;
            PictureBoxVenerdì.TabStop = false;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            Label7.ForeColor = Color.Black;
            Label7.Location = new Point(169, 356);
            Label7.Name = "Label7";
            Label7.Size = new Size(84, 24);
            Label7.TabIndex = 63;
            Label7.Text = "Venerdì";
            // 
            // PictureBoxGiovedì
            // 
            PictureBoxGiovedì.BackgroundImage = Resource.ButtonOff;
            PictureBoxGiovedì.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBoxGiovedì.Cursor = Cursors.Hand;
            PictureBoxGiovedì.Location = new Point(292, 296);
            PictureBoxGiovedì.Name = "PictureBoxGiovedì";
            PictureBoxGiovedì.Size = new Size(84, 37);
            PictureBoxGiovedì.TabIndex = 62;
            PictureBoxGiovedì.TabStop = false;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            Label3.ForeColor = Color.Black;
            Label3.Location = new Point(169, 302);
            Label3.Name = "Label3";
            Label3.Size = new Size(81, 24);
            Label3.TabIndex = 61;
            Label3.Text = "Giovedì";
            // 
            // PictureBoxMercoledì
            // 
            PictureBoxMercoledì.BackgroundImage = Resource.ButtonOff;
            PictureBoxMercoledì.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBoxMercoledì.Cursor = Cursors.Hand;
            PictureBoxMercoledì.Location = new Point(292, 242);
            PictureBoxMercoledì.Name = "PictureBoxMercoledì";
            PictureBoxMercoledì.Size = new Size(84, 37);
            PictureBoxMercoledì.TabIndex = 60;
            PictureBoxMercoledì.TabStop = false;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            Label4.ForeColor = Color.Black;
            Label4.Location = new Point(169, 248);
            Label4.Name = "Label4";
            Label4.Size = new Size(103, 24);
            Label4.TabIndex = 59;
            Label4.Text = "Mercoledì";
            // 
            // PictureBoxMartedì
            // 
            PictureBoxMartedì.BackgroundImage = Resource.ButtonOff;
            PictureBoxMartedì.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBoxMartedì.Cursor = Cursors.Hand;
            PictureBoxMartedì.Location = new Point(292, 189);
            PictureBoxMartedì.Name = "PictureBoxMartedì";
            PictureBoxMartedì.Size = new Size(84, 37);
            PictureBoxMartedì.TabIndex = 58;
            PictureBoxMartedì.TabStop = false;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            Label2.ForeColor = Color.Black;
            Label2.Location = new Point(169, 195);
            Label2.Name = "Label2";
            Label2.Size = new Size(79, 24);
            Label2.TabIndex = 57;
            Label2.Text = "Martedì";
            // 
            // PictureBoxLunedì
            // 
            PictureBoxLunedì.BackgroundImage = Resource.ButtonOff;
            PictureBoxLunedì.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBoxLunedì.Cursor = Cursors.Hand;
            PictureBoxLunedì.Location = new Point(292, 135);
            PictureBoxLunedì.Name = "PictureBoxLunedì";
            PictureBoxLunedì.Size = new Size(84, 37);
            PictureBoxLunedì.TabIndex = 56;
            PictureBoxLunedì.TabStop = false;
            PictureBoxLunedì.Tag = "";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            Label1.ForeColor = Color.Black;
            Label1.Location = new Point(169, 141);
            Label1.Name = "Label1";
            Label1.Size = new Size(74, 24);
            Label1.TabIndex = 55;
            Label1.Text = "Lunedì";
            // 
            // ComboBoxGiorno
            // 
            ComboBoxGiorno.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            ComboBoxGiorno.FormattingEnabled = true;
            ComboBoxGiorno.Items.AddRange(new object[] { "Lunedì", "Martedì", "Mercoledì", "Giovedì", "Venerdì", "Sabato", "Domenica" });
            ComboBoxGiorno.Location = new Point(248, 57);
            ComboBoxGiorno.Name = "ComboBoxGiorno";
            ComboBoxGiorno.Size = new Size(212, 32);
            ComboBoxGiorno.TabIndex = 54;
            // 
            // Label9
            // 
            Label9.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label9.ForeColor = Color.Black;
            Label9.Location = new Point(21, 53);
            Label9.Name = "Label9";
            Label9.Size = new Size(207, 41);
            Label9.TabIndex = 53;
            Label9.Text = "Seleziona il giorno da copiare";
            // 
            // ButtonApply
            // 
            ButtonApply.BackColor = Color.LimeGreen;
            ButtonApply.Cursor = Cursors.Hand;
            ButtonApply.FlatStyle = FlatStyle.Flat;
            ButtonApply.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ButtonApply.ForeColor = Color.White;
            ButtonApply.Location = new Point(487, 593);
            ButtonApply.Name = "ButtonApply";
            ButtonApply.Size = new Size(105, 40);
            ButtonApply.TabIndex = 33;
            ButtonApply.Text = "Salva";
            ButtonApply.UseVisualStyleBackColor = false;
            ButtonApply.Visible = false;
            // 
            // ButtonAnnulla
            // 
            ButtonAnnulla.BackColor = Color.Silver;
            ButtonAnnulla.Cursor = Cursors.Hand;
            ButtonAnnulla.FlatStyle = FlatStyle.Flat;
            ButtonAnnulla.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ButtonAnnulla.ForeColor = Color.White;
            ButtonAnnulla.Location = new Point(338, 593);
            ButtonAnnulla.Name = "ButtonAnnulla";
            ButtonAnnulla.Size = new Size(105, 40);
            ButtonAnnulla.TabIndex = 54;
            ButtonAnnulla.Text = "Annulla";
            ButtonAnnulla.UseVisualStyleBackColor = false;
            // 
            // FormCopyProgramDay
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(631, 660);
            Controls.Add(ButtonAnnulla);
            Controls.Add(ButtonApply);
            Controls.Add(GroupBox1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormCopyProgramDay";
            Text = "FormCopyProgramDay";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((ISupportInitialize)PictureBoxDomenica).EndInit();
            ((ISupportInitialize)PictureBoxSabato).EndInit();
            ((ISupportInitialize)PictureBoxVenerdì).EndInit();
            ((ISupportInitialize)PictureBoxGiovedì).EndInit();
            ((ISupportInitialize)PictureBoxMercoledì).EndInit();
            ((ISupportInitialize)PictureBoxMartedì).EndInit();
            ((ISupportInitialize)PictureBoxLunedì).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Plain auto-property with no handlers; its Controls collection is what Load and the combo
        /// handler scan to find the day switches.
        /// </summary>
        internal virtual GroupBox GroupBox1 { get; set; }

        internal virtual ComboBox ComboBoxGiorno
        {
            get
            {
                return _ComboBoxGiorno;
            }

            // Synchronized takes a lock on the form instance for the whole setter, so two
            // assignments cannot interleave the unsubscribe and subscribe steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate still removes the earlier subscription, because delegates to
                // the same method on the same instance compare equal; reassigning the control
                // therefore moves the handler instead of adding a second one.
                EventHandler obj = new EventHandler(ComboBoxGiorno_SelectedIndexChanged);
                if (_ComboBoxGiorno != null)
                {
                    _ComboBoxGiorno.SelectedIndexChanged -= obj;
                }

                // Null is accepted: assigning null only detaches the handler from the previous
                // combo.
                _ComboBoxGiorno = value;
                if (_ComboBoxGiorno != null)
                {
                    _ComboBoxGiorno.SelectedIndexChanged += obj;
                }
            }
        }

        internal virtual Label Label9 { get; set; }

        internal virtual Label Label1 { get; set; }

        /// <summary>
        /// Same rewiring pattern as ComboBoxGiorno; each day switch's Click goes to its own
        /// handler, and all seven handlers forward to GesticiImageGiorno.
        /// </summary>
        internal virtual PictureBox PictureBoxDomenica
        {
            get
            {
                return _PictureBoxDomenica;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(PictureBoxDomenica_Click);
                if (_PictureBoxDomenica != null)
                {
                    _PictureBoxDomenica.Click -= obj;
                }

                _PictureBoxDomenica = value;
                if (_PictureBoxDomenica != null)
                {
                    _PictureBoxDomenica.Click += obj;
                }
            }
        }

        internal virtual Label Label5 { get; set; }

        internal virtual PictureBox PictureBoxSabato
        {
            get
            {
                return _PictureBoxSabato;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(PictureBoxSabato_Click);
                if (_PictureBoxSabato != null)
                {
                    _PictureBoxSabato.Click -= obj;
                }

                _PictureBoxSabato = value;
                if (_PictureBoxSabato != null)
                {
                    _PictureBoxSabato.Click += obj;
                }
            }
        }

        internal virtual Label Label6 { get; set; }

        internal virtual PictureBox PictureBoxVenerdì
        {
            get
            {
                return _PictureBoxVenerdì;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(PictureBoxVenerdì_Click);
                if (_PictureBoxVenerdì != null)
                {
                    _PictureBoxVenerdì.Click -= obj;
                }

                _PictureBoxVenerdì = value;
                if (_PictureBoxVenerdì != null)
                {
                    _PictureBoxVenerdì.Click += obj;
                }
            }
        }

        internal virtual Label Label7 { get; set; }

        internal virtual PictureBox PictureBoxGiovedì
        {
            get
            {
                return _PictureBoxGiovedì;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(PictureBoxGiovedì_Click);
                if (_PictureBoxGiovedì != null)
                {
                    _PictureBoxGiovedì.Click -= obj;
                }

                _PictureBoxGiovedì = value;
                if (_PictureBoxGiovedì != null)
                {
                    _PictureBoxGiovedì.Click += obj;
                }
            }
        }

        internal virtual Label Label3 { get; set; }

        internal virtual PictureBox PictureBoxMercoledì
        {
            get
            {
                return _PictureBoxMercoledì;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(PictureBoxMercoledì_Click);
                if (_PictureBoxMercoledì != null)
                {
                    _PictureBoxMercoledì.Click -= obj;
                }

                _PictureBoxMercoledì = value;
                if (_PictureBoxMercoledì != null)
                {
                    _PictureBoxMercoledì.Click += obj;
                }
            }
        }

        internal virtual Label Label4 { get; set; }

        internal virtual PictureBox PictureBoxMartedì
        {
            get
            {
                return _PictureBoxMartedì;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(PictureBoxMartedì_Click);
                if (_PictureBoxMartedì != null)
                {
                    _PictureBoxMartedì.Click -= obj;
                }

                _PictureBoxMartedì = value;
                if (_PictureBoxMartedì != null)
                {
                    _PictureBoxMartedì.Click += obj;
                }
            }
        }

        internal virtual Label Label2 { get; set; }

        internal virtual PictureBox PictureBoxLunedì
        {
            get
            {
                return _PictureBoxLunedì;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(PictureBoxLunedì_Click);
                if (_PictureBoxLunedì != null)
                {
                    _PictureBoxLunedì.Click -= obj;
                }

                _PictureBoxLunedì = value;
                if (_PictureBoxLunedì != null)
                {
                    _PictureBoxLunedì.Click += obj;
                }
            }
        }

        /// <summary>
        /// ButtonApply starts hidden in the designer and is made visible by the combo handler once
        /// a source day is chosen.
        /// </summary>
        internal virtual Button ButtonApply
        {
            get
            {
                return _ButtonApply;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(ButtonApply_Click);
                if (_ButtonApply != null)
                {
                    _ButtonApply.Click -= obj;
                }

                _ButtonApply = value;
                if (_ButtonApply != null)
                {
                    _ButtonApply.Click += obj;
                }
            }
        }

        /// <summary>
        /// ButtonAnnulla closes the dialog without touching FormProgrammi.
        /// </summary>
        internal virtual Button ButtonAnnulla
        {
            get
            {
                return _ButtonAnnulla;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(ButtonAnnulla_Click);
                if (_ButtonAnnulla != null)
                {
                    _ButtonAnnulla.Click -= obj;
                }

                _ButtonAnnulla = value;
                if (_ButtonAnnulla != null)
                {
                    _ButtonAnnulla.Click += obj;
                }
            }
        }

        internal virtual Label Label8 { get; set; }

        /// <summary>
        /// Per-target-day toggle state: true means that day's list receives a copy when Apply is
        /// clicked. They are public, so code outside the form can read or set them, and Load resets
        /// them to false.
        /// </summary>
        public bool ValueLunedì;
        public bool ValueMartedì;
        public bool ValueMercoledì;
        public bool ValueGiovedì;
        public bool ValueVenerdì;
        public bool ValueSabato;
        public bool ValueDomenica;

        public FormCopyProgramDay()
        {
            // Load is hooked before InitializeComponent; InitializeComponent then assigns the
            // control properties, and those setters attach the remaining handlers.
            Load += FormCopyProgramDay_Load;
            InitializeComponent();
        }

        private void ButtonAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on each load of the form, so the dialog starts with no source day, all flags false
        /// and all switches off before the user can click anything.
        /// </summary>
        private void FormCopyProgramDay_Load(object sender, EventArgs e)
        {
            // Starts with no source day selected.
            ComboBoxGiorno.SelectedIndex = -1;
            // Flags start false to match the Off image set in the loop below, so image and flag
            // agree before the first click.
            ValueLunedì = false;
            ValueMartedì = false;
            ValueMercoledì = false;
            ValueGiovedì = false;
            ValueVenerdì = false;
            ValueSabato = false;
            ValueDomenica = false;
            
            // Only direct children of GroupBox1 are scanned; the seven switches live there, while
            // the two buttons sit on the form itself.
            var loopTo = GroupBox1.Controls.GetEnumerator();

            while (loopTo.MoveNext())
            {
                // GetObjectValue copies only boxed value types; controls are reference types, so
                // Item is the control itself.
                var Item = RuntimeHelpers.GetObjectValue(loopTo.Current);
                // Versioned.TypeName gives the runtime type name, so only controls whose exact
                // type is PictureBox match and the labels and combo are skipped; the comparison is
                // binary, so case matters.
                if (Operators.CompareString(Versioned.TypeName(RuntimeHelpers.GetObjectValue(Item)), "PictureBox", false) == 0)
                {
                    // Late-bound sets find the property by name at run time; VB late binding
                    // matches member names regardless of case, so the lowercase names reach
                    // BackgroundImage and Visible. Showing every switch undoes any hiding left by
                    // an earlier source-day choice.
                    NewLateBinding.LateSet(Item, null, "backgroundimage", new object[] { Resource.ButtonOff }, null, null);
                    NewLateBinding.LateSet(Item, null, "visible", new object[] { true }, null, null);
                }
            }

            // Ids 79 and 80 supply the two captions and 60 to 66 the day names. Label numbers do
            // not follow weekday order: Label4 sits on the Mercoledì row and Label3 on the Giovedì
            // row, which is why 62 goes to Label4 and 63 to Label3.
            Label9.Text = ModuloGenerale.ReadDBString(79);
            Label8.Text = ModuloGenerale.ReadDBString(80);
            Label1.Text = ModuloGenerale.ReadDBString(60);
            Label2.Text = ModuloGenerale.ReadDBString(61);
            Label4.Text = ModuloGenerale.ReadDBString(62);
            Label3.Text = ModuloGenerale.ReadDBString(63);
            Label7.Text = ModuloGenerale.ReadDBString(64);
            Label6.Text = ModuloGenerale.ReadDBString(65);
            Label5.Text = ModuloGenerale.ReadDBString(66);
            ButtonAnnulla.Text = ModuloGenerale.ReadDBString(25);
            ButtonApply.Text = ModuloGenerale.ReadDBString(77);
            // The designer's fixed day items are replaced, so the combo shows the same texts as
            // the labels.
            ComboBoxGiorno.Items.Clear();
            
            // Adds ids 60 through 66, seven entries, so combo index k corresponds to id 60 + k;
            // the other handlers rely on this when they call ReadDBStringITA(60 + SelectedIndex).
            // Example: index 2 maps to id 62, the Mercoledì row.
            int i = 0;
            do
            {
                ComboBoxGiorno.Items.Add(ModuloGenerale.ReadDBString(60 + i));
                i = checked(i + 1);
            }
            while (i <= 6);
        }

        /// <summary>
        /// Reacts to a source-day choice by exposing Apply and hiding the chosen day's own switch,
        /// so the source cannot also be picked as a target.
        /// </summary>
        private void ComboBoxGiorno_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strItem = "";
            // Builds the switch name for the chosen day; for index 0 it is "PictureBox" +
            // ReadDBStringITA(60), which must equal a designer Name such as PictureBoxLunedì for
            // the hide to take effect.
            strItem = "PictureBox" + ModuloGenerale.ReadDBStringITA(60 + ComboBoxGiorno.SelectedIndex);
            // A cleared selection (-1) leaves Apply and the switches as they are.
            if (ComboBoxGiorno.SelectedIndex != -1)
            {
                ButtonApply.Visible = true;
                
                var loopTo = GroupBox1.Controls.GetEnumerator();

                while (loopTo.MoveNext())
                {
                    var cntrl = RuntimeHelpers.GetObjectValue(loopTo.Current);
                    if (Operators.CompareString(Versioned.TypeName(RuntimeHelpers.GetObjectValue(cntrl)), "PictureBox", false) == 0)
                    {
                        // The late-bound Name is compared with the built string; the matching
                        // switch is hidden and every other switch is shown again, in case an
                        // earlier choice had hidden it.
                        if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(cntrl, null, "name", new object[] { }, null, null, null), strItem, false))
                        {
                            NewLateBinding.LateSet(cntrl, null, "visible", new object[] { false }, null, null);
                        }
                        else
                        {
                            NewLateBinding.LateSet(cntrl, null, "visible", new object[] { true }, null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each click handler passes its sender on; GesticiImageGiorno works out the day from the
        /// control's name, not from which handler fired.
        /// </summary>
        private void PictureBoxLunedì_Click(object sender, EventArgs e)
        {
            GesticiImageGiorno(RuntimeHelpers.GetObjectValue(sender));
        }

        private void PictureBoxMartedì_Click(object sender, EventArgs e)
        {
            GesticiImageGiorno(RuntimeHelpers.GetObjectValue(sender));
        }

        private void PictureBoxMercoledì_Click(object sender, EventArgs e)
        {
            GesticiImageGiorno(RuntimeHelpers.GetObjectValue(sender));
        }

        private void PictureBoxGiovedì_Click(object sender, EventArgs e)
        {
            GesticiImageGiorno(RuntimeHelpers.GetObjectValue(sender));
        }

        private void PictureBoxVenerdì_Click(object sender, EventArgs e)
        {
            GesticiImageGiorno(RuntimeHelpers.GetObjectValue(sender));
        }

        private void PictureBoxSabato_Click(object sender, EventArgs e)
        {
            GesticiImageGiorno(RuntimeHelpers.GetObjectValue(sender));
        }

        private void PictureBoxDomenica_Click(object sender, EventArgs e)
        {
            GesticiImageGiorno(RuntimeHelpers.GetObjectValue(sender));
        }

        /// <summary>
        /// Flips the on/off state of the clicked day switch, setting both its image and the
        /// matching Value flag.
        /// </summary>
        public void GesticiImageGiorno(object Send)
        {
            // Takes the text after the first "x" in the sender's Name. InStr is 1-based and
            // returns 0 when there is no x, in which case Mid starts at 1 and the whole name is
            // used. Example: "PictureBoxMartedì" has its x at position 10, so Mid from 11 yields
            // "Martedì".
            string strItem = Strings.Mid(Conversions.ToString(NewLateBinding.LateGet(Send, null, "Name", new object[] { }, null, null, null)), checked(Strings.InStr(Conversions.ToString(NewLateBinding.LateGet(Send, null, "Name", new object[] { }, null, null, null)), "x") + 1));
            // The suffix is tested against the seven ITA day strings in turn; the first exact,
            // case-sensitive match picks which flag to flip, and a name that matches none changes
            // nothing.
            if (Operators.CompareString(strItem, ModuloGenerale.ReadDBStringITA(60), false) == 0)
            {
                // Each branch sets the image and the flag together, so ButtonOn stays paired with
                // true and ButtonOff with false as long as they started in step, which Load
                // ensures.
                if (!ValueLunedì)
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOn }, null, null);
                    ValueLunedì = true;
                }
                else
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOff }, null, null);
                    ValueLunedì = false;
                }
            }
            else if (Operators.CompareString(strItem, ModuloGenerale.ReadDBStringITA(61), false) == 0)
            {
                if (!ValueMartedì)
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOn }, null, null);
                    ValueMartedì = true;
                }
                else
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOff }, null, null);
                    ValueMartedì = false;
                }
            }
            else if (Operators.CompareString(strItem, ModuloGenerale.ReadDBStringITA(62), false) == 0)
            {
                if (!ValueMercoledì)
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOn }, null, null);
                    ValueMercoledì = true;
                }
                else
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOff }, null, null);
                    ValueMercoledì = false;
                }
            }
            else if (Operators.CompareString(strItem, ModuloGenerale.ReadDBStringITA(63), false) == 0)
            {
                if (!ValueGiovedì)
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOn }, null, null);
                    ValueGiovedì = true;
                }
                else
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOff }, null, null);
                    ValueGiovedì = false;
                }
            }
            else if (Operators.CompareString(strItem, ModuloGenerale.ReadDBStringITA(64), false) == 0)
            {
                if (!ValueVenerdì)
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOn }, null, null);
                    ValueVenerdì = true;
                }
                else
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOff }, null, null);
                    ValueVenerdì = false;
                }
            }
            else if (Operators.CompareString(strItem, ModuloGenerale.ReadDBStringITA(65), false) == 0)
            {
                if (!ValueSabato)
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOn }, null, null);
                    ValueSabato = true;
                }
                else
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOff }, null, null);
                    ValueSabato = false;
                }
            }
            else if (Operators.CompareString(strItem, ModuloGenerale.ReadDBStringITA(66), false) == 0)
            {
                if (!ValueDomenica)
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOn }, null, null);
                    ValueDomenica = true;
                }
                else
                {
                    NewLateBinding.LateSet(Send, null, "BackgroundImage", new object[] { Resource.ButtonOff }, null, null);
                    ValueDomenica = false;
                }
            }
        }

        /// <summary>
        /// Copies the source day's list into each flagged target list on FormProgrammi, then
        /// closes.
        /// </summary>
        private void ButtonApply_Click(object sender, EventArgs e)
        {
            // With no source day chosen nothing is copied, but FormProgrammi is still refreshed
            // and the dialog still closes.
            if (ComboBoxGiorno.SelectedIndex != -1)
            {
                // Source day text uses the same 60 + index mapping as the combo and the switches.
                string strDay = ModuloGenerale.ReadDBStringITA(60 + ComboBoxGiorno.SelectedIndex);
                
                // OfType<ListBox> walks only the direct children of FormProgrammi, so the day
                // lists must sit directly on that form to be found; My.Forms gives the project's
                // default FormProgrammi instance.
                using (var loopTo = TelvoNix.My.MyProject.Forms.FormProgrammi.Controls.OfType<ListBox>().GetEnumerator())
                {
                    while (loopTo.MoveNext())
                    {
                        var ltb = loopTo.Current;
                        // The same suffix-after-first-x rule as GesticiImageGiorno identifies the
                        // source list by its day text.
                        if (Operators.CompareString(Strings.Mid(ltb.Name, checked(Strings.InStr(ltb.Name, "x") + 1)), strDay, false) == 0)
                        {
                            // A second pass over the same lists finds the targets; the name check
                            // skips the source, so it is never cleared and copied into itself.
                            using (var loopTo1 = TelvoNix.My.MyProject.Forms.FormProgrammi.Controls.OfType<ListBox>().GetEnumerator())
                            {
                                while (loopTo1.MoveNext())
                                {
                                    var ltb2 = loopTo1.Current;
                                    if (Operators.CompareString(ltb2.Name, ltb.Name, false) != 0)
                                    {
                                        string nameList = Strings.Mid(ltb2.Name, checked(Strings.InStr(ltb.Name, "x") + 1));
                                        // A target is filled only when its day's flag is set;
                                        // lists for unflagged days keep their items.
                                        if (Operators.CompareString(nameList, ModuloGenerale.ReadDBStringITA(60), false) == 0)
                                        {
                                            if (ValueLunedì)
                                            {
                                                // Targets are replaced, not merged: cleared first,
                                                // then every source item appended in order. Example:
                                                // with 3 source items loopTo2 is 2 and i runs 0, 1,
                                                // 2; with an empty source loopTo2 is -1, the loop
                                                // body never runs and the target ends up empty.
                                                ltb2.Items.Clear();
                                                int loopTo2 = checked(ltb.Items.Count - 1);
                                                int i = 0;
                                                for (i = 0; i <= loopTo2; i = checked(i + 1))
                                                {
                                                    // Items.Add stores the object itself, so
                                                    // reference-type items end up shared between the
                                                    // source and target lists.
                                                    ltb2.Items.Add(RuntimeHelpers.GetObjectValue(ltb.Items[i]));
                                                }
                                            }
                                        }
                                        else if (Operators.CompareString(nameList, ModuloGenerale.ReadDBStringITA(61), false) == 0)
                                        {
                                            if (ValueMartedì)
                                            {
                                                ltb2.Items.Clear();
                                                int loopTo3 = checked(ltb.Items.Count - 1);
                                                int i = 0;
                                                for (i = 0; i <= loopTo3; i = checked(i + 1))
                                                {
                                                    ltb2.Items.Add(RuntimeHelpers.GetObjectValue(ltb.Items[i]));
                                                }
                                                // Repaints FormProgrammi right after the Tuesday
                                                // copy; the other days get their repaint from the
                                                // refresh at the end of the handler.
                                                TelvoNix.My.MyProject.Forms.FormProgrammi.Refresh();
                                            }
                                        }
                                        else if (Operators.CompareString(nameList, ModuloGenerale.ReadDBStringITA(62), false) == 0)
                                        {
                                            if (ValueMercoledì)
                                            {
                                                ltb2.Items.Clear();
                                                int loopTo4 = checked(ltb.Items.Count - 1);
                                                int i = 0;
                                                for (i = 0; i <= loopTo4; i = checked(i + 1))
                                                {
                                                    ltb2.Items.Add(RuntimeHelpers.GetObjectValue(ltb.Items[i]));
                                                }
                                            }
                                        }
                                        else if (Operators.CompareString(nameList, ModuloGenerale.ReadDBStringITA(63), false) == 0)
                                        {
                                            if (ValueGiovedì)
                                            {
                                                ltb2.Items.Clear();
                                                int loopTo5 = checked(ltb.Items.Count - 1);
                                                int i = 0;
                                                for (i = 0; i <= loopTo5; i = checked(i + 1))
                                                {
                                                    ltb2.Items.Add(RuntimeHelpers.GetObjectValue(ltb.Items[i]));
                                                }
                                            }
                                        }
                                        else if (Operators.CompareString(nameList, ModuloGenerale.ReadDBStringITA(64), false) == 0)
                                        {
                                            if (ValueVenerdì)
                                            {
                                                ltb2.Items.Clear();
                                                int loopTo6 = checked(ltb.Items.Count - 1);
                                                int i = 0;
                                                for (i = 0; i <= loopTo6; i = checked(i + 1))
                                                {
                                                    ltb2.Items.Add(RuntimeHelpers.GetObjectValue(ltb.Items[i]));
                                                }
                                            }
                                        }
                                        else if (Operators.CompareString(nameList, ModuloGenerale.ReadDBStringITA(65), false) == 0)
                                        {
                                            if (ValueSabato)
                                            {
                                                ltb2.Items.Clear();
                                                int loopTo7 = checked(ltb.Items.Count - 1);
                                                int i = 0;
                                                for (i = 0; i <= loopTo7; i = checked(i + 1))
                                                {
                                                    ltb2.Items.Add(RuntimeHelpers.GetObjectValue(ltb.Items[i]));
                                                }
                                            }
                                        }
                                        else if (Operators.CompareString(nameList, ModuloGenerale.ReadDBStringITA(66), false) == 0)
                                        {
                                            if (ValueDomenica)
                                            {
                                                ltb2.Items.Clear();
                                                int loopTo8 = checked(ltb.Items.Count - 1);
                                                int i = 0;
                                                for (i = 0; i <= loopTo8; i = checked(i + 1))
                                                {
                                                    ltb2.Items.Add(RuntimeHelpers.GetObjectValue(ltb.Items[i]));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Stops the outer scan after the first list matching the source day,
                            // so only one source list is used even if several names share that
                            // suffix.
                            break;
                        }
                    }
                }
            }
            // Runs whether or not anything was copied; the flags stay set on this instance until
            // the next Load resets them.
            TelvoNix.My.MyProject.Forms.FormProgrammi.Refresh();
            Close();
        }
    }
}
