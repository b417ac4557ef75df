/*
 * Maps a file's timestamp and GUID to a relative path of year, two-digit month and two-digit day
 * folders, ending in the GUID plus .pdf.
 */
using System;
using System.IO;

namespace lanneno.Data.Services.VirtualFile
{
    public class VirtualFileNamingService
    {
        public string GetRelativeFilePath(DateTime timeStamp, Guid fileGuid)
        {
            var year = timeStamp.ToString("yyyy");
            var month = timeStamp.ToString("MM");
            var day = timeStamp.ToString("dd");

            var fileName = $"{fileGuid}.pdf";

            return Path.Combine(year, month, day, fileName);
        }
    }
}
