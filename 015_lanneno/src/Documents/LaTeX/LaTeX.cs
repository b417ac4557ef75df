/*
 * Runs an external pdflatex executable on a TeX file. PdfLaTeXArguments holds the executable path,
 * extra arguments and file name, checks that both files exist and can choose a free copy name.
 * LaTeX refuses to start when that check fails. Otherwise it launches the process in the file's
 * folder, waits for it to exit and logs the elapsed time.
 */
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.IO;

namespace lanneno.Documents.LaTeX
{
    public class LaTeX
    {
        /// <summary>
        /// The field is public and also exposed through Arguments, and the one-argument constructor
        /// replaces the default instance with the caller's object.
        /// </summary>
        public PdfLaTeXArguments _arguments;
        readonly ILogger _logger;

        public PdfLaTeXArguments Arguments => _arguments;


        /// <summary>
        /// The list is cleared at the start of every RenderDocument, so it holds only messages from
        /// the latest call.
        /// </summary>
        public List<string> _errorList;

        public List<string> ErrorList => _errorList;

        /// <summary>
        /// True only while both the executable and the TeX file exist on disk, and the check is
        /// made again on every read.
        /// </summary>
        public bool IsInitialized => Arguments.Check;

        public void RenderDocument()
        {
            _logger.LogInformation("Rendering document '{filename}'...", Arguments.FileName);
            System.Diagnostics.Stopwatch _Sw = new System.Diagnostics.Stopwatch();

            _Sw.Start();
            this.ErrorList.Clear();

            Arguments.GetFullCommand();

            // On a failed check the message is recorded and no process starts, and the completion
            // log line is skipped.
            if (!this.IsInitialized)
            {
                ErrorList.Add("XPDFArguments werden nicht korrekt übergegeben!");
                return;
            }

            // sArgs is only written to the debug log, because the process receives Path, Arguments
            // and FileName separately below.
            string sArgs = Arguments.GetFullCommand();
           
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.UseShellExecute = false;
            var fileInfo = new FileInfo(Arguments.FileName);
            string WorkingDirectory = fileInfo.DirectoryName;
            proc.StartInfo.WorkingDirectory = WorkingDirectory;


            proc.StartInfo.RedirectStandardOutput = false;


            _logger.LogDebug("Commandline: {commandLine}", sArgs);

            proc.StartInfo.FileName = Arguments.Path;
            // The file name is quoted so that a path containing spaces stays one argument, e.g.
            // Arguments -quiet and file C:\docs\a b.tex give -quiet "C:\docs\a b.tex".
            proc.StartInfo.Arguments = Arguments.Arguments + " \"" + Arguments.FileName + "\"";
            proc.Start();
            proc.WaitForExit();

            _Sw.Stop();

            _logger.LogInformation("Rendering completed in {elapsedMilliseconds}ms", _Sw.ElapsedMilliseconds);
        }

        public LaTeX()
        {
            _arguments = new PdfLaTeXArguments();
            _errorList = new List<string>();
            _logger = ServiceFactory.LoggerFactory.CreateLogger<LaTeX>();
        }

        /// <summary>
        /// Chaining to this() creates the logger and the error list first, and then the default
        /// arguments object is replaced by args.
        /// </summary>
        public LaTeX(PdfLaTeXArguments args) : this()
        {
            _arguments = args;
        }
    }

    public class PdfLaTeXArguments
    {
        private string _Path;
        private string _Arguments;
        private string _FileName;

