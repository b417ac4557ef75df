using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Lanneno.Common.Standard.Helpers
{
    // Lanneno.Common.Standard was never shipped; only the members the callers use.
    public static class AssemblyHelper
    {
        public static Assembly GetEntryOrExecutingAssembly()
        {
            return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
        }

        /// <summary>
        /// The GuidAttribute of the entry (or executing) assembly, or null when it has none.
        /// </summary>
        public static string GetAppGuidOfEntryOrExecutingAssembly()
        {
            return GetEntryOrExecutingAssembly().GetCustomAttribute<GuidAttribute>()?.Value;
        }

        public static string GetManifestModuleNameWithoutExtension()
        {
            return Path.GetFileNameWithoutExtension(GetEntryOrExecutingAssembly().ManifestModule.Name);
        }

        /// <summary>
        /// The main assembly and every assembly it references, directly or further down, whose name
        /// matches the pattern ('*' any text, '?' one character, letter case ignored). The main
        /// assembly is always included; references that cannot be loaded are skipped.
        /// </summary>
        public static IEnumerable<Assembly> GetAllAssemblies(Assembly mainAssembly, string namePattern)
        {
            var regex = new Regex("^" + Regex.Escape(namePattern).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
            var found = new Dictionary<string, Assembly> { { mainAssembly.FullName, mainAssembly } };
            var pending = new Queue<Assembly>(found.Values);

            while (pending.Count > 0)
            {
                foreach (var reference in pending.Dequeue().GetReferencedAssemblies())
                {
                    if (found.ContainsKey(reference.FullName) || !regex.IsMatch(reference.Name))
                    {
                        continue;
                    }

                    try
                    {
                        var assembly = Assembly.Load(reference);
                        found[reference.FullName] = assembly;
                        pending.Enqueue(assembly);
                    }
                    catch (IOException)
                    {
                    }
                }
            }

            return found.Values.ToList();
        }
    }
}
