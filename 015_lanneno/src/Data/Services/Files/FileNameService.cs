/*
 * Formats a timestamp for use in file names; hh gives the 12-hour clock hour.
 */
using System;

namespace lanneno.Data.Services.Files
{
    public class FileNameService
    {
        public string GetFileNameSafeTimeStamp(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd_hhmmss");
        }
    }
}
