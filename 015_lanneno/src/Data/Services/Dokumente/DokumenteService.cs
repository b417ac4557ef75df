/*
 * Routes document operations to one of four repositories, chosen by the DokumentenZuordnung value.
 * Get and Delete pick a repository once per call. Save maps each DokumentView into the entity type
 * of the target repository and inserts it. Delete also removes the linked virtual file when the
 * view references one.
 */
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.LadeAS;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Repositories.User;
using lanneno.Data.Repositories.VirtualFile;
using lanneno.DokumentenZuordnung;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.User;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Dokumente
{
    public class DokumenteService
    {
        private readonly LadeASDocsRepository ladeASDocsRepository;
        private readonly KontaktDocsRepository kontaktDocsRepository;
        private readonly SonderkonditionKundeAnhangRepository sonderkonditionKundeAnhangRepository;
        private readonly VirtualFileRepository virtualFileRepository;
        private readonly UserProviderService userProviderService;
        private readonly UserKontaktDocsRepository userKontaktDocsRepository;

        public DokumenteService(LadeASDocsRepository ladeASDocsRepository, KontaktDocsRepository kontaktDocsRepository, SonderkonditionKundeAnhangRepository sonderkonditionKundeAnhangRepository, VirtualFileRepository virtualFileRepository, UserProviderService userProviderService, UserKontaktDocsRepository userKontaktDocsRepository)
        {
            this.ladeASDocsRepository = ladeASDocsRepository ?? throw new ArgumentNullException(nameof(ladeASDocsRepository));
            this.kontaktDocsRepository = kontaktDocsRepository ?? throw new ArgumentNullException(nameof(kontaktDocsRepository));
            this.sonderkonditionKundeAnhangRepository = sonderkonditionKundeAnhangRepository ?? throw new ArgumentNullException(nameof(sonderkonditionKundeAnhangRepository));
            this.virtualFileRepository = virtualFileRepository ?? throw new ArgumentNullException(nameof(virtualFileRepository));
            this.userProviderService = userProviderService ?? throw new ArgumentNullException(nameof(userProviderService));
            this.userKontaktDocsRepository = userKontaktDocsRepository ?? throw new ArgumentNullException(nameof(userKontaktDocsRepository));
        }


        /// <summary>
        /// Returns whatever list the chosen repository yields for the id; an enum value with no
        /// case throws UnhandledEnumValueException.
        /// </summary>
        public List<DokumentView> Get(DokumentenZuordnung.DokumentenZuordnung zuordnung, long id)
        {
            zuordnung.Check4ArgumentNull(nameof(zuordnung));
            id.Check4ArgumentNull(nameof(id));

            List<DokumentView> dokumente;

            switch (zuordnung) {
                case DokumentenZuordnung.DokumentenZuordnung.Kontakt: 
                    dokumente = kontaktDocsRepository.Get(id);
                    break;
                case DokumentenZuordnung.DokumentenZuordnung.LadeProdukt:
                    dokumente = ladeASDocsRepository.Get(id);
                    break;
                case DokumentenZuordnung.DokumentenZuordnung.SonderkonditionKunde:
                    dokumente = sonderkonditionKundeAnhangRepository.Get(id);
                    break;
                case DokumentenZuordnung.DokumentenZuordnung.UserKontakt:
                    dokumente = userKontaktDocsRepository.Get(id);
                    break;
                default: 
                    throw new UnhandledEnumValueException(zuordnung);
            }

            return dokumente;
        }

        /// <summary>
        /// The repository row is deleted first, then the virtual file. These are separate calls, so
        /// a failure in the second leaves the first already done.
        /// </summary>
        public void Delete(DokumentenZuordnung.DokumentenZuordnung zuordnung, DokumentView dokument)
        {
            zuordnung.Check4ArgumentNull(nameof(zuordnung));
            dokument.Check4ArgumentNull(nameof(dokument));

            switch (zuordnung) {
                case DokumentenZuordnung.DokumentenZuordnung.Kontakt:
                   // Each repository's Delete receives dokument.PrimaryKeyID.
                   kontaktDocsRepository.Delete(dokument.PrimaryKeyID);
                    break;
                case DokumentenZuordnung.DokumentenZuordnung.LadeProdukt:
                    ladeASDocsRepository.Delete(dokument.PrimaryKeyID);
                    break;
                case DokumentenZuordnung.DokumentenZuordnung.SonderkonditionKunde:
                    sonderkonditionKundeAnhangRepository.Delete(dokument.PrimaryKeyID);
                    break;
                case DokumentenZuordnung.DokumentenZuordnung.UserKontakt:
                    userKontaktDocsRepository.Delete(dokument.PrimaryKeyID);
                    break;
                default:
                    throw new UnhandledEnumValueException(zuordnung);
            }

            // Documents without a VirtualFileID have no file entry and skip this step. Otherwise
            // the file entity is loaded by id and that loaded entity is passed to Delete.
            if(dokument.VirtualFileID != null) {
                var virtualFile = virtualFileRepository.Get(dokument.VirtualFileID.Value);
                virtualFileRepository.Delete(virtualFile);
            }
        }
        /// <summary>
        /// Each document is inserted with its own repository call. An exception partway through
        /// leaves the earlier inserts in place.
        /// </summary>
        public void Save(DokumentenZuordnung.DokumentenZuordnung zuordnung, IEnumerable<DokumentView> dokumente)
        {
            zuordnung.Check4ArgumentNull(nameof(zuordnung));
            dokumente.Check4ArgumentNull(nameof(dokumente));

            // The switch sits inside the loop, so an empty collection returns without inserting
            // anything and without ever checking the enum value.
            foreach(var dokument in dokumente) {
                switch (zuordnung) {
                    case DokumentenZuordnung.DokumentenZuordnung.Kontakt:
                        kontaktDocsRepository.Insert(CreateLannenoDokumentKontakt(dokument));
                        break;
                    case DokumentenZuordnung.DokumentenZuordnung.LadeProdukt:
                        ladeASDocsRepository.Insert(CreateLannenoDokumentLadeAS(dokument));
                        break;
                    case DokumentenZuordnung.DokumentenZuordnung.SonderkonditionKunde:
                        sonderkonditionKundeAnhangRepository.Insert(CreateLannenoDokumentSonderkonditionKunde(dokument));
                        break;
                    case DokumentenZuordnung.DokumentenZuordnung.UserKontakt:
                        userKontaktDocsRepository.Insert(CreateLannenoUserKontaktDock(dokument));
                        break;
                    default:
                        throw new UnhandledEnumValueException(zuordnung);
                }
            }
        }

        /// <summary>
        /// In all four Create methods PrimaryKeyID is written into the owning record's id field,
        /// here KontaktID, and Datum is set to the local time of the call.
        /// </summary>
        private KontaktDoc CreateLannenoDokumentKontakt(DokumentView dokument)
        {
            return new KontaktDoc
            {
                Dateiname = dokument.Dateiname,
                KontaktID = dokument.PrimaryKeyID,
                VirtualFileID = dokument.VirtualFileID,
                Datum = DateTime.Now,
                Pfad = dokument.Pfad,
                DateiTyp = dokument.DateiTyp
            };
        }
        private LadeASDoc CreateLannenoDokumentLadeAS(DokumentView dokument)
        {
            return new LadeASDoc
            {
                Dateiname = dokument.Dateiname,
                LadeProduktID = dokument.PrimaryKeyID,
                VirtualFileID = dokument.VirtualFileID,
                Datum = DateTime.Now,
                Pfad = dokument.Pfad,
                DateiTyp = dokument.DateiTyp
            };
        }
        /// <summary>
        /// Unlike the other mappings, this one sets no DateiTyp and records the current user as
        /// uploader.
        /// </summary>
        private SonderkonditionKundeAnhang CreateLannenoDokumentSonderkonditionKunde(DokumentView dokument)
        {
            return new SonderkonditionKundeAnhang
            {
                Dateiname = dokument.Dateiname,
                SonderkonditionKundeID = dokument.PrimaryKeyID.ToInt(),
                VirtualFileID = dokument.VirtualFileID,
                UploadZeitpunkt = DateTime.Now,
                UploadUserID = userProviderService.GetUserId(),
                Pfad = dokument.Pfad,
            };
        }
        /// <summary>
        /// Builds the same fields as the Kontakt mapping but for the user-contact document entity.
        /// </summary>
        private UserKontaktDoc CreateLannenoUserKontaktDock(DokumentView dokument)
        {
            return new UserKontaktDoc
            {
                Dateiname = dokument.Dateiname,
                KontaktID = dokument.PrimaryKeyID,
                VirtualFileID = dokument.VirtualFileID,
                Datum = DateTime.Now,
                Pfad = dokument.Pfad,
                DateiTyp = dokument.DateiTyp
            };
        }
    }
}
