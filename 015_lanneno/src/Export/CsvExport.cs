/*
 * Writes a sequence of records as delimited text through CsvHelper, using the instance's separator
 * and culture. A DataTable is first turned into a list by ToDynamicList. Every byte, string,
 * memory and file export goes through PerformExport, which writes UTF-8 into a stream. The string
 * and file outputs are built from the byte array that ExportToMemory produces. WriteToExportFile
 * is separate and appends one raw line to a file.
 */
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using lanneno.Extensions;

namespace lanneno.Export;

public class CsvExport
{
	public string Separator { get; set; }

	public CultureInfo CultureInfo { get; set; }

	/// <summary>
	/// The default separator comes from the CsvExportSeparator key, and the culture is the current
	/// thread's.
	/// </summary>
	public CsvExport()
	{
		Separator = Keys.Get("CsvExportSeparator");
		CultureInfo = CultureInfo.CurrentCulture;
	}

	public CsvExport(string separator)
		: this()
	{
		Separator = separator;
	}

	public CsvExport(CultureInfo cultureInfo)
		: this()
	{
		CultureInfo = cultureInfo;
	}

	/// <summary>
	/// This constructor does not chain to the default one, so the configuration key is not read.
	/// </summary>
	public CsvExport(string separator, CultureInfo cultureInfo)
	{
		Separator = separator;
		CultureInfo = cultureInfo;
	}

	public byte[] ExportToByteArray(DataTable data)
	{
		return ExportToByteArray(data.ToDynamicList());
	}

	public byte[] ExportToByteArray(IEnumerable data)
	{
		using (MemoryStream memoryStream = ExportToMemory(data))
		{
			// ToArray still works after PerformExport's writer has closed the stream.
			return memoryStream.ToArray();
		}
	}

	public void ExportToFile(DataTable data, string filePath)
	{
		ExportToFile(data.ToDynamicList(), filePath);
	}

	public void ExportToFile(IEnumerable data, string filePath)
	{
		byte[] array = ExportToByteArray(data);
		File.WriteAllBytes(filePath, array);
	}

	public FileStream ExportToFileStream(DataTable data, string filePath)
	{
		return ExportToFileStream(data.ToDynamicList(), filePath);
	}

	public FileStream ExportToFileStream(IEnumerable data, string filePath)
	{
		FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
		PerformExport(data, fileStream);
		return fileStream;
	}

	public MemoryStream ExportToMemory(DataTable data)
	{
		return ExportToMemory(data.ToDynamicList());
	}

	public MemoryStream ExportToMemory(IEnumerable data)
	{
		MemoryStream memoryStream = new MemoryStream();
		PerformExport(data, memoryStream);
		return memoryStream;
	}

	public string ExportToString(DataTable data)
	{
		return ExportToString(data.ToDynamicList());
	}

	public string ExportToString(IEnumerable data)
	{
		byte[] bytes = ExportToByteArray(data);
		string text = Encoding.UTF8.GetString(bytes);
		// StreamWriter with Encoding.UTF8 writes a byte order mark, which decodes to U+FEFF; it is
		// removed so the string begins with the first field.
		return text.Length > 0 && text[0] == '\uFEFF' ? text.Substring(1) : text;
	}

	private void PerformExport(IEnumerable data, Stream stream)
	{
		// Disposing the writer also closes the target stream.
		using (StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8))
		{
			using (CsvWriter csvWriter = new CsvWriter(streamWriter))
			{
				csvWriter.Configuration.Delimiter = Separator;
				csvWriter.Configuration.CultureInfo = CultureInfo;
				csvWriter.WriteRecords(data);
			}
		}
	}

	public void WriteToExportFile(string dataLine, string pfad, string dateiname)
	{
		// The path and file name are joined as-is, so pfad must end with a directory separator;
		// Append creates the file if it does not exist.
		FileStream fileStream = new FileStream(pfad + dateiname, FileMode.Append);
		StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.GetEncoding(Keys.Get("CsvExportEncoding")));
		streamWriter.WriteLine(dataLine);
		streamWriter.Close();
		fileStream.Close();
	}

	public string ExportToString(DataTable data, Encoding encoding)
	{
		return ExportToString(data.ToDynamicList(), encoding);
	}

	public string ExportToString(IEnumerable data, Encoding encoding)
	{
		// The bytes are always UTF-8 with a byte order mark; the given encoding only decodes them,
		// and nothing is stripped.
		byte[] bytes = ExportToByteArray(data);
		return encoding.GetString(bytes);
	}
}
