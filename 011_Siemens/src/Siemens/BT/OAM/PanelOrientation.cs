/*
 * Orientations numbered 0 to 4; PO_UNDEFINED is 0, so a default value is undefined.
 */
namespace Siemens.BT.OAM
{
    internal enum PanelOrientation
    {
        PO_UNDEFINED,
        PO_LANDSCAPE,
        PO_PORTRAIT,
        PO_LANDSCAPE_FLIPPED,
        PO_PORTRAIT_FLIPPED
    }
}
