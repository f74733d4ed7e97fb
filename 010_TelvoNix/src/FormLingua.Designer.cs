namespace TelvoNix
{
    public partial class FormLingua : System.Windows.Forms.Form
    {

        //Form reemplaza a Dispose para depurar la lista de componentes.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Requerido por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.AccessedThroughProperty("ListView1")]
        private System.Windows.Forms.ListView _ListView1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LabelTxtITA")]
        private System.Windows.Forms.Label _LabelTxtITA;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
        private System.Windows.Forms.Label _Label5;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
        private System.Windows.Forms.Label _Label7;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label9")]
        private System.Windows.Forms.Label _Label9;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxENG")]
        private System.Windows.Forms.TextBox _TextBoxENG;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxGER")]
        private System.Windows.Forms.TextBox _TextBoxGER;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxFRA")]
        private System.Windows.Forms.TextBox _TextBoxFRA;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxSPA")]
        private System.Windows.Forms.TextBox _TextBoxSPA;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ButtonSalva")]
        private System.Windows.Forms.Button _ButtonSalva;

        //NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        //Puede modificarse utilizando el Diseñador de Windows Forms.  
        //No lo modifique con el editor de código.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ListView1 = new System.Windows.Forms.ListView();
            Label1 = new System.Windows.Forms.Label();
            LabelTxtITA = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            Label9 = new System.Windows.Forms.Label();
            TextBoxENG = new System.Windows.Forms.TextBox();
            TextBoxGER = new System.Windows.Forms.TextBox();
            TextBoxFRA = new System.Windows.Forms.TextBox();
            TextBoxSPA = new System.Windows.Forms.TextBox();
            ButtonSalva = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // ListView1
            // 
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            ListView1.HideSelection = false;
            ListView1.Location = new System.Drawing.Point(139, 88);
            ListView1.MultiSelect = false;
            ListView1.Name = "ListView1";
            ListView1.Size = new System.Drawing.Size(1082, 370);
            ListView1.TabIndex = 0;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = System.Windows.Forms.View.Details;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label1.Location = new System.Drawing.Point(140, 487);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(59, 16);
            Label1.TabIndex = 1;
            Label1.Text = "Italiano";
            // 
            // LabelTxtITA
            // 
            LabelTxtITA.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            LabelTxtITA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LabelTxtITA.Location = new System.Drawing.Point(143, 509);
            LabelTxtITA.Name = "LabelTxtITA";
            LabelTxtITA.Size = new System.Drawing.Size(955, 17);
            LabelTxtITA.TabIndex = 2;
            LabelTxtITA.Text = "Label2";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label3.Location = new System.Drawing.Point(140, 545);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(59, 16);
            Label3.TabIndex = 3;
            Label3.Text = "English";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label5.Location = new System.Drawing.Point(140, 665);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(68, 16);
            Label5.TabIndex = 7;
            Label5.Text = "Francais";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label7.Location = new System.Drawing.Point(140, 607);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(56, 16);
            Label7.TabIndex = 5;
            Label7.Text = "Deutch";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label9.Location = new System.Drawing.Point(143, 716);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(65, 16);
            Label9.TabIndex = 9;
            Label9.Text = "Espanol";
            // 
            // TextBoxENG
            // 
            TextBoxENG.Location = new System.Drawing.Point(143, 564);
            TextBoxENG.Name = "TextBoxENG";
            TextBoxENG.Size = new System.Drawing.Size(955, 20);
            TextBoxENG.TabIndex = 11;
            // 
            // TextBoxGER
            // 
            TextBoxGER.Location = new System.Drawing.Point(143, 626);
            TextBoxGER.Name = "TextBoxGER";
            TextBoxGER.Size = new System.Drawing.Size(955, 20);
            TextBoxGER.TabIndex = 12;
            // 
            // TextBoxFRA
            // 
            TextBoxFRA.Location = new System.Drawing.Point(143, 684);
            TextBoxFRA.Name = "TextBoxFRA";
            TextBoxFRA.Size = new System.Drawing.Size(955, 20);
            TextBoxFRA.TabIndex = 13;
            // 
            // TextBoxSPA
            // 
            TextBoxSPA.Location = new System.Drawing.Point(143, 735);
            TextBoxSPA.Name = "TextBoxSPA";
            TextBoxSPA.Size = new System.Drawing.Size(955, 20);
            TextBoxSPA.TabIndex = 14;
            // 
            // ButtonSalva
            // 
            ButtonSalva.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ButtonSalva.ForeColor = System.Drawing.Color.Red;
            ButtonSalva.Location = new System.Drawing.Point(1116, 715);
            ButtonSalva.Name = "ButtonSalva";
            ButtonSalva.Size = new System.Drawing.Size(105, 40);
            ButtonSalva.TabIndex = 20;
            ButtonSalva.Text = "Salva";
            ButtonSalva.UseVisualStyleBackColor = true;
            ButtonSalva.Visible = false;
            // 
            // FormLingua
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1247, 764);
            ControlBox = false;
            Controls.Add(ButtonSalva);
            Controls.Add(TextBoxSPA);
            Controls.Add(TextBoxFRA);
            Controls.Add(TextBoxGER);
            Controls.Add(TextBoxENG);
            Controls.Add(Label9);
            Controls.Add(Label5);
            Controls.Add(Label7);
            Controls.Add(Label3);
            Controls.Add(LabelTxtITA);
            Controls.Add(Label1);
            Controls.Add(ListView1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLingua";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "FormLingua";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }
        internal virtual System.Windows.Forms.ListView ListView1
        {
            get
            {
                return _ListView1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged -= ListView1_SelectedIndexChanged;
                    _ListView1.ColumnWidthChanging -= ListView1_ColumnWidthChanging;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
                    _ListView1.ColumnWidthChanging += ListView1_ColumnWidthChanging;
                }
            }
        }
        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelTxtITA
        {
            get
            {
                return _LabelTxtITA;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelTxtITA = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label9
        {
            get
            {
                return _Label9;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxENG
        {
            get
            {
                return _TextBoxENG;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxENG = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxGER
        {
            get
            {
                return _TextBoxGER;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxGER = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxFRA
        {
            get
            {
                return _TextBoxFRA;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxFRA = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxSPA
        {
            get
            {
                return _TextBoxSPA;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBoxSPA = value;
            }
        }
        internal virtual System.Windows.Forms.Button ButtonSalva
        {
            get
            {
                return _ButtonSalva;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ButtonSalva != null)
                {
                    _ButtonSalva.Click -= ButtonSalva_Click;
                }

                _ButtonSalva = value;
                if (_ButtonSalva != null)
                {
                    _ButtonSalva.Click += ButtonSalva_Click;
                }
            }
        }
    }
}
