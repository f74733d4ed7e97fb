namespace TelvoNix;

// The start the VB application framework gave: it runs the default instance of FormMain, the same
// one every form reaches through My.MyProject.Forms.FormMain.
internal static class Program
{
    [global::System.STAThread]
    private static void Main()
    {
        global::System.Windows.Forms.Application.EnableVisualStyles();
        global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        global::System.Windows.Forms.Application.Run(global::TelvoNix.My.MyProject.Forms.FormMain);
    }
}
