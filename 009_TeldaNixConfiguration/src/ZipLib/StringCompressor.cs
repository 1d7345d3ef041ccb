using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace TeldaNix.Configuration.ZipLib
{
    /// <summary>
    /// Compresses text (GZip, UTF-8) into Base64 for storage, and back.
    /// </summary>
    public static class StringCompressor
    {
        public static string CompressString(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Compress, true))
                {
                    gZipStream.Write(buffer, 0, buffer.Length);
                }
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        public static string DecompressString(string compressedText)
        {
            byte[] gZipBuffer = Convert.FromBase64String(compressedText);
            using (MemoryStream memoryStream = new MemoryStream(gZipBuffer))
            using (GZipStream gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gZipStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
