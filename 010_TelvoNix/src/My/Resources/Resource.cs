/*
 * Looks images up by name in the embedded resource set "TelvoNix.Resource" of this assembly. One
 * ResourceManager is built on first use and kept. Each image property asks it for its own key
 * under the Culture currently set; when that is null, the current UI culture is used.
 */
namespace TelvoNix.My.Resources;

// The strongly typed access to Resource.resx that the VB project generated. The pictures are not in
// the repository: every entry of Resource.resx is the same blank placeholder (blank.png).
[global::Microsoft.VisualBasic.HideModuleName]
internal static class Resource
{
    /// <summary>
    /// Stays null until the first read of ResourceManager, which any image property triggers.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                // The base name must match the embedded .resources name. If it does not, the first
                // lookup throws MissingManifestResourceException rather than returning null.
                resourceMan = new global::System.Resources.ResourceManager("TelvoNix.Resource", typeof(Resource).Assembly);
            }
            return resourceMan;
        }
    }

    internal static global::System.Globalization.CultureInfo Culture
    {
        get { return resourceCulture; }
        // Setting this changes the culture used by every later image lookup in the program, not
        // just by one caller.
        set { resourceCulture = value; }
    }

    private static global::System.Drawing.Bitmap GetBitmap(string name)
    {
        // A key missing from the set gives null here, and the cast passes null through. An entry
        // that is not a Bitmap throws InvalidCastException.
        return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
    }

    /// <summary>
    /// Each property passes its key as a literal, so it must match the resx entry exactly,
    /// including odd keys such as NoResSX___Copia.
    /// </summary>
    internal static global::System.Drawing.Bitmap ButtonError { get { return GetBitmap("ButtonError"); } }
    internal static global::System.Drawing.Bitmap ButtonErrorAUTO { get { return GetBitmap("ButtonErrorAUTO"); } }
    internal static global::System.Drawing.Bitmap ButtonOff { get { return GetBitmap("ButtonOff"); } }
    internal static global::System.Drawing.Bitmap ButtonOn { get { return GetBitmap("ButtonOn"); } }
    internal static global::System.Drawing.Bitmap FLAG_ENG { get { return GetBitmap("FLAG_ENG"); } }
    internal static global::System.Drawing.Bitmap FLAG_FRA { get { return GetBitmap("FLAG_FRA"); } }
    internal static global::System.Drawing.Bitmap FLAG_GER { get { return GetBitmap("FLAG_GER"); } }
    internal static global::System.Drawing.Bitmap FLAG_ITA { get { return GetBitmap("FLAG_ITA"); } }
    internal static global::System.Drawing.Bitmap FLAG_SPA { get { return GetBitmap("FLAG_SPA"); } }
    internal static global::System.Drawing.Bitmap NoResistDX { get { return GetBitmap("NoResistDX"); } }
    internal static global::System.Drawing.Bitmap NoResSX___Copia { get { return GetBitmap("NoResSX___Copia"); } }
    internal static global::System.Drawing.Bitmap QBM97 { get { return GetBitmap("QBM97"); } }
    internal static global::System.Drawing.Bitmap refresh40 { get { return GetBitmap("refresh40"); } }
    internal static global::System.Drawing.Bitmap Warning { get { return GetBitmap("Warning"); } }
    internal static global::System.Drawing.Bitmap WithResistDX { get { return GetBitmap("WithResistDX"); } }
    internal static global::System.Drawing.Bitmap WithResistSX { get { return GetBitmap("WithResistSX"); } }
}
