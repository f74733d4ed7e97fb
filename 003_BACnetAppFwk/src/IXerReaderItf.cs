namespace BACnetAppFwk
{
  /// <summary>
  /// Implemented by values that read their own XER content. XerReader.ReadXer hands the reader,
  /// positioned on the value's element, to ReadXer.
  /// </summary>
  public interface IXerReaderItf
  {
    void ReadXer(XerReader aXerReader);
  }
}
