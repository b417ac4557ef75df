/*
 * Registers a Mapster mapping from a fax-sending request to a fax queue request. The recipient and
 * priority are copied across, and every listed file is read from disk and turned into a base64
 * attachment. The file reading happens while the mapping runs, so a file error stops the mapping.
 */
using System.Collections.Generic;
using System.IO;
using Lanneno.Fax.Api.Model.Faxes;
using lanneno.Data.Views.Fax;
using lanneno.enums.Anschreiben;
using Mapster;
using File = Lanneno.Fax.Api.Model.Faxes.File;

namespace lanneno.Data.Mapping.Fax
{
    public class FaxVersendenRequestToFaxQueueRequestMapper : IRegister
    {
        #region IRegister Members

        /// <inheritdoc />
        public void Register(TypeAdapterConfig config)
        {
            // Empfaenger becomes the phone number, and the attachments are built by the helper
            // below, so the files are read again on each mapping.
            config.NewConfig<FaxVersendenRequest, FaxQueueRequest>().Map(dest => dest.PhoneNumber, src => src.Empfaenger)
                .Map(dest => dest.Priority, src => src.Priority).Map(dest => dest.Attachments,
                src => LoadHtmlFilesAsBase64(src.Dateinamen));
        }

        /// <summary>
        ///     Loads all files with a non-empty name from the given file names.
        /// </summary>
        /// <param name="fileNames">
        ///     The file names.
        /// </param>
        /// <returns>
        ///     A new list of <see cref="File" />.
        /// </returns>
        private List<File> LoadHtmlFilesAsBase64(string[] fileNames)
        {
            List<File> result = new List<File>();

            //LOAD ALL FILE AS 64 ENCODED
            foreach (string s in fileNames)
            {
                // Blank or whitespace-only entries are skipped, so they add no attachment.
                if (string.IsNullOrWhiteSpace(s))
                {
                    continue;
                }

                // Reads the whole file into memory, whatever its type. A missing or unreadable
                // path throws and ends the mapping.
                string base64 = System.Convert.ToBase64String(System.IO.File.ReadAllBytes(s));

                // Keeps only the file's own name, so "out/brief.html" is stored as "brief.html".
                result.Add(new File {FileName = Path.GetFileName(s), Content = base64});
            }

            return result;
        }

        #endregion
    }
}
