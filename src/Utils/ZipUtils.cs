/*
 * Packs a DataSet into GZip-compressed XML that carries its own schema, and unpacks it again, so
 * tables and column types survive the round trip.
 */
using System.Data;
using System.IO;
using System.IO.Compression;

namespace Utils
{
    /// <summary>
    /// 服务传送的 DataSet：带架构的 XML，GZip 压缩
    /// </summary>
    public static class ZipUtils
    {
        public static byte[] Zipbuffer(DataSet ds)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen keeps ms usable after the GZipStream closes. Closing writes the last
                // compressed block, so ToArray must come after it.
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    ds.WriteXml(zip, XmlWriteMode.WriteSchema);
                }
                return ms.ToArray();
            }
        }

        public static DataSet UnZipbuffer(byte[] bytes)
        {
            DataSet ds = new DataSet();
            // Input that is not GZip data throws InvalidDataException while reading.
            using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            {
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
            }
            return ds;
        }
    }
}
