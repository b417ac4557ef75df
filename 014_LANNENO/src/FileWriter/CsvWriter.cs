/*
 * Exports a DataTable as delimited text to a Stream, taken from a file path, from the caller, or
 * from an interactive dialog that chooses clipboard or file. WriteToCsvFile writes the header and
 * then the rows in blocks through WriteHeader and WriteDataRows, each block going through a fresh
 * StreamWriter on the same stream, which stays open. Rows are formatted under a temporarily
 * switched current culture, and static events report start, block progress and finish to any
 * listener. Stream must be set by a constructor, FilePath or the dialog before writing.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using lanneno.Manager;

namespace lanneno.FileWriter;

public class CsvWriter
{
    /// <summary>
    /// Progress payload raised by WriteDataRows; this nested type, not the top-level one of the
    /// same name, is what WriteDataTableProgress carries.
    /// </summary>
    public class WriteDataTableProgressEventArgs : EventArgs
    {
        public int CurrentRow;
        public int TotalRows;
        /// <summary>
        /// A fraction, not a percent: 250 of 1000 rows gives 0.25; a TotalRows of 0 throws
        /// DivideByZeroException.
        /// </summary>
        public decimal CurrentPercentage => (decimal)CurrentRow / TotalRows;

        public WriteDataTableProgressEventArgs(int currentRow, int totalRows)
        {
            CurrentRow = currentRow;
            TotalRows = totalRows;
        }
    }

    private FileInfo _fileInfo;
    private int _linesPerWrite = 1000;
    private readonly bool WriteToMemory;
    public Stream Stream { get; set; }

    /// <summary>
    /// Culture used to format numbers and dates in rows; the default en-us writes 1.5 where de-de,
    /// chosen by the dialog, writes 1,5.
    /// </summary>
    public CultureInfo CultureInfo { get; set; } = new CultureInfo("en-us");

    public string Separator { get; set; } = ";";

    public Encoding TextEncoding { get; set; } = Encoding.Default;

    public bool WriteDataTableHeader { get; set; } = true;

    public int LinesPerWrite
    {
        get => _linesPerWrite;
        set
        {
            if (value > 0) _linesPerWrite = value;
        }
    }

    public bool OverrideProtection { get; set; }

    public bool Append { get; set; }

    /// <summary>
    /// Append must already hold its final value when this is assigned, because the file mode is
    /// chosen in the setter; the FileInfo constructors that take append assign it first.
    /// </summary>
    public FileInfo FilePath
    {
        get => _fileInfo;
        set
        {
            _fileInfo = value;
            // Setting the path opens the file at once; with Append set the existing content is
            // kept and new data goes at its end, otherwise the file is cut to zero length.
            Stream = new FileStream(value.FullName, Append ? FileMode.Append : FileMode.Create);
        }
    }

    /// <summary>
    /// Defaults to an empty table, so writing without assigning one produces only an empty header
    /// line.
    /// </summary>
    public DataTable DataTable { get; set; } = new DataTable();

    /// <summary>
    /// Shows a modal dialog offering clipboard, file or cancel; the chosen button sets Stream, then
    /// the table is written as UTF-8 with de-de formatting and either copied as text to the
    /// clipboard or left in the chosen file.
    /// </summary>
    public void GenerateCsvByDialog()
    {
        // Captured by the button handlers below and read after ShowDialog returns to pick the
        // clipboard or file branch.
        var _copyToMemory = false;
        var frm = new Form();
        var lbl = new Label();
        var btnMemory = new Button();
        var btnFile = new Button();
        var btnCancel = new Button();
        frm.FormBorderStyle = FormBorderStyle.FixedDialog;
        frm.CancelButton = btnCancel;
        frm.MinimizeBox = false;
        frm.MaximizeBox = false;
        frm.Text = "Daten als CSV exoportieren";
        frm.Size = new System.Drawing.Size(450, 130);
        lbl.Text = "Möchten Sie die Daten in die Zwischenablage kopieren oder als Datei speichern?";
        lbl.Size = new System.Drawing.Size(400, lbl.Height);
        lbl.Location = new System.Drawing.Point(10, 10);
        btnMemory.Width = 100;
        btnMemory.Text = "Zwischenablage";
        btnMemory.Click += (a, b) =>
        {
            _copyToMemory = true;
            Stream = new MemoryStream();
            frm.DialogResult = DialogResult.OK;
            frm.Close();
        };
        btnMemory.Location = new System.Drawing.Point(50, 40);
        btnFile.Width = 100;
        btnFile.Text = "Datei";
        btnFile.Click += (a, b) =>
        {
            _copyToMemory = false;
            var dlg = new SaveFileDialog
            {
                AddExtension = true,
                Filter = "Comma Seperated Values|*.csv",
                SupportMultiDottedExtensions = false
            };
            dlg.ShowDialog();
            // A cancelled save dialog leaves FileName empty; names shorter than five characters
            // are treated the same way, so the shortest accepted one is like a.csv.
            if (dlg.FileName.Length < 5)
            {
                frm.DialogResult = DialogResult.Cancel;
            }
            else
            {
                Stream = new FileStream(dlg.FileName, FileMode.Create);
                _fileInfo = new FileInfo(dlg.FileName);
                frm.DialogResult = DialogResult.OK;
            }

            frm.Close();
        };
        btnFile.Location = new System.Drawing.Point(160, 40);
        btnCancel.Width = 100;
        btnCancel.Text = "Abbruch";
        btnCancel.Click += (a, b) =>
        {
            frm.DialogResult = DialogResult.Cancel;
            frm.Close();
        };
        btnCancel.Location = new System.Drawing.Point(270, 40);
        frm.Controls.Add(lbl);
        frm.Controls.Add(btnMemory);
        frm.Controls.Add(btnFile);
        frm.Controls.Add(btnCancel);
        frm.ShowDialog();
        // The Abbruch button and Escape, through CancelButton, both end here as Cancel, so nothing
        // is written.
        if (frm.DialogResult != DialogResult.Cancel)
        {
            TextEncoding = Encoding.UTF8;
            CultureInfo = new CultureInfo("de-de");
            // The clipboard copy is tab-separated; the file branch keeps whatever Separator held.
            if (_copyToMemory) Separator = "\t";
            WriteToCsvFile();
            var sReader = new StreamReader(Stream);
            // Writing left the position at the end, so it is rewound before reading everything
            // back; closing the reader also closes Stream, so this object needs a new stream to
            // write again.
            Stream.Position = 0;
            if (_copyToMemory)
            {
                Clipboard.SetText(sReader.ReadToEnd());
                MessageBoxLanneno.ShowExclamationMessage("Daten wurden in die Zwischenablage kopiert...");
                sReader.Close();
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage("Daten wurden in Datei " + FilePath + " gespeichert...");
                sReader.Close();
            }
        }
    }

    /// <summary>
    /// Static, so each listener sees the writes of every CsvWriter; sender is always null.
    /// </summary>
    public static event EventHandler<EventArgs> StartWritingDataTable;
    public static event EventHandler<EventArgs> FinishedWritingDataTable;
    public static event EventHandler<WriteDataTableProgressEventArgs> WriteDataTableProgress;

    private static void OnWriteDataTableProgress(int curRow, int totolRows)
    {
        if (WriteDataTableProgress != null)
            WriteDataTableProgress(null, new WriteDataTableProgressEventArgs(curRow, totolRows));
    }

    private static void OnFinishedWritingDataTable()
    {
        if (FinishedWritingDataTable != null)
            FinishedWritingDataTable(null, new EventArgs());
    }

    private static void OnStartWritingDataTable()
    {
        if (StartWritingDataTable != null)
            StartWritingDataTable(null, new EventArgs());
    }

    #region public Functions

    public CsvWriter()
    {
    }

    public CsvWriter(Stream stream)
    {
        Stream = stream;
    }

    public CsvWriter(Stream stream, string seperator)
    {
        Stream = stream;
        Separator = seperator;
    }

    public CsvWriter(Stream stream, string seperator, bool append)
    {
        Stream = stream;
        Separator = seperator;
        Append = append;
    }

    public CsvWriter(Stream stream, string seperator, bool append, bool overrideProtection)
    {
        Stream = stream;
        Separator = seperator;
        Append = append;
        OverrideProtection = overrideProtection;
    }

    public CsvWriter(Stream stream, string seperator, bool append, Encoding textEncoding)
    {
        Stream = stream;
        Separator = seperator;
        Append = append;
        TextEncoding = textEncoding;
    }

    public CsvWriter(Stream stream, string seperator, bool append, Encoding textEncoding, bool overrideProtection)
    {
        Stream = stream;
        Separator = seperator;
        Append = append;
        TextEncoding = textEncoding;
        OverrideProtection = overrideProtection;
    }

    public CsvWriter(FileInfo file)
    {
        FilePath = file;
    }

    public CsvWriter(FileInfo file, string seperator)
    {
        FilePath = file;
        Separator = seperator;
    }

    public CsvWriter(FileInfo file, string seperator, bool append)
    {
        Append = append;
        FilePath = file;
        Separator = seperator;
    }

    public CsvWriter(FileInfo file, string seperator, bool append, bool overrideProtection)
    {
        Append = append;
        FilePath = file;
        Separator = seperator;
        OverrideProtection = overrideProtection;
    }

    public CsvWriter(FileInfo file, string seperator, bool append, Encoding textEncoding)
    {
        Append = append;
        FilePath = file;
        Separator = seperator;
        TextEncoding = textEncoding;
    }

    public CsvWriter(FileInfo file, string seperator, bool append, Encoding textEncoding, bool overrideProtection)
    {
        Append = append;
        FilePath = file;
        Separator = seperator;
        TextEncoding = textEncoding;
        OverrideProtection = overrideProtection;
    }

    public void WriteToCsvFile(DataTable dt)
    {
        DataTable = dt;
        WriteToCsvFile();
    }

    public void WriteToCsvFile()
    {
        // Header first, then rows, both at the stream's current position.
        WriteHeader(DataTable, Stream, Append, Separator, TextEncoding);
        WriteDataRows(DataTable, Stream, Separator, TextEncoding, LinesPerWrite, CultureInfo);
    }

    public static void WriteLines(DataTable dt, Stream stream)
    {
        // Defaults here: comma separator, Encoding.Default, 1000 rows per block and en-us
        // formatting.
        WriteLines(dt, stream, true, ",", Encoding.Default, 1000);
    }

    public static void WriteLines(DataTable dt, Stream stream,
        string separator)
    {
        WriteLines(dt, stream, true, separator, Encoding.Default, 1000);
    }

    public static void WriteLines(DataTable dt, Stream stream, bool append,
        string separator)
    {
        WriteLines(dt, stream, append, separator, Encoding.Default, 1000);
    }

    public static void WriteLines(DataTable dt, Stream stream, bool append,
        string separator, Encoding textEncoding)
    {
        WriteLines(dt, stream, append, separator, textEncoding, 1000);
    }

    public static void WriteLines(DataTable dt, Stream stream, bool append, string separator,
        Encoding textEncoding, int linesPerWrite)
    {
        WriteHeader(dt, stream, append, separator, textEncoding);
        WriteDataRows(dt, stream, separator, textEncoding, linesPerWrite, new CultureInfo("en-us"));
    }

    #endregion Write public Functions

    #region private

    /// <summary>
    /// Writes the column names joined by the separator as one line, even for a table without rows.
    /// </summary>
    private static void WriteHeader(DataTable dt, Stream stream, bool append,
        string separator, Encoding encoding)
    {
        var sBuilder = new StringBuilder();
        var headerValues = dt.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
        sBuilder.AppendLine(string.Join(separator, headerValues));
        Write(sBuilder, stream, append, encoding);
    }


    private static void WriteDataRows(DataTable dt, Stream stream,
        string separator, Encoding encoding, int linesPerWrite, CultureInfo cultInfo)
    {
        var sBuilder = new StringBuilder();
        //event: tells programm user that write process is started
        OnStartWritingDataTable();
        // The current culture is swapped so that field.ToString() formats numbers and dates with
        // cultInfo, and restored after the last row.
        var oldCulture = CultureInfo.CurrentCulture;
        var oldUICulture = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentCulture = cultInfo;
        CultureInfo.CurrentUICulture = cultInfo;

        for (var i = 1; i <= dt.Rows.Count; i++)
        {
            // Boolean fields become 1 and 0; tabs become four spaces.
            var fieldValues = dt.Rows[i - 1].ItemArray.Select(field =>
                (field is bool b ? (b ? "1" : "0") : field.ToString())
                    .Replace("\t", "    ").Replace("\r\n", " "));
            sBuilder.AppendLine(string.Join(separator, fieldValues));
            // Flushes every linesPerWrite rows and once at the last row: 2500 rows at 1000 give
            // writes and progress events at rows 1000, 2000 and 2500; an empty table writes
            // nothing and raises only the start and finish events.
            if (i % linesPerWrite == 0 || i == dt.Rows.Count)
            {
                Write(sBuilder, stream, true, encoding);
                //es wurden doch einige Linien geschrieben, Fortschritt anzeigen...
                OnWriteDataTableProgress(i, dt.Rows.Count);
                sBuilder.Clear();
            }
        }

        CultureInfo.CurrentCulture = oldCulture;
        CultureInfo.CurrentUICulture = oldUICulture;
        //event: tells programm user that write process is done
        OnFinishedWritingDataTable();
    }

    private static void Write(StringBuilder sb, Stream stream, bool append,
        Encoding encoding)
    {
        // A new writer per block over the same stream; it is flushed but not disposed, since
        // disposing would close the shared stream. An encoding with a preamble such as UTF-8 emits
        // it only when the stream is at position 0, so the header gets it and later blocks do not.
        var sWriter = new StreamWriter(stream, encoding);
        sWriter.Write(sb.ToString());
        sWriter.Flush();
    }

    #endregion private
}

/// <summary>
/// Progress data shaped like the nested CsvWriter type; ProgressPercent is likewise a fraction,
/// 0.25 for 250 of 1000, and throws when TotalRows is 0.
/// </summary>
public class WriteDataTableProgressEventArgs : EventArgs
{
    public WriteDataTableProgressEventArgs(int currentRow, int totalRows)
    {
        CurrentRow = currentRow;
        TotalRows = totalRows;
    }

    public int CurrentRow { get; set; }
    public int TotalRows { get; set; }

    public decimal ProgressPercent => (decimal)CurrentRow / TotalRows;
}
