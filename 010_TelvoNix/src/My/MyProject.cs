/*
 * Holds one shared Computer object and a default instance of each of thirteen form types, reached
 * through static properties. Every Forms property sends its own backing field by reference to
 * Create__Instance__. That method checks the field and fills it when needed, so callers never see
 * a null form. The Computer field is shared by all threads, while each thread has its own set of
 * form fields.
 */
namespace TelvoNix.My;

// What the VB application framework generated for "My": the default form instances
// (My.MyProject.Forms.<Form>) and My.Computer, which the converted code still calls.
[global::Microsoft.VisualBasic.HideModuleName]
internal static class MyProject
{
    /// <summary>
    /// Built once when the class is first used and then handed out unchanged, with no per-thread
    /// copy and no re-creation.
    /// </summary>
    private static readonly global::Microsoft.VisualBasic.Devices.Computer m_Computer = new global::Microsoft.VisualBasic.Devices.Computer();

    internal static global::Microsoft.VisualBasic.Devices.Computer Computer
    {
        get { return m_Computer; }
    }

    // One default instance per form class, kept per thread as VB did; it is made on first use and
    // made again once the form has been disposed (a closed MDI child or a closed modeless form).
    internal static class Forms
    {
        /// <summary>
        /// ThreadStatic gives every thread its own null-initialised copy, so the first read of a
        /// property on a worker thread builds a separate form rather than returning the one the UI
        /// thread uses.
        /// </summary>
        [global::System.ThreadStatic] private static global::TelvoNix.FormAttesa m_FormAttesa;
        [global::System.ThreadStatic] private static global::TelvoNix.FormCambioUser m_FormCambioUser;
        [global::System.ThreadStatic] private static global::TelvoNix.FormComSetting m_FormComSetting;
        [global::System.ThreadStatic] private static global::TelvoNix.FormConfigurazione m_FormConfigurazione;
        [global::System.ThreadStatic] private static global::TelvoNix.FormCopyProgramDay m_FormCopyProgramDay;
        [global::System.ThreadStatic] private static global::TelvoNix.FormHelpPage m_FormHelpPage;
        [global::System.ThreadStatic] private static global::TelvoNix.FormLingua m_FormLingua;
        [global::System.ThreadStatic] private static global::TelvoNix.FormMain m_FormMain;
        [global::System.ThreadStatic] private static global::TelvoNix.FormManutenzione m_FormManutenzione;
        [global::System.ThreadStatic] private static global::TelvoNix.FormMonitor m_FormMonitor;
        [global::System.ThreadStatic] private static global::TelvoNix.FormParametri m_FormParametri;
        [global::System.ThreadStatic] private static global::TelvoNix.FormProgrammi m_FormProgrammi;
        [global::System.ThreadStatic] private static global::TelvoNix.FormStartLingua m_FormStartLingua;

        /// <summary>
        /// Passing the field by ref lets the helper write a new instance straight back into this
        /// property's own slot.
        /// </summary>
        public static global::TelvoNix.FormAttesa FormAttesa { get { return Create__Instance__(ref m_FormAttesa); } }
        public static global::TelvoNix.FormCambioUser FormCambioUser { get { return Create__Instance__(ref m_FormCambioUser); } }
        public static global::TelvoNix.FormComSetting FormComSetting { get { return Create__Instance__(ref m_FormComSetting); } }
        public static global::TelvoNix.FormConfigurazione FormConfigurazione { get { return Create__Instance__(ref m_FormConfigurazione); } }
        public static global::TelvoNix.FormCopyProgramDay FormCopyProgramDay { get { return Create__Instance__(ref m_FormCopyProgramDay); } }
        public static global::TelvoNix.FormHelpPage FormHelpPage { get { return Create__Instance__(ref m_FormHelpPage); } }
        public static global::TelvoNix.FormLingua FormLingua { get { return Create__Instance__(ref m_FormLingua); } }
        public static global::TelvoNix.FormMain FormMain { get { return Create__Instance__(ref m_FormMain); } }
        public static global::TelvoNix.FormManutenzione FormManutenzione { get { return Create__Instance__(ref m_FormManutenzione); } }
        public static global::TelvoNix.FormMonitor FormMonitor { get { return Create__Instance__(ref m_FormMonitor); } }
        public static global::TelvoNix.FormParametri FormParametri { get { return Create__Instance__(ref m_FormParametri); } }
        public static global::TelvoNix.FormProgrammi FormProgrammi { get { return Create__Instance__(ref m_FormProgrammi); } }
        public static global::TelvoNix.FormStartLingua FormStartLingua { get { return Create__Instance__(ref m_FormStartLingua); } }

        /// <summary>
        /// The Form constraint supplies IsDisposed, and new() lets the helper build any listed form
        /// through its parameterless constructor.
        /// </summary>
        private static T Create__Instance__<T>(ref T Instance) where T : global::System.Windows.Forms.Form, new()
        {
            // A form closed after ShowDialog is hidden but not disposed, so the same object comes
            // back with its earlier field and control values. A form shown with Show and then
            // closed is disposed, so the next read gets a fresh one in its designer state.
            if (Instance == null || Instance.IsDisposed)
            {
                Instance = new T();
            }
            return Instance;
        }
    }
}
