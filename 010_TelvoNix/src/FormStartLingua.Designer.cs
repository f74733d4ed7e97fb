using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelvoNix;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class FormStartLingua : Form
{
    private IContainer components;

    private PictureBox _PictureBox6;

    public FormStartLingua()
    {
        Load += new global::System.EventHandler(FormStartLingua_Load);
        InitializeComponent();
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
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

    [global::System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::TelvoNix.FormStartLingua));
        this.PictureBox6 = new global::System.Windows.Forms.PictureBox();
        this.ButtonConferma = new global::System.Windows.Forms.Button();
        this.RadioButton5 = new global::System.Windows.Forms.RadioButton();
        this.PictureBox5 = new global::System.Windows.Forms.PictureBox();
        this.RadioButton4 = new global::System.Windows.Forms.RadioButton();
        this.PictureBox4 = new global::System.Windows.Forms.PictureBox();
        this.RadioButton3 = new global::System.Windows.Forms.RadioButton();
        this.PictureBox3 = new global::System.Windows.Forms.PictureBox();
        this.RadioButton2 = new global::System.Windows.Forms.RadioButton();
        this.PictureBox2 = new global::System.Windows.Forms.PictureBox();
        this.RadioButton1 = new global::System.Windows.Forms.RadioButton();
        this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
        this.LabelLingua = new global::System.Windows.Forms.Label();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox6)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox5)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox4)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox3)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // PictureBox6
        // 
        this.PictureBox6.BackColor = global::System.Drawing.Color.White;
        this.PictureBox6.Location = new global::System.Drawing.Point(12, 12);
        this.PictureBox6.Name = "PictureBox6";
        this.PictureBox6.Size = new global::System.Drawing.Size(440, 559);
        this.PictureBox6.TabIndex = 194;
        this.PictureBox6.TabStop = false;
        // 
        // ButtonConferma
        // 
        this.ButtonConferma.Font = new global::System.Drawing.Font("Microsoft JhengHei UI", 12.0F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ButtonConferma.ForeColor = global::System.Drawing.Color.Blue;
        this.ButtonConferma.Location = new global::System.Drawing.Point(162, 516);
        this.ButtonConferma.Name = "ButtonConferma";
        this.ButtonConferma.Size = new global::System.Drawing.Size(117, 38);
        this.ButtonConferma.TabIndex = 206;
        this.ButtonConferma.Text = "Conferma";
        this.ButtonConferma.UseVisualStyleBackColor = true;
        // 
        // RadioButton5
        // 
        this.RadioButton5.AutoSize = true;
        this.RadioButton5.BackColor = global::System.Drawing.Color.White;
        this.RadioButton5.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RadioButton5.Location = new global::System.Drawing.Point(102, 425);
        this.RadioButton5.Name = "RadioButton5";
        this.RadioButton5.Size = new global::System.Drawing.Size(139, 39);
        this.RadioButton5.TabIndex = 205;
        this.RadioButton5.Text = "Español";
        this.RadioButton5.UseVisualStyleBackColor = false;
        // 
        // PictureBox5
        // 
        this.PictureBox5.BackColor = global::System.Drawing.Color.White;
        this.PictureBox5.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("PictureBox5.BackgroundImage")));
        this.PictureBox5.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
        this.PictureBox5.Location = new global::System.Drawing.Point(269, 409);
        this.PictureBox5.Name = "PictureBox5";
        this.PictureBox5.Size = new global::System.Drawing.Size(93, 79);
        this.PictureBox5.TabIndex = 204;
        this.PictureBox5.TabStop = false;
        // 
        // RadioButton4
        // 
        this.RadioButton4.AutoSize = true;
        this.RadioButton4.BackColor = global::System.Drawing.Color.White;
        this.RadioButton4.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RadioButton4.Location = new global::System.Drawing.Point(102, 340);
        this.RadioButton4.Name = "RadioButton4";
        this.RadioButton4.Size = new global::System.Drawing.Size(144, 39);
        this.RadioButton4.TabIndex = 203;
        this.RadioButton4.Text = "Français";
        this.RadioButton4.UseVisualStyleBackColor = false;
        // 
        // PictureBox4
        // 
        this.PictureBox4.BackColor = global::System.Drawing.Color.White;
        this.PictureBox4.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("PictureBox4.BackgroundImage")));
        this.PictureBox4.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
        this.PictureBox4.Location = new global::System.Drawing.Point(269, 324);
        this.PictureBox4.Name = "PictureBox4";
        this.PictureBox4.Size = new global::System.Drawing.Size(93, 79);
        this.PictureBox4.TabIndex = 202;
        this.PictureBox4.TabStop = false;
        // 
        // RadioButton3
        // 
        this.RadioButton3.AutoSize = true;
        this.RadioButton3.BackColor = global::System.Drawing.Color.White;
        this.RadioButton3.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RadioButton3.Location = new global::System.Drawing.Point(102, 255);
        this.RadioButton3.Name = "RadioButton3";
        this.RadioButton3.Size = new global::System.Drawing.Size(143, 39);
        this.RadioButton3.TabIndex = 201;
        this.RadioButton3.Text = "Deutsch";
        this.RadioButton3.UseVisualStyleBackColor = false;
        // 
        // PictureBox3
        // 
        this.PictureBox3.BackColor = global::System.Drawing.Color.White;
        this.PictureBox3.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("PictureBox3.BackgroundImage")));
        this.PictureBox3.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
        this.PictureBox3.Location = new global::System.Drawing.Point(269, 239);
        this.PictureBox3.Name = "PictureBox3";
        this.PictureBox3.Size = new global::System.Drawing.Size(93, 79);
        this.PictureBox3.TabIndex = 200;
        this.PictureBox3.TabStop = false;
        // 
        // RadioButton2
        // 
        this.RadioButton2.AutoSize = true;
        this.RadioButton2.BackColor = global::System.Drawing.Color.White;
        this.RadioButton2.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RadioButton2.Location = new global::System.Drawing.Point(102, 170);
        this.RadioButton2.Name = "RadioButton2";
        this.RadioButton2.Size = new global::System.Drawing.Size(130, 39);
        this.RadioButton2.TabIndex = 199;
        this.RadioButton2.Text = "English";
        this.RadioButton2.UseVisualStyleBackColor = false;
        // 
        // PictureBox2
        // 
        this.PictureBox2.BackColor = global::System.Drawing.Color.White;
        this.PictureBox2.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("PictureBox2.BackgroundImage")));
        this.PictureBox2.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
        this.PictureBox2.Location = new global::System.Drawing.Point(269, 154);
        this.PictureBox2.Name = "PictureBox2";
        this.PictureBox2.Size = new global::System.Drawing.Size(93, 79);
        this.PictureBox2.TabIndex = 198;
        this.PictureBox2.TabStop = false;
        // 
        // RadioButton1
        // 
        this.RadioButton1.AutoSize = true;
        this.RadioButton1.BackColor = global::System.Drawing.Color.White;
        this.RadioButton1.Checked = true;
        this.RadioButton1.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 20.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RadioButton1.Location = new global::System.Drawing.Point(102, 85);
        this.RadioButton1.Name = "RadioButton1";
        this.RadioButton1.Size = new global::System.Drawing.Size(137, 39);
        this.RadioButton1.TabIndex = 197;
        this.RadioButton1.TabStop = true;
        this.RadioButton1.Text = "Italiano";
        this.RadioButton1.UseVisualStyleBackColor = false;
        // 
        // PictureBox1
        // 
        this.PictureBox1.BackColor = global::System.Drawing.Color.White;
        this.PictureBox1.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("PictureBox1.BackgroundImage")));
        this.PictureBox1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
        this.PictureBox1.Location = new global::System.Drawing.Point(269, 69);
        this.PictureBox1.Name = "PictureBox1";
        this.PictureBox1.Size = new global::System.Drawing.Size(93, 79);
        this.PictureBox1.TabIndex = 196;
        this.PictureBox1.TabStop = false;
        // 
        // LabelLingua
        // 
        this.LabelLingua.BackColor = global::System.Drawing.Color.White;
        this.LabelLingua.Font = new global::System.Drawing.Font("Microsoft JhengHei UI", 15.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LabelLingua.Location = new global::System.Drawing.Point(102, 23);
        this.LabelLingua.Name = "LabelLingua";
        this.LabelLingua.Size = new global::System.Drawing.Size(260, 26);
        this.LabelLingua.TabIndex = 195;
        this.LabelLingua.Text = "LabelLingua";
        this.LabelLingua.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // FormStartLingua
        // 
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(40)))), ((int)(((byte)(63)))));
        this.ClientSize = new global::System.Drawing.Size(464, 584);
        this.ControlBox = false;
        this.Controls.Add(this.ButtonConferma);
        this.Controls.Add(this.RadioButton5);
        this.Controls.Add(this.PictureBox5);
        this.Controls.Add(this.RadioButton4);
        this.Controls.Add(this.PictureBox4);
        this.Controls.Add(this.RadioButton3);
        this.Controls.Add(this.PictureBox3);
        this.Controls.Add(this.RadioButton2);
        this.Controls.Add(this.PictureBox2);
        this.Controls.Add(this.RadioButton1);
        this.Controls.Add(this.PictureBox1);
        this.Controls.Add(this.LabelLingua);
        this.Controls.Add(this.PictureBox6);
        this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "FormStartLingua";
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox6)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox5)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox4)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox3)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    internal virtual PictureBox PictureBox6
    {
        get => _PictureBox6;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _PictureBox6 = value;
    }

    private Button _ButtonConferma;

    internal virtual Button ButtonConferma
    {
        get => _ButtonConferma;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler value2 = ButtonConferma_Click;
            Button buttonConferma = _ButtonConferma;
            if (buttonConferma != null)
            {
                buttonConferma.Click -= value2;
            }

            _ButtonConferma = value;
            buttonConferma = _ButtonConferma;
            if (buttonConferma != null)
            {
                buttonConferma.Click += value2;
            }
        }
    }

    private RadioButton _RadioButton5;

    internal virtual RadioButton RadioButton5
    {
        get => _RadioButton5;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _RadioButton5 = value;
    }

    private PictureBox _PictureBox5;

    internal virtual PictureBox PictureBox5
    {
        get => _PictureBox5;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _PictureBox5 = value;
    }

    private RadioButton _RadioButton4;

    internal virtual RadioButton RadioButton4
    {
        get => _RadioButton4;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _RadioButton4 = value;
    }

    private PictureBox _PictureBox4;

    internal virtual PictureBox PictureBox4
    {
        get => _PictureBox4;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _PictureBox4 = value;
    }

    private RadioButton _RadioButton3;

    internal virtual RadioButton RadioButton3
    {
        get => _RadioButton3;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _RadioButton3 = value;
    }

    private PictureBox _PictureBox3;

    internal virtual PictureBox PictureBox3
    {
        get => _PictureBox3;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _PictureBox3 = value;
    }

    private RadioButton _RadioButton2;

    internal virtual RadioButton RadioButton2
    {
        get => _RadioButton2;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _RadioButton2 = value;
    }

    private PictureBox _PictureBox2;

    internal virtual PictureBox PictureBox2
    {
        get => _PictureBox2;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _PictureBox2 = value;
    }

    private RadioButton _RadioButton1;

    internal virtual RadioButton RadioButton1
    {
        get => _RadioButton1;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _RadioButton1 = value;
    }

    private PictureBox _PictureBox1;

    internal virtual PictureBox PictureBox1
    {
        get => _PictureBox1;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _PictureBox1 = value;
    }

    private Label _LabelLingua;

    internal virtual Label LabelLingua
    {
        get => _LabelLingua;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set => _LabelLingua = value;
    }
}
