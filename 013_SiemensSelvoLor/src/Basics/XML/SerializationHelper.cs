namespace Siemens.SelvoLor.Basics.XML
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// Reads and writes the XML files of the Siemens.SelvoLor.Basics.XML types with the XmlSerializer.
    /// </summary>
    public static class SerializationHelper<T> where T : class
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(T));

        /// <summary>
        /// Returns null when the file is missing or does not hold a T.
        /// </summary>
        public static T LoadXml(string fileName)
        {
            try
            {
                using (var stream = File.OpenRead(fileName))
                {
                    return Serializer.Deserialize(stream) as T;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Creates the folder if needed; returns false when the file cannot be written.
        /// </summary>
        public static bool SaveXml(T data, string fileName)
        {
            try
            {
                var folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                Directory.CreateDirectory(folder);
                using (var stream = File.Create(fileName))
                {
                    Serializer.Serialize(stream, data);
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
