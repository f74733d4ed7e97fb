/*
 * Shows a borderless help window whose title and close-button text come from
 * ModuloGenerale.ReadDBString, and loads into its WebBrowser a PDF chosen by the current
 * StatusView and LinguaType.
 */
using System;
using System.Windows.Forms;

namespace TelvoNix
{
    public partial class FormHelpPage
    {
        public FormHelpPage()
        {
            Load += FormHelpPage_Load;
            InitializeComponent();
        }

        private void FormHelpPage_Load(object sender, EventArgs e)
        {
            object FileName;
            LabelPaginaHelp.Text = ModuloGenerale.ReadDBString(136);
            ButtonClose.Text = ModuloGenerale.ReadDBString(5);
            // The file name joins both values with underscores, so StatusView 3 and LinguaType 2
            // give StartupPath\Help_Page\Help_3_2.pdf.
            FileName = Application.StartupPath + @"\Help_Page\" + "Help_" + ModuloGenerale.StatusView + "_" + ModuloGenerale.LinguaType + ".pdf";
            WebBrowser1.Navigate((string)FileName);
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
