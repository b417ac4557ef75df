/*
 * Manages a firm's contract documents, each pointing to a file held by the virtual file service.
 * Templates are read from disk, pushed as virtual files and attached to the firm's single document
 * of the matching type. Envelopes bundle a document's file, fields and AS assignments for editing.
 * They are saved back with the document row and its assignments in one transaction. Count queries
 * answer whether documents exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Transactions;
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.Data.Repositories.VertragsDokumente;
using lanneno.Data.Services.VirtualFile;
using lanneno.Data.Services.Vorlagen;
using lanneno.Data.VertragsDokumente;
using lanneno.Data.Views.VertragsDokumente;
using lanneno.Data.VirtualFile;
using lanneno.enums.VertragsDokumente;
using lanneno.Extensions;
using Microsoft.Extensions.Logging;
using VertragsDokumentTyp = lanneno.enums.VertragsDokumente.VertragsDokumentTyp;

namespace lanneno.Data.Services.VertragsDokumente
{
    public class VertragsDokumentService
    {
        private readonly VertragsDokumentAsZuordnungService _vertragsDokumentAsZuordnungService;
        private readonly IVertragsDokumentRepository _vertragsDokumentRepository;
        private readonly VirtualFileService _virtualFileService;
        private readonly VorlageService _vorlageService;
        /// <summary>
        /// Used only to log failures: a template push that yields no file ID, and an aborted save
        /// transaction.
        /// </summary>
        private readonly ILogger _logger;

        public VertragsDokumentService(IVertragsDokumentRepository vertragsDokumentRepository, VirtualFileService virtualFileService, 
            VertragsDokumentAsZuordnungService vertragsDokumentAsZuordnungService, VorlageService vorlageService, ILogger logger)
        {
            _vertragsDokumentRepository = vertragsDokumentRepository;
            _vertragsDokumentRepository.Check4ArgumentNull(nameof(vertragsDokumentRepository));
            _virtualFileService = virtualFileService;
            _virtualFileService.Check4ArgumentNull(nameof(virtualFileService));
            _vertragsDokumentAsZuordnungService = vertragsDokumentAsZuordnungService;
            _vertragsDokumentAsZuordnungService.Check4ArgumentNull(nameof(vertragsDokumentAsZuordnungService));
            _vorlageService = vorlageService;
            _vorlageService.Check4ArgumentNull(nameof(vorlageService));
            _logger = logger;
            _logger.Check4ArgumentNull(nameof(logger));
        }

        public void AddAGB(long idFirma, string vorlageBasePath)
        {
            AddVorlageAlsVertragsdokument(VertragsDokumentTyp.AGB, enumVorlage.AGBStromErdgas, idFirma, vorlageBasePath);
        }

        public void AddTarifInformationsBlatt(long idFirma, string vorlageBasePath)
        {
            AddVorlageAlsVertragsdokument(VertragsDokumentTyp.Tarifinformationsblatt, enumVorlage.TarifInformationsBlatt, idFirma, vorlageBasePath);
        }

        /// <summary>
        /// SingleOrDefault expects at most one document of this type per firm and throws on a
        /// second one. The template is read from vorlageBasePath joined with the file name the
        /// template service returns, and it is pushed before the document is changed.
        /// </summary>
        private void AddVorlageAlsVertragsdokument(VertragsDokumentTyp typ, enumVorlage vorlage, long idFirma, string vorlageBasePath)
        {
            var vertragsDokument = _vertragsDokumentRepository.Get(idFirma, typ).SingleOrDefault();
            var vorlageFileName = _vorlageService.GetVorlageFileName(vorlage);
            var fileBytes = File.ReadAllBytes(Path.Combine(vorlageBasePath, vorlageFileName));
            var virtualFilePushRequest = new VirtualFilePushRequest(vorlageFileName, fileBytes);
            var virtualFileID = _virtualFileService.Push(virtualFilePushRequest);
            // Without a file ID the error is logged and the method returns, leaving any existing
            // document unchanged and creating none.
            if (! virtualFileID.HasValue)
            {
                _logger.LogError("Neues Vertragsdokument konnte nicht erstellt werden. Vorlage: {vorlageEnum}, Vorlage.FileName: {vorlageFileName}...", vorlage.ToDescription(), vorlageFileName);
                return;
            }
            // When the firm has no document of this type yet, a new one is built; otherwise the
            // existing one keeps its ID and only gets the new file reference.
            if (vertragsDokument == null)
            {
                vertragsDokument = new VertragsDokument
                {
                    IDFirma = idFirma,
                    VertragsDokumentTypID = (int)typ
                };
            }
            vertragsDokument.VirtualFileID = virtualFileID.Value;
            _vertragsDokumentRepository.Save(vertragsDokument);
        }

        public bool ElaVorhanden(long idFirma)
        {
            // True once the firm has at least one document of type Energielieferangebot.
            return _vertragsDokumentRepository.GetCount(idFirma, VertragsDokumentTyp.Energielieferangebot) > 0;
        }

        public List<VertragsDokument> Get(long idFirma)
        {
            return _vertragsDokumentRepository.Get(idFirma);
        }

        public List<VertragsDokument> Get(long idFirma, int[] vertragsDokumentTypIDs)
        {
            // A null or empty type list is refused with InvalidOperationException before any
            // repository call.
            if (vertragsDokumentTypIDs == null || !vertragsDokumentTypIDs.Any())
            {
                throw new System.InvalidOperationException("Es muss mindestens eine VertragsDokumentTypID angeben werden!");
            }
            return _vertragsDokumentRepository.Get(idFirma, vertragsDokumentTypIDs);
        }

        public VertragsDokumentEnvelope GetEnvelope(int? vertragsDokumentID, long idFirma)
        {
            // The AS assignment list is filled even without a document ID, with every flag false
            // in that case, so a new document's editor still gets all AS IDs.
            var vertragsDokumentAsZuordnungen = _vertragsDokumentAsZuordnungService.GetASZuordnungen(idFirma, vertragsDokumentID);
            var envelope = new VertragsDokumentEnvelope
            {
                AsZuordnungen = vertragsDokumentAsZuordnungen,
                IDFirma = idFirma,
            };
            // File bytes, file name and document fields are loaded only for an existing document;
            // for a new one they keep their defaults.
            if (vertragsDokumentID.HasValue)
            {
                var vertrasDokument = _vertragsDokumentRepository.Get(vertragsDokumentID.Value);
                var virtualfileResult = _virtualFileService.Get(vertrasDokument.VirtualFileID);
                envelope.FileBytes = virtualfileResult.FileBytes;
                envelope.FileName = virtualfileResult.FileName;
                envelope.VertragsDokumentTypID = vertrasDokument.VertragsDokumentTypID;
                envelope.VertragsDokumentID = vertrasDokument.VertragsDokumentID;
                envelope.Unterschriftsdatum = vertrasDokument.Unterschriftsdatum;
            }
            return envelope;
        }

        public void SaveEnvelope(VertragsDokumentEnvelope envelope)
        {
            VertragsDokument vertragsDokument;
            VirtualFileResult vertragsdokumentFilData = null;
            // A VertragsDokumentID of 0 marks a new document; otherwise the stored document and
            // its current file are loaded for comparison.
            if (envelope.VertragsDokumentID == 0)
            {
                vertragsDokument = new VertragsDokument();
            }
            else
            {
                vertragsDokument = _vertragsDokumentRepository.Get(envelope.VertragsDokumentID);
                vertragsdokumentFilData = _virtualFileService.Get(vertragsDokument!.VirtualFileID);
            }
            // A file is pushed for every new document. For an existing one, a file is pushed only
            // when the != comparisons of bytes or file name against the stored file report a
            // difference; otherwise the document keeps its VirtualFileID.
            if (envelope.VertragsDokumentID == 0 || 
                envelope.FileBytes != vertragsdokumentFilData!.FileBytes || 
                envelope.FileName != vertragsdokumentFilData.FileName) 
            {
                var virtualFilePushRequest = new VirtualFilePushRequest(envelope.FileName, envelope.FileBytes);
                var virtualFileId = _virtualFileService.Push(virtualFilePushRequest)!;
                vertragsDokument.VirtualFileID = (int)virtualFileId;
            }
            // The remaining fields, including the ID, are copied from the envelope, so a new
            // document carries ID 0 into the save.
            vertragsDokument.IDFirma = envelope.IDFirma;
            vertragsDokument.VertragsDokumentID = envelope.VertragsDokumentID;
            vertragsDokument.VertragsDokumentTypID = envelope.VertragsDokumentTypID;
            vertragsDokument.Unterschriftsdatum = envelope.Unterschriftsdatum;
            this.SaveTransactional(vertragsDokument, envelope.AsZuordnungen);
        }

        /// <summary>
        /// Saves the document and replaces its AS assignments inside one TransactionScope; if any
        /// step throws before Complete, disposing the scope rolls both back. The assignment save
        /// uses the entity's VertragsDokumentID as it stands after the repository's Save returns.
        /// </summary>
        private void SaveTransactional(VertragsDokument vertragsDokument, List<Views.VertragsDokumente.VertragsDokumentAsZuordnung> asZuordnungen)
        {
            try
            {
                using (var transactionScope = new TransactionScope())
                {
                    _vertragsDokumentRepository.Save(vertragsDokument);
                    _vertragsDokumentAsZuordnungService.Save(asZuordnungen, vertragsDokument.VertragsDokumentID);
                    transactionScope.Complete();
                }
            }
            catch (TransactionAbortedException transactionAbortedException)
            {
                // A TransactionAbortedException is logged with its message and rethrown; other
                // exceptions pass through without being logged here.
                _logger.LogError(transactionAbortedException, "Fehler beim Speichern der Vertragsdokumentinformationen aufgetreten!\n{transactionAbortedExceptionMessage}", transactionAbortedException.Message);
                throw;
            }
        }

        public bool VertragsDokumentVorhanden(long idFirma)
        {
            // True once the firm has any contract document, counted without a type filter.
            return _vertragsDokumentRepository.GetCount(idFirma) > 0;
        }

    }
}
