/*
 * Chooses a Word document implementation and creates it by reflection from the
 * ReportGeneratorHelpers assembly, passing the file path to its constructor. Two app settings
 * override the caller's processor choice, and only the OpenXml path needs a PDF converter and logs
 * failures before rethrowing.
 */
using lanneno;
using Microsoft.Extensions.Logging;
using System;
using System.Configuration;
using System.Reflection;

namespace Documents.Word
{
    /// <summary>
    /// Factory to create a WordDocument instance
    /// </summary>
    public static class WordDocumentFactory
    {
        /// <summary>
        /// Built in the static initializer, so ServiceFactory.LoggerFactory must be assigned before
        /// this class is first used.
        /// </summary>
        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger(typeof(WordDocumentFactory));


        /// <summary>
        /// Neue Wortschablone aus einer externen Datei laden
        /// </summary>
        /// <param name="dateiPfad"></param>
        /// <returns></returns>
        public static IWordDocument Create(string dateiPfad, WordDocumentType processor = WordDocumentType.Interop, IPdfConverterService pdfConverterService = null)
        {
            // A missing or unparseable setting keeps the caller's choice; the next check runs
            // last, so with both settings true the result is Interop.
            if (bool.TryParse(ConfigurationManager.AppSettings["global_WordUseOpenXml"], out var useOpenXml) && useOpenXml) processor = WordDocumentType.OpenXml;
            if (bool.TryParse(ConfigurationManager.AppSettings["global_WordUseLibreOfficeforPDFConvert"], out var useLibreOfficeForConvert) && useLibreOfficeForConvert) processor = WordDocumentType.Interop;
            if(processor == WordDocumentType.OpenXml)
            {
                // Checked before loading the assembly, so a missing converter fails without any
                // reflection work.
                if (pdfConverterService == null) throw new ArgumentNullException(nameof(pdfConverterService), "pdf converter service is null");
                try
                {
                    return (IWordDocument)Activator.CreateInstance(Assembly.Load("ReportGeneratorHelpers").GetType("ReportGeneratorHelpers.OpenXmlWordDocument"), new object[] { dateiPfad, pdfConverterService });
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "Fehler beim Erstellen eines Dokumentenobjektes");
                    // A bare throw keeps the original stack trace for the caller.
                    throw;
                }
            }
            else if(processor == WordDocumentType.Aspose)
            {
                return (IWordDocument)Activator.CreateInstance(Assembly.Load("ReportGeneratorHelpers").GetType("ReportGeneratorHelpers.AsposeWordDocument"), new object[] { dateiPfad });
            }
            else
            {
                return (IWordDocument)Activator.CreateInstance(Assembly.Load("ReportGeneratorHelpers").GetType("ReportGeneratorHelpers.InteropWordDocument"), new object[] { dateiPfad, false });
            }
        }
    }
}