        /// <summary>
        /// Erstellt das aktuelle Kommando anhand der Parameter
        /// </summary>
        /// <returns>Kommando</returns>
        public string GetFullCommand()
        {
            if (Check)
            {
                // Parts are joined with single spaces and no quoting, so pdflatex.exe, -quiet and
                // a.tex give pdflatex.exe -quiet a.tex.
                return (Path + @" " + Arguments + @" " + FileName);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="PdfLaTeXArguments"/>.
        /// </summary>
        public PdfLaTeXArguments() { }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="PdfLaTeXArguments"/>.
        /// </summary>
        /// <param name="path">Pfad der pdflatex.exe</param>
        public PdfLaTeXArguments(string path) : this()
        {
            Path = path;
        }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="PdfLaTeXArguments"/>.
        /// </summary>
        /// <param name="path">Pfad der pdflatex.exe</param>
        /// <param name="fileName">Pfad des TeX Dokuments</param>
        public PdfLaTeXArguments(string path, string fileName) : this(path)
        {
            FileName = fileName;
        }

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="PdfLaTeXArguments"/>.
        /// </summary>
        /// <param name="path">Pfad der pdflatex.exe</param>
        /// <param name="fileName">Pfad des TeX Dokuments</param>
        /// <param name="args">Argumente</param>
        public PdfLaTeXArguments(string path, string fileName, string args) : this(path, fileName)
        {
            Arguments = args;
        }

        /// <summary>
        /// Pfad der pdflatex.exe
        /// </summary>
        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        /// <summary>
        /// Argumente
        /// </summary>
        public string Arguments
        {
            get { return _Arguments; }
            set { _Arguments = value; }
        }

        /// <summary>
        /// Name der Datei
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// Prüft ob die Datei bzw. die hinterlegte Datei existiert
        /// </summary>
        /// <returns>Existiert</returns>
        public bool CheckPath
        {
            get
            {
                // File.Exists returns false instead of throwing for null or empty paths, so Check
                // can be read before the values are set.
                return System.IO.File.Exists(Path);
            }
        }


        /// <summary>
        /// Prüft ob die Datei bzw. die hinterlegte Datei existiert
        /// </summary>
        /// <returns>Existiert</returns>
        public bool CheckFileNameExists
        {
            get
            {
                return System.IO.File.Exists(FileName);
            }
        }


        /// <summary>
        /// Prüft ob die Werte korrekt sind
        /// </summary>
        public bool Check
        {
            get
            {
                return CheckPath && CheckFileNameExists;
            }
        }

        /// <summary>
        /// Prüft ob die Datei in einem Anderen Porgramm geöffnet ist
        /// </summary>
        public bool IsFileNameInUse
        {
            get
            {
                bool blnReturn = false;
                try
                {
                    // The file is opened exclusively for read and write and is created if missing.
                    // A file created only by this probe is deleted again. Any exception, such as a
                    // sharing violation, counts as in use.
                    bool blnExisted = System.IO.File.Exists(FileName);
                    System.IO.File.Open(FileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None).Close();
                    if (!blnExisted) System.IO.File.Delete(FileName);
                }
                catch
                {
                    blnReturn = true;
                }


                return blnReturn;
            }
        }

        /// <summary>
        /// Ermittelt einen alternativen Dateinamen
        /// </summary>
        public string GetAlternativeFileName()
        {
            System.IO.FileInfo s = new System.IO.FileInfo(FileName);
            var path = s.Directory;

            // When the target folder does not exist, the name is combined with the system temp
            // folder and s is rebuilt, so later name parts come from the new location.
            if (!path.Exists)
            {
                path = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath());
                FileName = System.IO.Path.Combine(path.FullName, FileName);
                s = new  System.IO.FileInfo(FileName);
            }

            if (!CheckFileNameExists)
            {
                return FileName;
            }

            if (IsFileNameInUse)
            {
                return FileName;
            }

            // The base name is the file name without its extension, e.g. report taken from
            // report.tex.
            string alternativeFileNameBasic = s.Name.Substring(0, s.Name.Length - s.Extension.Length);
            string alternativeFileName = alternativeFileNameBasic ;
            // Candidates report_copy[1].tex through report_copy[9999].tex are tried in that
            // folder, and each try overwrites FileName, so the first free name is both stored and
            // returned.
            for (int i = 1; i < 10000; i++)
            {
                alternativeFileName = string.Format("{0}_copy[{1}]{2}", alternativeFileNameBasic, i, s.Extension);
                FileName = System.IO.Path.Combine(path.FullName, alternativeFileName);
                if (!CheckFileNameExists)
                {
                    return FileName;
                }
            }
            // When all 9999 candidates exist, the result is an empty string and FileName keeps the
            // last candidate tried.
            return "";
        }
    }
}
