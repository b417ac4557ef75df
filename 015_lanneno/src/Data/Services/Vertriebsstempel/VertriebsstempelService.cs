/*
 * Assigns a sales stamp, identified by a level-agreement ID, to a set of non-deleted customers.
 * For each customer, SaveStempel does two things inside one TransactionScope: it stores a
 * customer-type UserAgreementReference pointing at the level agreement, and it copies the stamp's
 * fields onto the customer record. VertriebsstempelAendern builds a new reference for every
 * customer. VertriebsstempelUeberschreiben reuses a customer's single existing reference and skips
 * customers that have more than one. Both methods return a list of customer IDs reported as
 * errors.
 */
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Entities.UserAgreement;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.UserAgreement;
using lanneno.Data.UserAgreement;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;


namespace lanneno.Data.Services.Vertriebsstempel
{
    public class VertriebsstempelService
    {
        private readonly UserAgreementReferenceRepository _userAgreementReferenceRepository;
        private readonly KundenRepository _kundenRepository;
        private readonly AgreemnetLevel _agreementLevel;
        private readonly ILogger _logger;
        public VertriebsstempelService(UserAgreementReferenceRepository userAgreementReferenceRepository, KundenRepository kundenRepository, AgreemnetLevel agreementLevel, ILogger logger)
        {
            _userAgreementReferenceRepository = userAgreementReferenceRepository;
            _kundenRepository = kundenRepository;
            _agreementLevel = agreementLevel;
            _logger = logger;
        }

        public List<long> VertriebsstempelAendern(IEnumerable<long> firmenIds, long levelAgreementID, long userID)
        {
            // Deleted customers are filtered out here, so IDs belonging to them are neither
            // stamped nor reported.
            var kunden = _kundenRepository.Get(firmenIds).Where(f => f.Deleted == 0);

            // The stamp is read once and shared by every customer in the loop.
            var stempel = _agreementLevel.GetStamp(levelAgreementID);

            var userAgreementReferenceErrors = new List<long>();
            foreach (var kunde in kunden)
            {
                // A fresh reference is built each time with its ID left unset, so Save treats it
                // as new and sets its creator. EffectiveFrom is derived from the current time
                // through FirstDayOfMonth.
                var userAgreementReference = new UserAgreementReference
                {
                    RefType = (int)UserAgreementReferenceType.Customer,
                    RefID = kunde.ID,
                    IDLvlAgreement = levelAgreementID,
                    EffectiveFrom = DateTime.Now.FirstDayOfMonth(),
                };

                var success = SaveStempel(userAgreementReference, kunde, userID, stempel);

                if (!success)
                {
                    userAgreementReferenceErrors.Add(kunde.ID);
                }

            }

            return userAgreementReferenceErrors;
        }

        public List<long> VertriebsstempelUeberschreiben(IEnumerable<long> firmenIds, long levelAgreementID, long userID)
        {
            var kunden = _kundenRepository.Get(firmenIds).Where(f => f.Deleted == 0);

            var stempel = _agreementLevel.GetStamp(levelAgreementID);

            var errors = new List<long>();

            // All existing customer references for the requested IDs are loaded in one call and
            // then matched to each customer by RefID.
            var kundenUserAgreementReferences = _userAgreementReferenceRepository.Get(firmenIds, UserAgreementReferenceType.Customer);

            foreach (var kunde in kunden)
            {
                var kundenUserAgreementReferencesForKunde = kundenUserAgreementReferences.Where(x => x.RefID == kunde.ID);

                UserAgreementReference userAgreementReference;

                if (!kundenUserAgreementReferencesForKunde.Any())
                {
                    userAgreementReference = new UserAgreementReference
                    {
                        RefType = (int)UserAgreementReferenceType.Customer,
                        RefID = kunde.ID,
                        EffectiveFrom = DateTime.Now.FirstDayOfMonth(),
                    };
                }
                else
                {
                    var count = kundenUserAgreementReferences.Where(x => x.RefID == kunde.ID).Count();

                    // A customer with more than one existing reference is added to the error list,
                    // and nothing is saved for it.
                    if (count > 1)
                    {
                        errors.Add(kunde.ID);
                        continue;
                    }

                    userAgreementReference = kundenUserAgreementReferencesForKunde.First();
                }

                userAgreementReference.IDLvlAgreement = levelAgreementID;

                // The result of SaveStempel is not checked here; only the multiple-reference case
                // adds to the returned list.
                SaveStempel(userAgreementReference, kunde, userID, stempel);
            }
            return errors;
        }

        public UserAgreementReference Save(UserAgreementReference userAgreementReference, long userID)
        {
            // An ID of 0 marks a record that has not been stored yet, so only then is the creator
            // set. The changing user is set on every save.
            if (userAgreementReference.ID == 0)
            {
                userAgreementReference.IDUserCreated = userID;
            }

            userAgreementReference.IDUserChanged = userID;

            return _userAgreementReferenceRepository.Save(userAgreementReference);
        }

        public bool SaveStempel(UserAgreementReference userAgreementReference, KundeEntity kunde, long userID, AgreemnetLevel.OldStamp stempel)
        {
            try
            {
                // The reference save and the customer update run in one ambient transaction. If an
                // exception prevents Complete, disposing the scope rolls back the work enlisted in
                // it.
                using (var transaction = new TransactionScope())
                {
                    Save(userAgreementReference, userID);
                    UpdateKundeForOldStamp(kunde, stempel);

                    transaction.Complete();
                }
            }
            catch (TransactionAbortedException exception)
            {
                _logger.LogError(exception, "Fehler beim Speichern des Vertriebsstempel User: {UserId}", exception.Message);
                throw;
            }
            return true;
        }

        private KundeEntity UpdateKundeForOldStamp(KundeEntity kunde, AgreemnetLevel.OldStamp stamp)
        {
            kunde.VDID = stamp.VDID;
            kunde.RDID = stamp.RDID;
            kunde.VPID = stamp.VPID;
            kunde.UVPID = stamp.UVPID;
            kunde.RAID = stamp.RAID;
            kunde.URAID = stamp.URAID;
            kunde.TGID = stamp.TGID;
            kunde.RL_S = stamp.RL_S;
            kunde.TG_S = stamp.TG_S;

            _kundenRepository.Update(kunde);

            return kunde;
        }
    }
}
