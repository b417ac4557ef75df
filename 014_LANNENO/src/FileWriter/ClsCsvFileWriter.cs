/*
 * Writes a DataTable to a text file as separator-joined lines in three styles: writeLines quotes
 * every field and appends rows in blocks, WriteDT writes raw values with line breaks removed, and
 * WriteDataTableXlsFormat quotes header and fields. Instance methods hand the object's path,
 * separator, header, append, encoding and protection settings to the static overloads, and the
 * shorter static overloads use no append, Encoding.Default and no protection. WriteDT and
 * WriteDataTableXlsFormat first ask writeAllowed and return silently if it refuses.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace lanneno.FileWriter;

public class ClsCsvFileWriter
{
    /// <summary>
    /// Rows per block in writeLines; the setter ignores zero and negative values, which would make
    /// the modulo check throw DivideByZeroException.
    /// </summary>
    private int lines = 1000;
    public string Seperator { get; set; } = ";";

    public Encoding TextEncoding { get; set; } = Encoding.Default;

    public bool WriteDataTableHeader { get; set; } = true;

    public int Lines
    {
        get => lines;
        set
        {
            if (value > 0) lines = value;
        }
    }

    /// <summary>
    /// Together with Append false, keeps an existing file untouched: WriteDT and
    /// WriteDataTableXlsFormat then return without writing or raising an error.
    /// </summary>
    public bool OverrideProtection { get; set; }

    public bool Append { get; set; }

    public string FilePath { get; set; }

    public ClsCsvFileWriter(string filePath)
    {
        FilePath = filePath;
    }

    public ClsCsvFileWriter(string filePath, string strSeperator)
    {
        FilePath = filePath;
        Seperator = strSeperator;
    }

    public ClsCsvFileWriter(string filePath, string strSeperator, bool append)
    {
        FilePath = filePath;
        Seperator = strSeperator;
        Append = append;
    }

    public ClsCsvFileWriter(string filePath, string strSeperator, bool append, bool overrideProtection)
    {
        FilePath = filePath;
        Seperator = strSeperator;
        Append = append;
        OverrideProtection = overrideProtection;
    }

    public ClsCsvFileWriter(string filePath, string strSeperator, bool append, Encoding textEncoding)
    {
        FilePath = filePath;
        Seperator = strSeperator;
        Append = append;
        TextEncoding = textEncoding;
    }

    public ClsCsvFileWriter(string filePath, string strSeperator, bool append, Encoding textEncoding,
        bool overrideProtection)
    {
        FilePath = filePath;
        Seperator = strSeperator;
        Append = append;
        TextEncoding = textEncoding;
        OverrideProtection = overrideProtection;
    }

    /// <summary>
    /// Uses FilePath, Seperator and Lines only; the header, append, encoding and protection
    /// settings play no part in this path.
    /// </summary>
    public void writeLines(DataTable sourceDataTable)
    {
        writeLines(FilePath, sourceDataTable, Seperator, Lines);
    }

    public static void writeLines(string strFilePath, DataTable sourceDataTable, string strSeperator)
    {
        writeLines(strFilePath, sourceDataTable, strSeperator, 1000);
    }

    /// <summary>
    /// The header line recreates the file, then rows are buffered and appended every iLines rows
    /// plus once for the remainder: 2500 rows with 1000 per block give appends after rows 1000 and
    /// 2000 and a final one holding 500.
    /// </summary>
    private static void writeLines(string strFilePath, DataTable sourceDataTable, string strSeperator, int iLines)
    {
        var sb = new StringBuilder();

        var headerValues = sourceDataTable.Columns.Cast<DataColumn>()
            .Select(column => column.ColumnName);
        sb.AppendLine(string.Join(strSeperator, headerValues));

        File.WriteAllText(strFilePath, sb.ToString());
        sb.Clear();
        var i = 0;
        foreach (DataRow row in sourceDataTable.Rows)
        {
            i++;
            // Each field is wrapped in double quotes with inner quotes doubled, so a"b becomes
            // "a""b"; separators and line breaks inside a field stay part of it.
            var fieldValues = row.ItemArray.Select(field =>
                "\"" + field.ToString().Replace("\"", "\"\"") + "\"");
            sb.AppendLine(string.Join(strSeperator, fieldValues));
            if (i % iLines == 0)
            {
                File.AppendAllText(strFilePath, sb.ToString());
                sb.Clear();
            }
        }

        File.AppendAllText(strFilePath, sb.ToString());
        sb.Clear();
    }

    public void WriteDT(DataTable sourceDataTable)
    {
        WriteDT(FilePath, sourceDataTable, WriteDataTableHeader, Seperator, Append, TextEncoding, OverrideProtection);
    }

    public static void WriteDT(string strFilePath, DataTable sourceDataTable, bool writeHeader, string strSeperator)
    {
        WriteDT(strFilePath, sourceDataTable, writeHeader, strSeperator, false, Encoding.Default, false);
    }

    public static void WriteDT(string strFilePath, DataTable sourceDataTable, bool writeHeader, string strSeperator,
        bool append, Encoding textEncoding, bool overrideProtection)
    {
        if (!writeAllowed(strFilePath, append, overrideProtection)) return;
        // StreamWriter either appends to or overwrites the file, and the using block closes it
        // even if a row throws.
        using (var writer = new StreamWriter(strFilePath, append, textEncoding))
        {
            if (writeHeader)
            {
                var headerValues = sourceDataTable.Columns.Cast<DataColumn>()
                    .Select(column => column.ColumnName);
                writer.WriteLine(string.Join(strSeperator, headerValues));
            }

            foreach (DataRow row in sourceDataTable.Rows)
            {
                // Values are written as their ToString text without quotes; CR and LF are dropped
                // so each row stays on one physical line.
                var fieldValues = row.ItemArray.Select(field =>
                    field.ToString().Replace("\n", "").Replace("\r", ""));
                writer.WriteLine(string.Join(strSeperator, fieldValues));
            }

            writer.Close();
        }
    }

    public void WriteDataTableXlsFormat(DataTable sourceDataTable)
    {
        WriteDataTableXlsFormat(FilePath, sourceDataTable, Seperator, WriteDataTableHeader, Append, TextEncoding,
            OverrideProtection);
    }

    public static void WriteDataTableXlsFormat(string strFilePath, DataTable sourceDataTable, string strSeperator,
        bool writeHeader)
    {
        WriteDataTableXlsFormat(strFilePath, sourceDataTable, strSeperator, writeHeader, false, Encoding.Default,
            false);
    }

    public static void WriteDataTableXlsFormat(string strFilePath, DataTable sourceDataTable, string strSeperator,
        bool writeHeader, bool append,
        Encoding textEncoding, bool overrideProtection)
    {
        if (!writeAllowed(strFilePath, append, overrideProtection)) return;
        using (var writer = new StreamWriter(strFilePath, append, textEncoding))
        {
            if (writeHeader)
            {
                var headerValues = sourceDataTable.Columns.Cast<DataColumn>()
                    .Select(column => "\"" + column.ColumnName + "\"");
                writer.WriteLine(string.Join(strSeperator, headerValues));
            }

            foreach (DataRow row in sourceDataTable.Rows)
            {
                // Quotes are doubled and line breaks removed before wrapping, so say "hi" followed
                // by a newline becomes "say ""hi""".
                var fieldValues = row.ItemArray.Select(field =>
                    "\"" + field.ToString().Replace("\"", "\"\"").Replace("\n", "").Replace("\r", "") + "\"");
                writer.WriteLine(string.Join(strSeperator, fieldValues));
            }

            writer.Close();
        }
    }

    /// <summary>
    /// Refuses only when the file exists, append is false and overrideProtection is true; every
    /// other combination, including a missing file, allows the write.
    /// </summary>
    private static bool writeAllowed(string strFilePath, bool append, bool overrideProtection)
    {
        if (File.Exists(strFilePath) && !append && overrideProtection)
            return false;
        return true;
    }
}
