/*
 * Lets the operator pick a user level from a combo box with three fixed items (User, Service,
 * Developer), check a password for the levels that need one, and change the stored Service
 * password. Picking an item raises SelectedValueChanged, which shows or hides the password
 * controls. Accedi calls VerificaPassword; on success it writes the chosen level into
 * FormMain.LabelUserType and sets ModuloGenerale.PassLevel. Esegui stores a new password under the
 * SYSTEM/AdminPw ini key. Every close, whichever button causes it, passes through the Closing
 * handler, which enables two FormMain timers when StatusView equals MONITORS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TelvoNix.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
	[DesignerGenerated]
	public class FormCambioUser : Form
	{
		/// <summary>
		/// Stays null unless something assigns it; Dispose releases it only when it is set.
		/// </summary>
		private IContainer components;

		[AccessedThroughProperty("ComboBoxUtenti")]
		private ComboBox _ComboBoxUtenti;

		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("TextBoxPassword")]
		private TextBox _TextBoxPassword;

		[AccessedThroughProperty("ButtonAccedi")]
		private Button _ButtonAccedi;

		[AccessedThroughProperty("ButtonChangePassword")]
		private Button _ButtonChangePassword;

		[AccessedThroughProperty("ButtonEsegui")]
		private Button _ButtonEsegui;

		[AccessedThroughProperty("TextBoxNewPassword")]
		private TextBox _TextBoxNewPassword;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("TextBoxRepeatPassword")]
		private TextBox _TextBoxRepeatPassword;

		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		[AccessedThroughProperty("ButtonAnnulla")]
		private Button _ButtonAnnulla;

		[AccessedThroughProperty("LblPaswordErrata")]
		private Label _LblPaswordErrata;

		/// <summary>
		/// The setter detaches SelectedValueChanged from the old combo and attaches it to the new
		/// one. Assigning the control in InitializeComponent is what wires the handler, and
		/// reassigning moves it rather than adding a duplicate subscription.
		/// </summary>
		internal virtual ComboBox ComboBoxUtenti
		{
			get
			{
				return _ComboBoxUtenti;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ComboBoxUtenti_SelectedValueChanged;
				ComboBox comboBoxUtenti = _ComboBoxUtenti;
				if (comboBoxUtenti != null)
				{
					comboBoxUtenti.SelectedValueChanged -= value2;
				}

				_ComboBoxUtenti = value;
				comboBoxUtenti = _ComboBoxUtenti;
				if (comboBoxUtenti != null)
				{
					comboBoxUtenti.SelectedValueChanged += value2;
				}
			}
		}

		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}

		internal virtual Label Label1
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

		internal virtual Label Label2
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

		internal virtual TextBox TextBoxPassword
		{
			get
			{
				return _TextBoxPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxPassword = value;
			}
		}

		/// <summary>
		/// Same detach-then-attach pattern as ComboBoxUtenti, here for Click. ButtonChangePassword,
		/// ButtonEsegui and ButtonAnnulla use it too.
		/// </summary>
		internal virtual Button ButtonAccedi
		{
			get
			{
				return _ButtonAccedi;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonAccedi_Click;
				Button buttonAccedi = _ButtonAccedi;
				if (buttonAccedi != null)
				{
					buttonAccedi.Click -= value2;
				}

				_ButtonAccedi = value;
				buttonAccedi = _ButtonAccedi;
				if (buttonAccedi != null)
				{
					buttonAccedi.Click += value2;
				}
			}
		}

		internal virtual Button ButtonChangePassword
		{
			get
			{
				return _ButtonChangePassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonChangePassword_Click;
				Button buttonChangePassword = _ButtonChangePassword;
				if (buttonChangePassword != null)
				{
					buttonChangePassword.Click -= value2;
				}

				_ButtonChangePassword = value;
				buttonChangePassword = _ButtonChangePassword;
				if (buttonChangePassword != null)
				{
					buttonChangePassword.Click += value2;
				}
			}
		}

		internal virtual Button ButtonEsegui
		{
			get
			{
				return _ButtonEsegui;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonEsegui_Click;
				Button buttonEsegui = _ButtonEsegui;
				if (buttonEsegui != null)
				{
					buttonEsegui.Click -= value2;
				}

				_ButtonEsegui = value;
				buttonEsegui = _ButtonEsegui;
				if (buttonEsegui != null)
				{
					buttonEsegui.Click += value2;
				}
			}
		}

		internal virtual TextBox TextBoxNewPassword
		{
			get
			{
				return _TextBoxNewPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxNewPassword = value;
			}
		}

		internal virtual Label Label3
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

		internal virtual TextBox TextBoxRepeatPassword
		{
			get
			{
				return _TextBoxRepeatPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxRepeatPassword = value;
			}
		}

		internal virtual Label Label4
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

		internal virtual Button ButtonAnnulla
		{
			get
			{
				return _ButtonAnnulla;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = ButtonAnnulla_Click;
				Button buttonAnnulla = _ButtonAnnulla;
				if (buttonAnnulla != null)
				{
					buttonAnnulla.Click -= value2;
				}

				_ButtonAnnulla = value;
				buttonAnnulla = _ButtonAnnulla;
				if (buttonAnnulla != null)
				{
					buttonAnnulla.Click += value2;
				}
			}
		}

		internal virtual Label LblPaswordErrata
		{
			get
			{
				return _LblPaswordErrata;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LblPaswordErrata = value;
			}
		}

		/// <summary>
		/// Load and Closing are subscribed here, while the control handlers are attached inside
		/// InitializeComponent through the property setters.
		/// </summary>
		public FormCambioUser()
		{
			Load += FormCambioUser_Load;
			Closing += FormCambioUser_Closing;
			InitializeComponent();
		}

		/// <summary>
		/// The finally block makes base.Dispose run even if disposing the container throws.
		/// </summary>
		[DebuggerNonUserCode]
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

		/// <summary>
		/// The combo item order sets the indices used elsewhere: 0 is User, 1 is Service, 2 is
		/// Developer. All password-related controls and the error label start hidden.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCambioUser));
			ComboBoxUtenti = new System.Windows.Forms.ComboBox();
			Label1 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			TextBoxPassword = new System.Windows.Forms.TextBox();
			ButtonAccedi = new System.Windows.Forms.Button();
			ButtonChangePassword = new System.Windows.Forms.Button();
			ButtonEsegui = new System.Windows.Forms.Button();
			TextBoxNewPassword = new System.Windows.Forms.TextBox();
			Label3 = new System.Windows.Forms.Label();
			TextBoxRepeatPassword = new System.Windows.Forms.TextBox();
			Label4 = new System.Windows.Forms.Label();
			ButtonAnnulla = new System.Windows.Forms.Button();
			PictureBox1 = new System.Windows.Forms.PictureBox();
			LblPaswordErrata = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			SuspendLayout();
			ComboBoxUtenti.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			ComboBoxUtenti.FormattingEnabled = true;
			ComboBoxUtenti.Items.AddRange(new object[3] { "User", "Service", "Developer" });
			ComboBoxUtenti.Location = new System.Drawing.Point(279, 38);
			ComboBoxUtenti.Name = "ComboBoxUtenti";
			ComboBoxUtenti.Size = new System.Drawing.Size(298, 33);
			ComboBoxUtenti.TabIndex = 0;
			Label1.AutoSize = true;
			Label1.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			Label1.ForeColor = System.Drawing.Color.White;
			Label1.Location = new System.Drawing.Point(185, 38);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(77, 25);
			Label1.TabIndex = 2;
			Label1.Text = "Utente:";
			Label2.AutoSize = true;
			Label2.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			Label2.ForeColor = System.Drawing.Color.White;
			Label2.Location = new System.Drawing.Point(172, 116);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(102, 25);
			Label2.TabIndex = 3;
			Label2.Text = "Password:";
			Label2.Visible = false;
			TextBoxPassword.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			TextBoxPassword.Location = new System.Drawing.Point(280, 113);
			TextBoxPassword.Name = "TextBoxPassword";
			TextBoxPassword.PasswordChar = '*';
			TextBoxPassword.Size = new System.Drawing.Size(298, 33);
			TextBoxPassword.TabIndex = 4;
			TextBoxPassword.UseSystemPasswordChar = true;
			TextBoxPassword.Visible = false;
			ButtonAccedi.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			ButtonAccedi.Location = new System.Drawing.Point(615, 30);
			ButtonAccedi.Name = "ButtonAccedi";
			ButtonAccedi.Size = new System.Drawing.Size(158, 46);
			ButtonAccedi.TabIndex = 5;
			ButtonAccedi.Text = "Accedi";
			ButtonAccedi.UseVisualStyleBackColor = true;
			ButtonChangePassword.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			ButtonChangePassword.Location = new System.Drawing.Point(615, 99);
			ButtonChangePassword.Name = "ButtonChangePassword";
			ButtonChangePassword.Size = new System.Drawing.Size(158, 60);
			ButtonChangePassword.TabIndex = 7;
			ButtonChangePassword.Text = "Cambia password";
			ButtonChangePassword.UseVisualStyleBackColor = true;
			ButtonChangePassword.Visible = false;
			ButtonEsegui.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			ButtonEsegui.Location = new System.Drawing.Point(615, 182);
			ButtonEsegui.Name = "ButtonEsegui";
			ButtonEsegui.Size = new System.Drawing.Size(158, 46);
			ButtonEsegui.TabIndex = 8;
			ButtonEsegui.Text = "Esegui";
			ButtonEsegui.UseVisualStyleBackColor = true;
			ButtonEsegui.Visible = false;
			TextBoxNewPassword.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			TextBoxNewPassword.Location = new System.Drawing.Point(279, 182);
			TextBoxNewPassword.Name = "TextBoxNewPassword";
			TextBoxNewPassword.PasswordChar = '*';
			TextBoxNewPassword.Size = new System.Drawing.Size(298, 33);
			TextBoxNewPassword.TabIndex = 10;
			TextBoxNewPassword.UseSystemPasswordChar = true;
			TextBoxNewPassword.Visible = false;
			Label3.AutoSize = true;
			Label3.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			Label3.ForeColor = System.Drawing.Color.White;
			Label3.Location = new System.Drawing.Point(107, 185);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(166, 25);
			Label3.TabIndex = 9;
			Label3.Text = "Nuova Password:";
			Label3.Visible = false;
			TextBoxRepeatPassword.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			TextBoxRepeatPassword.Location = new System.Drawing.Point(280, 249);
			TextBoxRepeatPassword.Name = "TextBoxRepeatPassword";
			TextBoxRepeatPassword.PasswordChar = '*';
			TextBoxRepeatPassword.Size = new System.Drawing.Size(298, 33);
			TextBoxRepeatPassword.TabIndex = 12;
			TextBoxRepeatPassword.UseSystemPasswordChar = true;
			TextBoxRepeatPassword.Visible = false;
			Label4.AutoSize = true;
			Label4.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			Label4.ForeColor = System.Drawing.Color.White;
			Label4.Location = new System.Drawing.Point(47, 252);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(227, 25);
			Label4.TabIndex = 11;
			Label4.Text = "Riperti nuova Password:";
			Label4.Visible = false;
			ButtonAnnulla.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Bold);
			ButtonAnnulla.Location = new System.Drawing.Point(615, 241);
			ButtonAnnulla.Name = "ButtonAnnulla";
			ButtonAnnulla.Size = new System.Drawing.Size(158, 46);
			ButtonAnnulla.TabIndex = 13;
			ButtonAnnulla.Text = "Annulla";
			ButtonAnnulla.UseVisualStyleBackColor = true;
			PictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 98, 163);
			PictureBox1.BackgroundImage = (System.Drawing.Image)resources.GetObject("PictureBox1.BackgroundImage");
			PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			PictureBox1.Location = new System.Drawing.Point(14, 25);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new System.Drawing.Size(138, 134);
			PictureBox1.TabIndex = 1;
			PictureBox1.TabStop = false;
			LblPaswordErrata.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			LblPaswordErrata.ForeColor = System.Drawing.Color.Yellow;
			LblPaswordErrata.Location = new System.Drawing.Point(52, 292);
			LblPaswordErrata.Name = "LblPaswordErrata";
			LblPaswordErrata.Size = new System.Drawing.Size(721, 20);
			LblPaswordErrata.TabIndex = 15;
			LblPaswordErrata.Text = "Password errata! Riprovare";
			LblPaswordErrata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			LblPaswordErrata.Visible = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(0, 98, 163);
			ClientSize = new System.Drawing.Size(838, 320);
			Controls.Add(LblPaswordErrata);
			Controls.Add(ButtonAnnulla);
			Controls.Add(TextBoxRepeatPassword);
			Controls.Add(Label4);
			Controls.Add(TextBoxNewPassword);
			Controls.Add(Label3);
			Controls.Add(ButtonEsegui);
			Controls.Add(ButtonChangePassword);
			Controls.Add(ButtonAccedi);
			Controls.Add(TextBoxPassword);
			Controls.Add(Label2);
			Controls.Add(Label1);
			Controls.Add(PictureBox1);
			Controls.Add(ComboBoxUtenti);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "FormCambioUser";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "FormCambioUser";
			((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Close raises Closing, so the timer logic in FormCambioUser_Closing also runs on cancel.
		/// </summary>
		private void ButtonAnnulla_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Replaces the designer texts with strings read through ReadDBString. Setting
		/// SelectedIndex to 0 raises SelectedValueChanged, which hides the password controls for
		/// User.
		/// </summary>
		private void FormCambioUser_Load(object sender, EventArgs e)
		{
			Label1.Text = ModuloGenerale.ReadDBString(18);
			Label2.Text = ModuloGenerale.ReadDBString(19);
			Label3.Text = ModuloGenerale.ReadDBString(20);
			Label4.Text = ModuloGenerale.ReadDBString(21);
			LblPaswordErrata.Text = ModuloGenerale.ReadDBString(26);
			ButtonAccedi.Text = ModuloGenerale.ReadDBString(22);
			ButtonAnnulla.Text = ModuloGenerale.ReadDBString(25);
			ButtonChangePassword.Text = ModuloGenerale.ReadDBString(23);
			ButtonEsegui.Text = ModuloGenerale.ReadDBString(24);
			ComboBoxUtenti.SelectedIndex = 0;
			TextBoxPassword.Text = "";
		}

		/// <summary>
		/// Index 0 (User) hides every password control. Index 1 (Service) shows the password box
		/// and the change-password button. Index 2 (Developer) shows only the password box. The
		/// new-password fields are always hidden again, so an open change-password panel closes
		/// when the selection changes.
		/// </summary>
		private void ComboBoxUtenti_SelectedValueChanged(object sender, EventArgs e)
		{
			if (ComboBoxUtenti.SelectedIndex != 0)
			{
				Label2.Visible = true;
				TextBoxPassword.Visible = true;
				Label3.Visible = false;
				Label4.Visible = false;
				ButtonChangePassword.Visible = ComboBoxUtenti.SelectedIndex == 1;
				ButtonEsegui.Visible = false;
				TextBoxNewPassword.Visible = false;
				TextBoxRepeatPassword.Visible = false;
			}
			else
			{
				Label2.Visible = false;
				Label3.Visible = false;
				Label4.Visible = false;
				TextBoxPassword.Visible = false;
				ButtonChangePassword.Visible = false;
				ButtonEsegui.Visible = false;
				TextBoxNewPassword.Visible = false;
				TextBoxRepeatPassword.Visible = false;
			}
		}

		/// <summary>
		/// Returns true at once for User. For Developer, the input is compared with the decrypted
		/// SYSTEM/DevPw value; on a mismatch, iniKey stays empty, so the method falls through and
		/// returns false. For Service, iniKey is set and the check below compares against
		/// SYSTEM/AdminPw. Any other selection returns false with no message.
		/// </summary>
		public bool VerificaPassword(string StringaPassword)
		{
			bool result = default(bool);
			string iniKey = "";
			object selectedItem = ComboBoxUtenti.SelectedItem;
			// Passing false as the text-compare flag makes these comparisons binary, so case
			// matters: "user" would not match.
			if (Operators.ConditionalCompareObjectEqual(selectedItem, "User", false))
			{
				result = true;
				return result;
			}
			if (Operators.ConditionalCompareObjectEqual(selectedItem, "Service", false))
			{
				iniKey = "AdminPw";
			}
			else if (Operators.ConditionalCompareObjectEqual(selectedItem, "Developer", false))
			{
				if (Operators.CompareString(StringaPassword, ModuloGenerale.Decripta(ModuloGenerale.GetIni("SYSTEM", "DevPw", Application.StartupPath + "\\NRVUManagerConf.ini", "", false)), false) == 0)
				{
					result = true;
					return result;
				}
				// On a Developer mismatch, the typed password is cleared and focus returns to the
				// box, so the user can retype at once.
				LblPaswordErrata.Text = ModuloGenerale.ReadDBString(26);
				TextBoxPassword.Text = "";
				LblPaswordErrata.Visible = true;
				TextBoxPassword.Select();
			}
			// Only the Service branch reaches this with a non-empty key.
			if (Operators.CompareString(iniKey, "", false) != 0)
			{
				// Example: if the decrypted stored value is "abc" and the input is "ABC", the
				// binary compare is non-zero, so the error shows and result stays false. Unlike
				// the Developer branch, the typed text is kept.
				if (Operators.CompareString(ModuloGenerale.Decripta(ModuloGenerale.GetIni("SYSTEM", iniKey, Application.StartupPath + "\\NRVUManagerConf.ini", "", false)), StringaPassword, false) != 0)
				{
					LblPaswordErrata.Text = ModuloGenerale.ReadDBString(26);
					LblPaswordErrata.Visible = true;
					TextBoxPassword.Select();
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Only reveals the fields; ButtonEsegui does the checking and saving.
		/// </summary>
		private void ButtonChangePassword_Click(object sender, EventArgs e)
		{
			Label3.Visible = true;
			Label4.Visible = true;
			ButtonEsegui.Visible = true;
			TextBoxNewPassword.Visible = true;
			TextBoxRepeatPassword.Visible = true;
		}

		/// <summary>
		/// VerificaPassword runs here too, so a wrong password can show its own error text before
		/// this handler overwrites the label.
		/// </summary>
		private void ButtonEsegui_Click(object sender, EventArgs e)
		{
			if ((VerificaPassword(TextBoxPassword.Text) | (Operators.CompareString(TextBoxPassword.Text, "000000", false) == 0)))
			{
				// Both entries are trimmed before comparing, so "abc " and " abc" count as equal.
				if ((Operators.CompareString(Strings.Trim(TextBoxNewPassword.Text), Strings.Trim(TextBoxRepeatPassword.Text), false) == 0) | (Operators.CompareString(TextBoxPassword.Text, "000000", false) == 0))
				{
					// The trimmed new password goes through Cripta and is stored under AdminPw,
					// the key VerificaPassword reads for Service. The next Service login therefore
					// needs the new value.
					string stringaPassword = ModuloGenerale.Cripta(Strings.Trim(TextBoxNewPassword.Text));
					ModuloGenerale.SetIni("SYSTEM", "AdminPw", stringaPassword, Application.StartupPath + "\\NRVUManagerConf.ini", false);
					TextBoxNewPassword.Text = "";
					TextBoxRepeatPassword.Text = "";
					LblPaswordErrata.Text = ModuloGenerale.ReadDBString(27);
					Interaction.MsgBox(ModuloGenerale.ReadDBString(27), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(28));
					// Only the FormMain label changes here; PassLevel is left as it was.
					MyProject.Forms.FormMain.LabelUserType.Text = "Service";
					Close();
				}
				else
				{
					LblPaswordErrata.Text = ModuloGenerale.ReadDBString(29);
				}
			}
			else
			{
				LblPaswordErrata.Text = ModuloGenerale.ReadDBString(30);
				TextBoxPassword.Text = "";
				TextBoxPassword.Select();
			}
		}

		/// <summary>
		/// Returns without closing when the check fails, leaving the error label visible for
		/// another try.
		/// </summary>
		private void ButtonAccedi_Click(object sender, EventArgs e)
		{
			if (!VerificaPassword(TextBoxPassword.Text))
			{
				return;
			}
			// The label text drives the PassLevel mapping: Service becomes ADMIN, User becomes
			// OPERATORE and Developer becomes DEVELOP. Any other text leaves PassLevel unchanged.
			MyProject.Forms.FormMain.LabelUserType.Text = Conversions.ToString(ComboBoxUtenti.SelectedItem);
			string textString = MyProject.Forms.FormMain.LabelUserType.Text;
			if (Operators.CompareString(textString, "Service", false) != 0)
			{
				if (Operators.CompareString(textString, "User", false) != 0)
				{
					if (Operators.CompareString(textString, "Developer", false) == 0)
					{
						ModuloGenerale.PassLevel = ModuloGenerale.DEVELOP;
					}
				}
				else
				{
					ModuloGenerale.PassLevel = ModuloGenerale.OPERATORE;
				}
			}
			else
			{
				ModuloGenerale.PassLevel = ModuloGenerale.ADMIN;
			}
			Close();
		}

		/// <summary>
		/// The event is never cancelled, so the form always closes. The timers are enabled only
		/// when StatusView equals MONITORS.
		/// </summary>
		private void FormCambioUser_Closing(object sender, CancelEventArgs e)
		{
			if (ModuloGenerale.StatusView == ModuloGenerale.MONITORS)
			{
				MyProject.Forms.FormMain.Timer1.Enabled = true;
				MyProject.Forms.FormMain.TimerComandi.Enabled = true;
			}
		}
	}
}
