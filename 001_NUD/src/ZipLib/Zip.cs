using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace TeldaNix.Configuration.ZipLib
{
    /// <summary>
    /// Writes a serializable object (the backup's list of compressed client banks) to a
    /// compressed file.
    /// </summary>
    public class Zip
    {
        /// <summary>
        /// The format version written beside the backup, so an import knows how it was packed.
        /// </summary>
        public static string Version
        {
            get { return "1.0"; }
        }

        public void CompressAndSave(object content, string fileName)
        {
            using (FileStream file = File.Create(fileName))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Compress))
            {
                new BinaryFormatter().Serialize(zip, content);
            }
        }
    }

    /// <summary>
    /// Reads back what Zip.CompressAndSave wrote.
    /// </summary>
    public class UnZip
    {
        public object UnCompress(string fileName)
        {
            using (FileStream file = File.OpenRead(fileName))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Decompress))
            {
                return new BinaryFormatter().Deserialize(zip);
            }
        }
    }
}
