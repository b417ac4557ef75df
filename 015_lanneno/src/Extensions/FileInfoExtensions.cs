/*
 * Builds storage-ready file names. GetCorrectedFileName slugifies the base name with German umlaut
 * and symbol replacements, cuts it to the configured MaxDocFileNameLength and reattaches the
 * original extension, reporting a cut through the out warning instead of throwing. CorrectFileName
 * applies this to a FileInfo's name, and AddTimestamp appends the current time to the base name.
 */
using System;
using System.IO;
using lanneno.ErrorHandling.Warning;
using Slugify;

namespace lanneno.Extensions
{
    public static class FileInfoExtensions
    {
        public static string AddTimestamp(this FileInfo fileInfo)
        {
            // The time follows the base name with no separator, e.g. report.pdf at 14:05:09 gives
            // report14-05-09.pdf; the result is a string, not a FileInfo.
            return fileInfo.GetFileNameWithoutExtension() + DateTime.Now.ToString("HH-mm-ss") + fileInfo.Extension;
        }
        
        public static FileInfo CorrectFileName(this FileInfo fileInfo, out Exception ex)
        {
            // Only the name is passed on, so the new FileInfo resolves against the current
            // directory, not the original folder.
            return new FileInfo(GetCorrectedFileName(fileInfo.Name, out ex));
        }

        public static string GetCorrectedFileName(string fileName, out Exception ex)
        {
            ObjectExtensions.Check4ArgumentNull(fileName, "fileName");

            ex = null;
            // The extension is taken before slugging and appended unchanged, so it is never
            // slugified and does not count toward the length limit.
            string ext = Path.GetExtension(fileName);

            var config = new SlugHelperConfiguration
            {
                ForceLowerCase = false
            };
            config.StringReplacements.Add("Ä", "Ae");
            config.StringReplacements.Add("ä", "ae");
            config.StringReplacements.Add("Ö", "Oe");
            config.StringReplacements.Add("ö", "oe");
            config.StringReplacements.Add("Ü", "Ue");
            config.StringReplacements.Add("ü", "ue");
            config.StringReplacements.Add("@", "(at)");
            config.StringReplacements.Add("&", "(und)");
            var helper = new SlugHelper(config);
            // ForceLowerCase is false, so casing is kept; the replacements apply before slugging,
            // e.g. Ä becomes Ae.
            string fileNameCorrected = helper.GenerateSlug(Path.GetFileNameWithoutExtension(fileName));


            // datei ist zu lang, muss gekürzt werden
            int maxLengthFileName = Konfiguration.KonfigurationService.Instance.GetValue<int>(
                                        "MaxDocFileNameLength");
            if (fileNameCorrected.Length > maxLengthFileName)
            {
                // Cutting happens after slugging, so the limit applies to the slugified base name.
                fileNameCorrected = fileNameCorrected.Substring(0, maxLengthFileName);
                ex = new FileNameTooLongWarningException(String.Format(
                                "Der Dateiname ist zu lang und wurde auf {0} Zeichen gekürzt.", maxLengthFileName));
            }
            return fileNameCorrected + ext;
        }
        
        public static string GetFileNameWithoutExtension(this FileInfo fileInfo)
        {
            return Path.GetFileNameWithoutExtension(fileInfo.Name);
        }
    }
}
