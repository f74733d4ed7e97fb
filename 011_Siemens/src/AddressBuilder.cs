using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Linq;

/// <summary>
/// Builds address and path strings.
/// </summary>
internal static class AddressBuilder
{
 /// <summary>
 /// The tag prefix.
 /// </summary>
 public static readonly string TagPrefix = @"{0}{1}/{2}";

 /// <summary>
 /// The item prefix.
 /// </summary>
 public static readonly string ItemPrefix = @"{0}{1}/{2}";

 /// <summary>
 /// The node prefix.
 /// </summary>
 public static readonly string NodePrefix = @"{0}{1}/{2}";

 /// <summary>
 /// The path separator.
 /// </summary>
 public static readonly string PathSeparator = @"{0}://{1}/{2}";

 /// <summary>
 /// The array prefix.
 /// </summary>
 public static readonly string ArrayPrefix = @"{0}://{1}/{2}";

 /// <summary>
 /// The index prefix.
 /// </summary>
 public static readonly string IndexPrefix = @"{0}/";

 /// <summary>
 /// The array index prefix.
 /// </summary>
 public static readonly string ArrayIndexPrefix = @"{0}://{1}";

 /// <summary>
 /// The value prefix.
 /// </summary>
 public static readonly string ValuePrefix = @"value";

 /// <summary>
 /// The field separator.
 /// </summary>
 public static readonly string FieldSeparator = @".";

