namespace BACnetAppFwk
{
  /// <summary>
  /// Implemented by ASN.1 types that write their own XML Schema definition. XsdWriter.WriteXsd
  /// hands such a type the writer instead of deriving the schema from the type's fields.
  /// </summary>
  public interface IXsdWriterItf
  {
    void WriteXsd(XsdWriter aXmlWriter, string aLocalName);
  }
}
