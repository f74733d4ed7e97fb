namespace BACnetAppFwk
{
  /// <summary>
  /// Implemented by values that write their own XER content. Returns true when an element was
  /// left open for the caller to close, as the XerWriter.WriteXer methods do.
  /// </summary>
  public interface IXerWriterItf
  {
    bool WriteXer(XerWriter aXerWriter, string aLocalName);
  }
}
