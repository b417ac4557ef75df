/*
 * Lists, deletes, saves and downloads documents attached to a record identified by a
 * DokumentenZuordnung and an ID, mostly through the ServicesClient web service with
 * JSON-serialized arguments. A download takes its bytes from one of three sources: the contact API
 * for Kontakt documents, the virtual file store when VirtualFileID is set, or a path and file-name
 * download otherwise. The bytes are then written below the target folder. Missing data, target
 * paths outside that folder and IO errors end up in the result's Exception instead of being
 * thrown.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Services.Kontakte;
using lanneno.Data.VirtualFile;
using lanneno.DokumentenZuordnung;
using lanneno.Extensions;
using lanneno.Files;
using Mapster;
using MapsterMapper;
using Verwaltung.Helper;

namespace Verwaltung.Clients.Dokumente
{
    /// <summary>
    /// Client zur Kommunikation mit dem Dokumenten-API und dem Kontakt-API.
    /// </summary>
    public class DokumenteClient
    {
        /// <summary>
        /// Used only by SaveDokumente to turn transfer infos into DokumentView objects.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly DokumentHelper _fileHelper;

        /// <summary>
        /// Erstellt eine neue Instanz des <see cref="DokumenteClient"/>
        /// </summary>
        public DokumenteClient(IMapper mapper)
        {
            // A null mapper is rejected here, so SaveDokumente can rely on it later.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _fileHelper = new DokumentHelper();
        }

        /// <summary>
        /// Gibt die Dokumente für die angegebene Zuordnung und ID zurück.
        /// </summary>
        public List<DokumentView> Get(DokumentenZuordnung zuordnung, long id)
        {
            zuordnung.Check4ArgumentNull(nameof(zuordnung));
            id.Check4ArgumentNull(nameof(id));

            var dokumente = ServicesClient.WebService.GetDokumente(zuordnung.SerializeToJson(), id);
            return dokumente.DeserializeToObject<List<DokumentView>>();
        }

        /// <summary>
        /// Löscht das angegebene Dokument.
        /// </summary>
        public void Delete(DokumentenZuordnung zuordnung, DokumentView dokument)
        {
            zuordnung.Check4ArgumentNull(nameof(zuordnung));
            dokument.Check4ArgumentNull(nameof(dokument));

            ServicesClient.WebService.DeleteDokument(zuordnung.SerializeToJson(), dokument.SerializeToJson());
        }

        /// <summary>
        /// Speichert die angegebenen Dokumente.
        /// </summary>
        public void SaveDokumente(DokumentenZuordnung dokumentenZuordnung, IEnumerable<FileTransferInfo> dokumente, long refID)
        {
            dokumentenZuordnung.Check4ArgumentNull(nameof(DokumentenZuordnung));
            dokumente.Check4ArgumentNull(nameof(dokumente));
            refID.Check4ArgumentNull(nameof(refID));

            // Each FileTransferInfo becomes one DokumentView, and the loop then points every one
            // of them at the same refID record.
            var mapped = _mapper.Map<List<DokumentView>>(dokumente);

            foreach (var item in mapped)
            {
                item.PrimaryKeyID = refID;
            }

            ServicesClient.WebService.SaveDokumente(dokumentenZuordnung.SerializeToJson(), mapped.SerializeToJson());
        }

        /// <summary>
        /// The arguments are checked in this non-async wrapper, so a missing argument throws at the
        /// call itself instead of being stored in the returned task.
        /// </summary>
        public Task<DokumentResultView> DownloadDokument(DokumentenZuordnung zuordnung, DokumentView dokument, string saveToPath)
        {
            zuordnung.Check4ArgumentNull(nameof(zuordnung));
            dokument.Check4ArgumentNull(nameof(dokument));
            saveToPath.Check4ArgumentNull(nameof(saveToPath));

            return DownloadDokumentIntern(zuordnung, dokument, saveToPath);
        }

        private async Task<DokumentResultView> DownloadDokumentIntern(DokumentenZuordnung zuordnung, DokumentView dokument, string saveToPath)
        {
            var result = new DokumentResultView();
            byte[]? datei;
            string? dateiname;
            // The Kontakt check comes first, so for contact documents PrimaryKeyID serves as the
            // contact ID and any VirtualFileID is ignored.
            if (zuordnung == DokumentenZuordnung.Kontakt)
            {
                var res = await DownloadKontaktDokument(dokument.PrimaryKeyID);
                datei = res.Datei;
                dateiname = res.Dateiname;
            }
            else if (dokument.VirtualFileID.HasValue)
            {
                // The virtual file result carries both bytes and name, so the saved name comes
                // from the store rather than from dokument.Dateiname.
                var fileResult = JsonConverter.DeserializeToObject<VirtualFileResult>(ServicesClient.WebService.GetVirtualFile(dokument.VirtualFileID.Value));
                datei = fileResult.FileBytes;
                dateiname = fileResult.FileName;
            }
            else
            {
                // Fallback: the bytes are fetched by the stored folder path and file name.
                datei = ServicesClient.WebService.DownloadFile(dokument.Pfad, dokument.Dateiname);
                dateiname = dokument.Dateiname;
            }

            // A blank name or null bytes yields the generic download error, with Dateiname and
            // Pfad left unset.
            if (string.IsNullOrWhiteSpace(dateiname) || datei == null)
            {
                result.Exception = new Exception(ErrorMessages.FileDownloadErrorMessage);
                return result;
            }

            result.Dateiname = dateiname;

            try
            {
                // Path.Combine returns dateiname alone when it is rooted, and ".." parts can leave
                // the folder. For example, "C:\out" with "..\x.txt" resolves to "C:\x.txt", which
                // LiegtInOrdner rejects.
                var zielPfad = Path.Combine(saveToPath, dateiname);
                if (!LiegtInOrdner(saveToPath, zielPfad))
                {
                    result.Exception = new Exception(ErrorMessages.FileDownloadErrorMessage);
                    return result;
                }

                var ms = new MemoryStream(datei);
                var fs = new FileStream(zielPfad, FileMode.Create);
                Exception? exception = null;

                // The helper gets both streams and reports its own failure through the ref
                // exception, which is copied into the result next to the returned path.
                result.Pfad = _fileHelper.WriteFileAndGetFullPath(ms, fs, dateiname, saveToPath, ref exception);
                result.Exception = exception;
            }
            catch (IOException e)
            {
                // Only IOException is caught here, for example when the FileStream cannot be
                // created; other exceptions such as UnauthorizedAccessException fault the returned
                // task.
                result.Exception = e;
            }

            return result;
        }

        private static bool LiegtInOrdner(string ordner, string pfad)
        {
            // An empty folder is treated as the current directory, because Path.GetFullPath throws
            // on an empty string.
            var basis = Path.GetFullPath(ordner.Length == 0 ? "." : ordner);
            // The trailing separator stops "C:\out" from matching a sibling like
            // "C:\outside\a.txt"; the prefix test then ignores case.
            if (!basis.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                basis += Path.DirectorySeparatorChar;
            }

            return Path.GetFullPath(pfad).StartsWith(basis, StringComparison.OrdinalIgnoreCase);
        }

        private async Task<DokumentResultView> DownloadKontaktDokument(long kontaktId)
        {
            // A new KontaktApiService is built for each download, with the shared client factory
            // and the current user's ID.
            var kontaktService = new KontaktApiService(lanneno.HelperClass.ClientFactory, ServicesClient.GetIDUser());
            return await kontaktService.DownloadKontaktDokument(kontaktId);
        }
    }
}
