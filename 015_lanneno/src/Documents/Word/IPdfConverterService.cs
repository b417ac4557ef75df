/*
 * Converts a Word file at one path into a PDF at another.
 */
using Microsoft.Extensions.Logging;

namespace Documents.Word;

public interface IPdfConverterService
{
    void ConvertWordFileToPdf(string sourcePath, string targetPath);
}