 /// <summary>
 /// Builds the node path.
 /// </summary>
 /// <param name="path">
 /// The path.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string BuildNodePath(string path)
 {
  // The prefix constants are passed as format arguments, so their braces are copied literally. For
  // example, path "a" gives "{0}{1}/{2}://{0}://{1}/{2}/a".
  StringBuilder result = new StringBuilder();
  result.Append(string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", AddressBuilder.NodePrefix, AddressBuilder.PathSeparator, path));
  return result.ToString();
 }

 /// <summary>
 /// Builds the item path.
 /// </summary>
 /// <param name="path">
 /// The path.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string BuildItemPath(string path)
 {
  StringBuilder result = new StringBuilder();
  result.Append(string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", AddressBuilder.ItemPrefix, AddressBuilder.PathSeparator, path));
  return result.ToString();
 }

 /// <summary>
 /// Builds the tag path.
 /// </summary>
 /// <param name="path">
 /// The path.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string BuildTagPath(string path)
 {
  StringBuilder result = new StringBuilder();
  result.Append(string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", AddressBuilder.TagPrefix, AddressBuilder.PathSeparator, path));
  return result.ToString();
 }

 /// <summary>
 /// Builds the indexed name.
 /// </summary>
 /// <param name="index">
 /// The index.
 /// </param>
 /// <param name="includeProtocol">
 /// The include prefix.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string BuildIndexedName(int index, bool includeProtocol)
 {
  StringBuilder result = new StringBuilder();
  NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;
  // When includeProtocol is true, the result begins with a single "/".
  result.Append(includeProtocol ? @"/" : string.Empty);
  // Format "D" writes the plain integer with a leading "-" when negative, e.g. -3 gives "-3".
  result.Append(string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", AddressBuilder.IndexPrefix, AddressBuilder.FieldSeparator, index.ToString(@"D", numberFormat)));
  return result.ToString();
 }

 /// <summary>
 /// Builds the field name.
 /// </summary>
 /// <param name="serverAddress">
 /// The name.
 /// </param>
 /// <param name="includeProtocol">
 /// The include prefix.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string BuildFieldName(string serverAddress, bool includeProtocol)
 {
  StringBuilder result = new StringBuilder();
  result.Append(includeProtocol ? @"/" : string.Empty);
  result.Append(string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", AddressBuilder.ArrayPrefix, AddressBuilder.FieldSeparator, serverAddress));
  return result.ToString();
 }

 /// <summary>
 /// Builds the array path.
 /// </summary>
 /// <param name="serverAddress">
 /// The name.
 /// </param>
 /// <param name="serverPort">
 /// The index.
 /// </param>
 /// <param name="includeProtocol">
 /// The include prefix.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string BuildArrayPath(string serverAddress, int serverPort, bool includeProtocol)
 {

  StringBuilder result = new StringBuilder();
  NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;
  result.Append(includeProtocol ? @"/" : string.Empty);
  // The port segment is added only for positive ports. For example, 8080 adds "8080:." and 0 or
  // any negative port adds nothing.
  result.Append(serverPort > 0 ? string.Format(CultureInfo.InvariantCulture, @"{0}:{1}", serverPort.ToString(@"D", numberFormat), AddressBuilder.FieldSeparator) : string.Empty);
  result.Append(string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", AddressBuilder.ArrayIndexPrefix, AddressBuilder.FieldSeparator, serverAddress));
  return result.ToString();
 }

 /// <summary>
 /// Builds the value name.
 /// </summary>
 /// <param name="index">
 /// The index.
 /// </param>
 /// <param name="includeProtocol">
 /// The include prefix.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string BuildValueName(int index, bool includeProtocol)
 {
  StringBuilder result = new StringBuilder();
  NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;
  result.Append(includeProtocol ? @"/" : string.Empty);
  // Format "D2" pads to at least two digits: 5 gives "05", while 123 stays "123".
  result.Append(string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", AddressBuilder.ValuePrefix, AddressBuilder.FieldSeparator, index.ToString(@"D2", numberFormat)));
  return result.ToString();
 }

 /// <summary>
 /// Parses a name with an index.
 /// </summary>
 /// <param name="hostHandle">
 /// The host handle.
 /// </param>
 /// <param name="host">
 /// The host.
 /// </param>
 /// <param name="serverPort">
 /// The server port.
 /// </param>
 /// <exception cref="ArgumentNullException">
 /// </exception>
 public static void ParseIndexedName(string hostHandle, out string host, out int serverPort)
 {
  if (hostHandle == null)
  {
   throw new ArgumentNullException("hostHandle");
  }

  // Splits on every ':', but only the first two parts are used. For example, "h:80" gives host "h"
  // and port 80, and "h:80:x" also gives port 80.
  string[] strHostip = hostHandle.Trim().Split(new[] { ':' });
  // Split never yields null elements. An empty input gives host "" and port 0.
  host = strHostip[0] != null ? strHostip[0] : string.Empty;
  // A non-numeric port part throws FormatException, and an empty port part ("h:") also throws. A
  // missing ':' gives port 0.
  serverPort = ((strHostip.Length > 1) && (strHostip[1] != null)) ? Convert.ToInt32(strHostip[1], CultureInfo.InvariantCulture) : 0;
 }

 /// <summary>
 /// Formats a name with an index.
 /// </summary>
 /// <param name="serverAddress">
 /// The server address.
 /// </param>
 /// <param name="serverPort">
 /// The server port.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 /// <exception cref="ArgumentNullException">
 /// The <paramref name="serverAddress"/> is <c>null</c>.
 /// </exception>
 public static string FormatWithIndex(string serverAddress, int serverPort)
 {
  if (serverAddress == null)
  {
   throw new ArgumentNullException("serverAddress");
  }

  // The address is trimmed and separated from the port by one space, e.g. (" h ", 80) gives "h
  // 80".
  return string.Format(CultureInfo.InvariantCulture, @"{0} {1}", serverAddress.Trim(), serverPort.ToString(CultureInfo.InvariantCulture)); ;
 }

 /// <summary>
 /// Gets the scheme and authority of an address.
 /// </summary>
 /// <param name="serverAddress">
 /// The server address.
 /// </param>
 /// <returns>
 /// The <see cref="string"/>.
 /// </returns>
 public static string GetUriHost(string serverAddress)
 {
  string httpServer = string.Empty;
  // ToUri returns null when the text cannot be parsed. Relative URIs are also skipped below, and
  // in both cases the result is an empty string.
  Uri uriServerAddress = AddressBuilder.ToUri(serverAddress);
  if (uriServerAddress != null && uriServerAddress.IsAbsoluteUri)
  {
   httpServer = string.Format(CultureInfo.InvariantCulture, @"{0}://{1}/{2}", uriServerAddress.Scheme, AddressBuilder.PathSeparator, uriServerAddress.Authority);
  }

  return httpServer;
 }

 /// <summary>
 /// Gets the uri.
 /// </summary>
 /// <param name="serverAddress">
 /// The server address.
 /// </param>
 /// <returns>
 /// The <see cref="Uri"/>.
 /// </returns>
 public static Uri ToUri(string serverAddress)
 {
  // Accepts both relative and absolute forms. On failure, TryCreate leaves the out value null.
  Uri.TryCreate(serverAddress, UriKind.RelativeOrAbsolute, out Uri uriServerAddress);
  return uriServerAddress;
 }

 /// <summary>
 /// Splits off the first segment.
 /// </summary>
 /// <param name="host">
 /// The host.
 /// </param>
 /// <param name="newip">
 /// The first segment.
 /// </param>
 /// <param name="newport">
 /// The rest.
 /// </param>
 /// <exception cref="ArgumentNullException">
 /// <paramref name="host"/> is <see langword="null"/>.
 /// </exception>
 public static void SplitFirstSegment(string host, out string newip, out string newport)
 {
  if (host == null)
  {
   throw new ArgumentNullException("host");
  }

  // Splits at the first '/' only. For example, "h/a/b" gives "h" and "a/b", and input without '/'
  // gives the rest as "".
  string[] strHostip = host.Trim().Split(new[] { '/' }, 2);
  newip = strHostip[0] != null ? strHostip[0] : string.Empty;
  newport = strHostip.Length > 1 && strHostip[1] != null ? strHostip[1] : string.Empty;
 }
}
