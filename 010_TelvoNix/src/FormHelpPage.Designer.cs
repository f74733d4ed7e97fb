namespace TelvoNix
{
    partial class FormHelpPage : global::System.Windows.Forms.Form
    {

        //Form reemplaza a Dispose para depurar la lista de componentes.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        //NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        //Puede modificarse utilizando el Diseñador de Windows Forms.  
        //No lo modifique con el editor de código.

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelpPage));
            ButtonClose = new global::System.Windows.Forms.Button();
            ButtonClose.Click += new global::System.EventHandler(ButtonClose_Click);
            LabelPaginaHelp = new global::System.Windows.Forms.Label();
            WebBrowser1 = new global::System.Windows.Forms.WebBrowser();
            SuspendLayout();
            // 
            // WebBrowser1
            // 
            WebBrowser1.Location = new global::System.Drawing.Point(12, 80);
            WebBrowser1.MinimumSize = new global::System.Drawing.Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.Size = new global::System.Drawing.Size(832, 562);
            WebBrowser1.TabIndex = 0;
            // 
            // LabelPaginaHelp
            // 
            LabelPaginaHelp.AutoSize = true;
            LabelPaginaHelp.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelPaginaHelp.Location = new global::System.Drawing.Point(12, 9);
            LabelPaginaHelp.Name = "LabelPaginaHelp";
            LabelPaginaHelp.Size = new global::System.Drawing.Size(145, 20);
            LabelPaginaHelp.TabIndex = 1;
            LabelPaginaHelp.Text = "LabelPaginaHelp";
            // 
            // ButtonClose
            // 
            ButtonClose.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            ButtonClose.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ButtonClose.Image = (global::System.Drawing.Image)resources.GetObject("ButtonClose.Image");
            ButtonClose.Location = new global::System.Drawing.Point(668, 5);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new global::System.Drawing.Size(176, 66);
            ButtonClose.TabIndex = 2;
            ButtonClose.Text = "Chiudi";
            ButtonClose.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            ButtonClose.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ButtonClose.UseVisualStyleBackColor = true;
            // 
            // FormHelpPage
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            BackColor = global::System.Drawing.Color.FromArgb(255, 192, 128);
            ClientSize = new global::System.Drawing.Size(856, 653);
            Controls.Add(ButtonClose);
            Controls.Add(LabelPaginaHelp);
            Controls.Add(WebBrowser1);
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            Name = "FormHelpPage";
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FormHelpPage";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual global::System.Windows.Forms.WebBrowser WebBrowser1 { get; set; }
        internal virtual global::System.Windows.Forms.Label LabelPaginaHelp { get; set; }
        internal virtual global::System.Windows.Forms.Button ButtonClose { get; set; }
    }
}
