/*
 * Shows a borderless, centered wait window with three images and a message label while a
 * configuration transfer runs. On Load, the label text is replaced with
 * ModuloGenerale.ReadDBString(123). A timer that InitializeComponent enables polls
 * ModuloGenerale.ThreadTerminated under ModuloGenerale.LockObject and closes the form once the
 * flag is true, so whatever sets that flag decides when the window goes away.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelvoNix
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class FormAttesa : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.            

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is set only by InitializeComponent and holds Timer1, so disposing the
                // form also disposes the timer.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // This runs in finally so the base form is disposed even if disposing the
                // container throws.
                base.Dispose(disposing);
            }
        }

        public FormAttesa()
        {
            // The handler is attached before InitializeComponent, but Load fires only when the
            // form is first shown, after the designer text is set, so FormAttesa_Load overrides
            // that text.
            Load += FormAttesa_Load;
            InitializeComponent();
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        internal virtual PictureBox PictureBox1
        {
            get
            {
                return withEventsField__PictureBox1;
            }

            // Synchronized locks on the form instance, so concurrent assignments to the property
            // run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField__PictureBox1 = value;
            }
        }

        private PictureBox withEventsField__PictureBox1;
        internal virtual Label LabelMsgConfigAvanzata
        {
            get
            {
                return withEventsField__LabelMsgConfigAvanzata;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField__LabelMsgConfigAvanzata = value;
            }
        }

        private Label withEventsField__LabelMsgConfigAvanzata;
        internal virtual PictureBox PictureBox2
        {
            get
            {
                return withEventsField__PictureBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField__PictureBox2 = value;
            }
        }

        private PictureBox withEventsField__PictureBox2;
        internal virtual PictureBox PictureBox3
        {
            get
            {
                return withEventsField__PictureBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField__PictureBox3 = value;
            }
        }

        private PictureBox withEventsField__PictureBox3;
        internal virtual Timer Timer1
        {
            get
            {
                return withEventsField__Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The setter moves the Tick handler from the old timer to the new one, so
                // assigning Timer1 in InitializeComponent is what wires up Timer1_Tick, and
                // setting it to null unhooks it.
                EventHandler obj = Timer1_Tick;
                if (withEventsField__Timer1 is object)
                {
                    withEventsField__Timer1.Tick -= obj;
                }

                withEventsField__Timer1 = value;
                if (withEventsField__Timer1 is object)
                {
                    withEventsField__Timer1.Tick += obj;
                }
            }
        }

        private Timer withEventsField__Timer1;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAttesa));
            PictureBox1 = new PictureBox();
            LabelMsgConfigAvanzata = new Label();
            PictureBox2 = new PictureBox();
            PictureBox3 = new PictureBox();
            Timer1 = new Timer(components);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).BeginInit();
            SuspendLayout();
            // 
            // PictureBox1
            // 
            PictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(335, 29);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(491, 489);
            PictureBox1.TabIndex = 26;
            PictureBox1.TabStop = false;
            // 
            // LabelMsgConfigAvanzata
            // 
            LabelMsgConfigAvanzata.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte("0"));
            LabelMsgConfigAvanzata.ForeColor = Color.Blue;
            LabelMsgConfigAvanzata.Location = new Point(36, 544);
            LabelMsgConfigAvanzata.Name = "LabelMsgConfigAvanzata";
            LabelMsgConfigAvanzata.Size = new Size(750, 61);
            LabelMsgConfigAvanzata.TabIndex = 27;
            LabelMsgConfigAvanzata.Text = "Trasferimento della configurazione in corso: per questa operazione saranno necessari alcuni minuti, si prega di attendere....";
            // 
            // PictureBox2
            // 
            PictureBox2.BackgroundImageLayout = ImageLayout.None;
            PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new Point(54, 144);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(247, 248);
            PictureBox2.TabIndex = 28;
            PictureBox2.TabStop = false;
            // 
            // PictureBox3
            // 
            PictureBox3.Image = (Image)resources.GetObject("PictureBox3.Image");
            PictureBox3.Location = new Point(29, 23);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new Size(797, 495);
            PictureBox3.TabIndex = 29;
            PictureBox3.TabStop = false;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            // 
            // FormAttesa
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(853, 637);
            ControlBox = false;
            Controls.Add(PictureBox3);
            Controls.Add(PictureBox2);
            Controls.Add(LabelMsgConfigAvanzata);
            Controls.Add(PictureBox1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormAttesa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FormAttesa";
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).EndInit();
            ResumeLayout(false);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Timer ticks run on the UI thread, and the flag is read under the shared lock so the
            // read is serialized with any other code holding ModuloGenerale.LockObject.
            lock (ModuloGenerale.LockObject)
            {
                if (ModuloGenerale.ThreadTerminated == true)
                {
                    // The interval is never set, so it stays at the default 100 ms and the form
                    // closes on the first tick after the flag becomes true.
                    Close();
                }
            }
        }

        private void FormAttesa_Load(object sender, EventArgs e)
        {
            LabelMsgConfigAvanzata.Text = ModuloGenerale.ReadDBString(123);
        }
    }
}
