/*
 * Appends single lines of text to a file in ISO-8859-1 encoding.
 */
using System.IO;
using System.Text;

namespace Verwaltung.Classes
{
    class LogfileSchreiben
    {
        private string dateiName;
        private string pfad;
        /// <summary>
        /// The path and file name are joined without a separator, so pfad must end with one.
        /// FileMode.Append creates the file when it is missing.
        /// </summary>
        public void SchreibeInDatei(string text, string pfad, string dateiName)
        {
            var stream = new FileStream(pfad + dateiName, System.IO.FileMode.Append);
            var streamWriter = new System.IO.StreamWriter(stream, System.Text.Encoding.GetEncoding("iso-8859-1"));
            streamWriter.WriteLine(text);
            streamWriter.Close();
            stream.Close();            
        }

        public void SchreibeInLogfile(string text)
        {
            var stream = new FileStream(pfad + dateiName, System.IO.FileMode.Append);
            var streamWriter = new StreamWriter(stream, System.Text.Encoding.GetEncoding("iso-8859-1"));
            streamWriter.WriteLine(text);
            streamWriter.Close();
            stream.Close();
        }
    }
}
