/*
 * Reduces a sequence of paths to bare file names and skips null, empty or whitespace entries, so
 * the output can be shorter than the input.
 */
using System.Collections.Generic;
using System.IO;

namespace lanneno.Helpers
{
    public static class FileHelper
    {
        public static IEnumerable<string> ExtractFileNames(IEnumerable<string> filepaths)
        {
            var result = new List<string>();

            foreach (var path in filepaths)
            {
                if (string.IsNullOrWhiteSpace(path)) continue;

                result.Add(Path.GetFileName(path));
            }

            return result;
        }
    }
}
