/*
 * Rebuilds a DataSet from XML bytes with an inline schema, such as DataSetExtensions.ToByteArray
 * writes, so tables and column types come back.
 */
using System.Data;
using System.IO;

namespace lanneno.Extensions
{
    public static class ByteArrayExtensions
    {
        public static DataSet ToDataSet(this byte[] byteArray)
        {
            DataSet ds = new DataSet();

            using (MemoryStream ms = new MemoryStream(byteArray))
            {
                ds.ReadXml(ms, XmlReadMode.ReadSchema);

                return ds;
            }
        }
    }
}
