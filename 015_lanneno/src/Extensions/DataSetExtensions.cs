/*
 * Serializes a DataSet to an in-memory byte array of XML, the counterpart of
 * ByteArrayExtensions.ToDataSet.
 */
using System.Data;
using System.IO;

namespace lanneno.Extensions
{
    public static class DataSetExtensions
    {
        /// <summary>
        /// Convert DataSet to ByteArray
        /// </summary>
        public static byte[] ToByteArray(this DataSet dataSet)
        {
            byte[] byteArray = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // WriteSchema embeds table and column definitions so that reading with ReadSchema
                // can restore typed columns.
                dataSet.WriteXml(ms, XmlWriteMode.WriteSchema);
                byteArray = ms.ToArray();

                return byteArray;
            }
        }
    }
}
