/// <summary>
/// Looks up localized text entries.
/// </summary>
internal static class ResourceStrings2
{
 /// <summary>
 /// Each getter here passes a fixed key and an unsigned index to the backend's FormatValue; the
 /// null-conditional call makes the getter return null instead of throwing when GetBackend yields
 /// null.
 /// </summary>
 public static string GetItem0()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Item", 0u);
 }

 public static string GetItem1()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Item", 1u);
 }

 public static string GetItem2()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Item", 2u);
 }

 public static string GetItem3()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Item", 3u);
 }

 public static string GetItem4()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Item", 4u);
 }

 public static string GetItem5()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Item", 5u);
 }

 /// <summary>
 /// The AltItem getters use key "AltItem" with indices 2, 0 and 1 in that order, so each name's
 /// number is its index, not its position.
 /// </summary>
 public static string GetAltItem2()
 {
  return ServiceLocator.GetBackend()?.FormatValue("AltItem", 2u);
 }

 public static string GetAltItem0()
 {
  return ServiceLocator.GetBackend()?.FormatValue("AltItem", 0u);
 }

 public static string GetAltItem1()
 {
  return ServiceLocator.GetBackend()?.FormatValue("AltItem", 1u);
 }

 /// <summary>
 /// The Entry getters start at index 27 under key "Entry", so GetEntry27 asks for index 27.
 /// </summary>
 public static string GetEntry27()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Entry", 27u);
 }

 public static string GetEntry28()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Entry", 28u);
 }

 public static string GetEntry29()
 {
  return ServiceLocator.GetBackend()?.FormatValue("Entry", 29u);
 }
}
