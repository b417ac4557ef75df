/*
 * Links a company from the company API to a business partner and records a service-provider ident
 * for it. The entry method rejects private customers, then picks either the firm path or the
 * acceptance-point path. Each path finds or creates a business partner and moves or creates the
 * matching assignment. It then inserts the ident row only if neither the provider/partner pair nor
 * the provider/ident number pair already exists. All writes of one call run inside a single
 * TransactionScope, so the partner, assignment and ident rows are committed together or not at
 * all.
 */
using Lanneno.Company.Api.Model.Models;
using lanneno.Data.Entities.Dienstleister;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.Dienstleister;
using lanneno.Data.Repositories.Geschaeftspartner;
using lanneno.Data.Repositories.Geschaeftspartner.Interfaces;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using lanneno.enums;
using lanneno.Exceptions;
using lanneno.Extensions;
using ErrorOr;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace lanneno.Data.Services.Dienstleister
{
    public class DienstleisterService : IDienstleisterService
    {
        private readonly IGeschaeftspartnerRepository geschaeftspartnerRepo;
        private readonly GeschaeftspartnerZuFirmaRepository geschaeftspartnerZuFirmaRepo;
        private readonly GeschaeftspartnerZuAbnahmestelleRepository geschaeftspartnerZuAbnahmestelleRepo;
        private readonly IDienstleisterIdentRepository dienstleisterIdentRepo;
        private readonly IKundenRepository kundenRepo;
        private readonly IGeschaeftspartnerService geschaeftspartnerService;
        private readonly IGeschaeftspartnerZuFirmaService geschaeftspartnerZuFirmaService;
        private readonly IGeschaeftspartnerZuAbnahmestelleService geschaeftspartnerZuAbnahmestelleService;
        private readonly DienstleisterRepository dienstleisterRepository;
        private readonly ILogger<DienstleisterService> logger;

        public DienstleisterService(
            IGeschaeftspartnerRepository geschaeftspartnerRepository,
            GeschaeftspartnerZuFirmaRepository geschaeftspartnerZuFirmaRepository,
            GeschaeftspartnerZuAbnahmestelleRepository geschaeftspartnerZuAbnahmestelleRepository,
            IDienstleisterIdentRepository dienstleisterIdentRepository,
            IKundenRepository kundenRepository,
            IGeschaeftspartnerService geschaeftspartnerService,
            IGeschaeftspartnerZuFirmaService geschaeftspartnerZuFirmaService,
            IGeschaeftspartnerZuAbnahmestelleService geschaeftspartnerZuAbnahmestelleService,
            DienstleisterRepository dienstleisterRepository,
            ILogger<DienstleisterService> logger
            )
        {
            geschaeftspartnerRepo = geschaeftspartnerRepository ?? throw new ArgumentNullException(nameof(geschaeftspartnerRepository));
            geschaeftspartnerZuFirmaRepo = geschaeftspartnerZuFirmaRepository ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuFirmaRepository));
            geschaeftspartnerZuAbnahmestelleRepo = geschaeftspartnerZuAbnahmestelleRepository ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuAbnahmestelleRepository));
            dienstleisterIdentRepo = dienstleisterIdentRepository ?? throw new ArgumentNullException(nameof(dienstleisterIdentRepository));
            kundenRepo = kundenRepository ?? throw new ArgumentNullException(nameof(kundenRepository));
            this.geschaeftspartnerService = geschaeftspartnerService ?? throw new ArgumentNullException(nameof(geschaeftspartnerService));
            this.geschaeftspartnerZuFirmaService = geschaeftspartnerZuFirmaService ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuFirmaService));
            this.geschaeftspartnerZuAbnahmestelleService = geschaeftspartnerZuAbnahmestelleService ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuAbnahmestelleService));
            this.dienstleisterRepository = dienstleisterRepository ?? throw new ArgumentNullException(nameof(dienstleisterRepository));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// Both paths reuse the partner already tied to the firm or acceptance point only while its
        /// name still equals company.Name. Otherwise they fall back to
        /// GeschaeftspartnerErstellenOderAusvorhandenem, which looks the partner up by the
        /// company's ident number.
        /// </summary>
        public DienstleisterIdentReturnItem DienstleisterIdentAnlegen(
            Lanneno.Company.Api.Model.Models.Company company,
            long firmaID,
            long? asid,
            long editingUserID,
            MitgliedAbnahmestelleAuswahl mitgliedAbnahmestelleAuswahl,
            enumProduct enumProduct
            )
        {
            company.Check4ArgumentNull(nameof(company));
            // A zero id is treated like a missing argument and rejected before any database
            // access.
            if (firmaID == 0) { throw new ArgumentNullException(nameof(firmaID)); }
            if (editingUserID == 0) { throw new ArgumentNullException(nameof(editingUserID)); }

            // The customer type is read before the transaction starts and is reused at the end to
            // tag the returned partner.
            var kundentyp = (enumKundentyp)kundenRepo.GetIDKundenTyp(firmaID);
            var returnItem = new DienstleisterIdentReturnItem { DienstleisterIdentAngelegt = false };

            // Wenn Kunde Privatkunde ist, keinen Dienstleisterident anlegen
            if (kundentyp == enumKundentyp.Privatkunde)
            {
                // Private customers return an item with the flag false and no partner or company;
                // nothing is written.
                return returnItem;
            }
            try
            {
                //Transaktionsscope: Entweder alles klappt oder garnichts wird eingefügt
                using (var transaction = new TransactionScope())
                {
                    switch (mitgliedAbnahmestelleAuswahl)
                    {
                        case MitgliedAbnahmestelleAuswahl.Mitglied:
                            returnItem = insertDienstleisterIdent(company, GetGeschaeftspartner(company, firmaID, editingUserID));
                            break;
                        case MitgliedAbnahmestelleAuswahl.Abnahmestellen:
                            // For the Abnahmestellen choice, asid must have a value; a null asid
                            // throws at .Value inside the scope, so nothing is committed.
                            returnItem = insertDienstleisterIdent(company, GetGeschaeftspartnerAbnahmestelle(company, asid.Value, editingUserID, enumProduct));
                            break;
                        default:
                            throw new UnhandledEnumValueException(mitgliedAbnahmestelleAuswahl);
                    }
                    // Complete must run before the using block disposes the scope. Any exception
                    // thrown earlier skips it, and every repository write made in this call is
                    // rolled back.
                    transaction.Complete();
                }
                // Geschaeftspartner is null whenever insertDienstleisterIdent found an existing
                // ident. In that case the type tag is skipped and only the false flag comes back.
                // The tag is set on the in-memory object after the commit, so it is not saved by
                // this method.
                if (returnItem.Geschaeftspartner != null)
                    returnItem.Geschaeftspartner.KundenTypID = (int)kundentyp;
                return returnItem;
            }
            catch (TransactionAbortedException ex)
            {
                // Only an aborted transaction is logged here before being rethrown; other
                // exceptions pass through unlogged.
                logger.LogError(ex, "Der Abfrage des Dienstleisters ist fehlgeschlagen. {Message}", ex.Message);
                throw;
            }
        }

        public int Delete(int geschaeftspartnerID)
        {
            return dienstleisterIdentRepo.Delete(geschaeftspartnerID);
        }

        public LannenoGeschaeftspartnerZuAbnahmestelle GeschaeftspartnerZuAbnahmestelleAnlegen(LannenoGeschaeftspartner geschaeftspartner, long asid, long editingUserID, enumProduct enumProduct)
        {
            // The new assignment is valid from now with no end date (DateTime.MaxValue), active,
            // and tied to the given product.
            var entity = new LannenoGeschaeftspartnerZuAbnahmestelle
            {
                ASID = asid,
                GeschaeftspartnerID = geschaeftspartner.GeschaeftspartnerID,
                ProduktID = (int)enumProduct,
                GueltigVon = DateTime.Now,
                GueltigBis = DateTime.MaxValue,
                Inaktiv = false
            };

            return geschaeftspartnerZuAbnahmestelleService.Save(entity, editingUserID);
        }

        /// <summary>
        /// Rejects a null filter and otherwise hands it unchanged to the repository; the ErrorOr
        /// result comes from there.
        /// </summary>
        public ErrorOr<List<Entities.Dienstleister.Dienstleister>> Get(GetDienstleisterFilter filter)
        {
            filter.Check4ArgumentNull(nameof(filter));

            return dienstleisterRepository.Get(filter);
        }

        // Wenn kein Geschaeftspartner zur Firma gehört oder Firmenname sich von Geschaeftspartnername unterscheidet
        // wird neuen Geschaeftspartner anlegen sonst Übergabe vom bereits vorhandenen Geschäftspartners
        // zurückgegeben
        private LannenoGeschaeftspartner GetGeschaeftspartner(Lanneno.Company.Api.Model.Models.Company company, long firmaID, long editingUserID)
        {

            // A null result means the firm has no partner yet, so a partner is found or created
            // and a fresh firm assignment is saved.
            var cGPZuFirma = geschaeftspartnerZuFirmaRepo.Get(firmaID);
            LannenoGeschaeftspartner geschaeftspartner;
            if (cGPZuFirma != null)
            {
                geschaeftspartner = geschaeftspartnerRepo.Get(cGPZuFirma.GeschaeftspartnerID);
                // The comparison is ordinal and case-sensitive. For example, a stored "Muster
                // GmbH" against a company name "Muster Gmbh" counts as a change and moves the firm
                // to another partner.
                if (geschaeftspartner.GeschaeftspartnerName != company.Name)
                {
                    //Neuen Geschaeftspartner anlegen und neuen Geschäftspartner der alten Firmenzuordnung ändern 
                    geschaeftspartner = GeschaeftspartnerErstellenOderAusvorhandenem(company, editingUserID);
                    // The existing assignment is moved to the new partner with the current time as
                    // the switch date, rather than deleting it and creating a new one.
                    geschaeftspartnerZuFirmaService.GeschaeftspartnerZuFirmaUmhaengen(new List<LannenoGeschaeftspartnerZuFirma> { cGPZuFirma }, geschaeftspartner.GeschaeftspartnerID, editingUserID, DateTime.Now);
                    //ChangedZuordnung aus dem SQl alten Geschäftspartner holen damit Protokollierung auch funktioniert
                    geschaeftspartnerZuFirmaService.Get(geschaeftspartner.GeschaeftspartnerID, firmaID);
                }
            }
            else
            {
                geschaeftspartner = GeschaeftspartnerErstellenOderAusvorhandenem(company, editingUserID);
                geschaeftspartnerZuFirmaAnlegen(geschaeftspartner, firmaID, editingUserID);
            }
            return geschaeftspartner;
        }

        // Wenn keine Abnahmestelle gefunden wird oder zu vorhandener Abnahmestelle (olde) kein Geschaeftspartner zugehört oder
        // der Abnahmestellenname sich vom Geschaeftspartnername unterscheidet, wird neue Zuordnung zum neuen 
        // Geschaeftspartner angelegt, dazu neuen Geschaeftspartner erstellen und sonst
        // neue abnahmestellenzugehörigkeit anlegen sowie Geschaeftspartner der bestehenden Abnahmestelle aus SQL-Datenbank 
        //abfragen und zurückgeben
        private LannenoGeschaeftspartner GetGeschaeftspartnerAbnahmestelle(Company company, long asid, long editingUserID, enumProduct produkt)
        {
            LannenoGeschaeftspartner geschaeftspartner;

            // Only the active assignment of the acceptance point is considered; inactive ones lead
            // to the else branch and a new assignment.
            var oGPZuAbn = geschaeftspartnerZuAbnahmestelleRepo.GetAktiveZuordnung(asid);
            if (oGPZuAbn != null)
            {
                geschaeftspartner = geschaeftspartnerRepo.Get(oGPZuAbn.GeschaeftspartnerID);
                if (geschaeftspartner.GeschaeftspartnerName != company.Name)
                {
                    //Neuen Geschaeftspartner anlegen und neuen Geschäftspartner der alten Abnahmestellenzuordnung ändern               
                    geschaeftspartner = GeschaeftspartnerErstellenOderAusvorhandenem(company, editingUserID);
                    geschaeftspartnerZuAbnahmestelleService.GeschaeftspartnerZuAbnahmestelleUmhaengen(new List<LannenoGeschaeftspartnerZuAbnahmestelle> { oGPZuAbn }, geschaeftspartner.GeschaeftspartnerID, editingUserID, DateTime.Now);
                    //ChangedZuordnung aus dem SQl alten Geschäftspartner holen damit Protokollierung auch funktioniert
                    geschaeftspartnerZuAbnahmestelleService.Get(geschaeftspartner.GeschaeftspartnerID, asid);
                }
            }
            else
            {
                // The product argument is used only here, when an acceptance point gets its first
                // assignment; moving an existing one keeps its product.
                geschaeftspartner = GeschaeftspartnerErstellenOderAusvorhandenem(company, editingUserID);
                GeschaeftspartnerZuAbnahmestelleAnlegen(geschaeftspartner, asid, editingUserID, produkt);
            }
            return geschaeftspartner;
        }

        // Wenn Dienstleister-Ident für Company  noch nicht vorhanden entsprechenden Geschäftspartner anlegen
        // sonst Geschaeftspartner zur Company aus SQLDB holen
        private LannenoGeschaeftspartner GeschaeftspartnerErstellenOderAusvorhandenem(Lanneno.Company.Api.Model.Models.Company company, long editingUserID)
        {
            // The lookup key is the company's ident number, so two firms with the same IdentNr
            // resolve to the same partner.
            var dienstleisterIdent = dienstleisterIdentRepo.GetDienstleisterIdent(company.IdentNr);
            if (dienstleisterIdent == null)
            {
                var entity = new LannenoGeschaeftspartner
                {
                    GueltigVon = DateTime.Now,
                    GueltigBis = DateTime.MaxValue,
                    Inaktiv = false
                };

                // A new partner is saved with only its validity range and active flag set; the
                // entity returned by the service is what callers use for GeschaeftspartnerID.
                return geschaeftspartnerService.Save(entity, editingUserID);
            }
            // When an ident already exists, its stored GeschaeftspartnerID decides the partner,
            // even if that partner's name differs from company.Name.
            return geschaeftspartnerRepo.Get(dienstleisterIdent.GeschaeftspartnerID);
        }

        private void geschaeftspartnerZuFirmaAnlegen(LannenoGeschaeftspartner geschaeftspartner, long firmaId, long editingUserID)
        {
            // Mirrors the acceptance-point assignment: valid from now with no end date and active,
            // but without a product.
            var entity = new LannenoGeschaeftspartnerZuFirma
            {
                FirmaID = firmaId,
                GeschaeftspartnerID = geschaeftspartner.GeschaeftspartnerID,
                GueltigVon = DateTime.Now,
                GueltigBis = DateTime.MaxValue,
                Inaktiv = false
            };

            geschaeftspartnerZuFirmaService.Save(entity, editingUserID);
        }

        // Ein neuer Datensatz wird in der Tabelle Dienstleister_Ident nur eingefügt, wenn das Dienstleister-Objekt nicht schon vorhanden ist
        private DienstleisterIdentReturnItem insertDienstleisterIdent(Lanneno.Company.Api.Model.Models.Company company, LannenoGeschaeftspartner geschaeftspartner)
        {
            // The same entity supplies the keys for both existence checks below, so it is built
            // before any check runs.
            var entity = new DienstleisterIdent
            {
                DienstleisterID = company.ServiceProviderID,
                GeschaeftspartnerID = geschaeftspartner.GeschaeftspartnerID,
                DienstleisterIdentNr = company.IdentNr,
                DienstleisterIdentName = company.Name,
                AbfrageDatum = DateTime.Now,
                GueltigVon = DateTime.Now,
                GueltigBis = DateTime.MaxValue
            };

            // Two separate checks: one for whether this provider is already linked to the partner,
            // and one for whether this provider already has this ident number.
            bool dienstleisterZugeordnet = dienstleisterIdentRepo.Exists(entity.DienstleisterID, entity.GeschaeftspartnerID);
            bool dienstleisterVorhanden = dienstleisterIdentRepo.Exists(entity.DienstleisterID, entity.DienstleisterIdentNr);

            // If either check matches, nothing is inserted and the returned item carries no
            // partner. This makes a repeated call for the same company return false instead of
            // creating a duplicate row.
            if (dienstleisterZugeordnet || dienstleisterVorhanden)
                return new DienstleisterIdentReturnItem
                {
                    DienstleisterIdentAngelegt = false
                };

            dienstleisterIdentRepo.Insert(entity);
            return new DienstleisterIdentReturnItem
            {
                DienstleisterIdentAngelegt = true,
                Geschaeftspartner = geschaeftspartner,
                Company = company
            };
        }
    }
}
