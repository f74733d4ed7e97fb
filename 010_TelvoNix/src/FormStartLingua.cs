/*
 * Shows a language picker: on load it reads the saved language code from Parametri.ini and checks
 * the matching radio button, resetting to "1" when the stored value is not one of "1" to "5". The
 * confirm button writes the chosen code to both ModuloGenerale.LinguaType and the same INI key,
 * changes the flag on the main form, refreshes that form's buttons and closes this form.
 */
using TelvoNix.My;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace TelvoNix;

public partial class FormStartLingua
{
    private void FormStartLingua_Load(object sender, EventArgs e)
    {
        ButtonConferma.Text = ModuloGenerale.ReadDBString(77);
        // Reads key Lingua in section LINGUA of Parametri.ini in the startup folder, with an empty
        // string as the default if it is missing. The result replaces the shared LinguaType.
        ModuloGenerale.LinguaType = ModuloGenerale.GetIni("LINGUA", "Lingua", Application.StartupPath + "\\Parametri.ini", "");
        LabelLingua.Text = ModuloGenerale.ReadDBString(6);
        string linguaType = ModuloGenerale.LinguaType;
        // Each test is an ordinal, case-sensitive match against "1" through "5". The first match
        // checks its radio button and returns; for example, "3" checks RadioButton3.
        if (Operators.CompareString(linguaType, Conversions.ToString(1), false) == 0)
        {
            RadioButton1.Checked = true;
            return;
        }

        if (Operators.CompareString(linguaType, Conversions.ToString(2), false) == 0)
        {
            RadioButton2.Checked = true;
            return;
        }

        if (Operators.CompareString(linguaType, Conversions.ToString(3), false) == 0)
        {
            RadioButton3.Checked = true;
            return;
        }

        if (Operators.CompareString(linguaType, Conversions.ToString(4), false) == 0)
        {
            RadioButton4.Checked = true;
            return;
        }

        if (Operators.CompareString(linguaType, Conversions.ToString(5), false) == 0)
        {
            RadioButton5.Checked = true;
            return;
        }

        // This runs for an empty, padded or out-of-range value such as "", " 2" or "6". Code "1"
        // is written back to both the shared field and the INI so later reads agree.
        ModuloGenerale.LinguaType = "1";
        ModuloGenerale.SetIni("LINGUA", "Lingua", "1", Application.StartupPath + "\\Parametri.ini");
        RadioButton1.Checked = true;
    }

    private void ButtonConferma_Click(object sender, EventArgs e)
    {
        // Radio buttons in one container exclude each other, so at most one branch runs. Each
        // branch stores its code in memory and in the INI, then sets the matching flag image on
        // the main form.
        if (RadioButton1.Checked)
        {
            ModuloGenerale.LinguaType = "1";
            ModuloGenerale.SetIni("LINGUA", "Lingua", "1", Application.StartupPath + "\\Parametri.ini");
            MyProject.Forms.FormMain.PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_ITA;
        }
        else if (RadioButton2.Checked)
        {
            ModuloGenerale.LinguaType = "2";
            ModuloGenerale.SetIni("LINGUA", "Lingua", "2", Application.StartupPath + "\\Parametri.ini");
            MyProject.Forms.FormMain.PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_ENG;
        }
        else if (RadioButton3.Checked)
        {
            ModuloGenerale.LinguaType = "3";
            ModuloGenerale.SetIni("LINGUA", "Lingua", "3", Application.StartupPath + "\\Parametri.ini");
            MyProject.Forms.FormMain.PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_GER;
        }
        else if (RadioButton4.Checked)
        {
            ModuloGenerale.LinguaType = "4";
            ModuloGenerale.SetIni("LINGUA", "Lingua", "4", Application.StartupPath + "\\Parametri.ini");
            MyProject.Forms.FormMain.PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_FRA;
        }
        else if (RadioButton5.Checked)
        {
            ModuloGenerale.LinguaType = "5";
            ModuloGenerale.SetIni("LINGUA", "Lingua", "5", Application.StartupPath + "\\Parametri.ini");
            MyProject.Forms.FormMain.PictureMainLingua.BackgroundImage = My.Resources.Resource.FLAG_SPA;
        }

        // This runs only after the new code has been stored.
        MyProject.Forms.FormMain.RinfrescaButtonMain();
        Close();
    }
}
