/*
 * Converts byte arrays to and from JSON hex strings with Json.NET. CanConvert restricts it to
 * byte[], and WriteJson emits two uppercase hex digits per byte. ReadJson parses each pair back
 * and rejects non-string tokens and odd lengths.
 */
using System;
using System.Text;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// Writes a byte array as a hex string ("0A1B") and reads it back; null stays null.
    /// </summary>
    public class JsonByteArrayConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(byte[]);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            byte[] bytes = value as byte[];
            if (bytes == null)
            {
                writer.WriteNull();
                return;
            }
            // Each byte takes two characters, so {10, 27} becomes "0A1B" and the capacity is
            // exact.
            StringBuilder hex = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                hex.Append(b.ToString("X2"));
            writer.WriteValue(hex.ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            if (reader.TokenType != JsonToken.String)
                throw new JsonSerializationException("Expected a hex string for a byte array, got " + reader.TokenType);
            string hex = (string)reader.Value;
            if (hex.Length % 2 != 0)
                throw new JsonSerializationException("Hex string of odd length: " + hex);
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return bytes;
        }
    }
}
