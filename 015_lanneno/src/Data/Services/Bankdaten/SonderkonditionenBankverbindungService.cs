/*
 * Finds the bank details attached to a special condition in two steps. The mapping repository
 * turns the condition ID into a mapping, and the mapping's BankverbindungenID is then loaded from
 * the bank repository. Inserting new bank details goes through a generic SQL helper instead.
 */
using lanneno.Data.Repositories.Bankdaten;
using lanneno.Data.Repositories.Kooperationen;
using lanneno.Data.Repositories.SqlHelper;
using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.Provision.Sonderkondition;
using System;

namespace lanneno.Data.Services.Bankdaten
{
    public class SonderkonditionenBankverbindungService : IBankverbindungService
    {
        private readonly IBankverbindungRepository _bankdatenRepository;
        private readonly IBankMappingRepository _sonderkonditionenBankRepository;
        private readonly ISqlHelperRepository _sqlHelperRepository;

        public SonderkonditionenBankverbindungService(IBankverbindungRepository bankdatenRepository,
                                                      IBankMappingRepository sonderkonditionenBankRepository,
                                                      ISqlHelperRepository sqlHelperService)
        {
            _bankdatenRepository = bankdatenRepository ?? throw new ArgumentNullException(nameof(bankdatenRepository));
            _sonderkonditionenBankRepository = sonderkonditionenBankRepository ?? throw new ArgumentNullException(nameof(sonderkonditionenBankRepository));
            _sqlHelperRepository = sqlHelperService ?? throw new ArgumentNullException(nameof(sqlHelperService));
        }

        public Bankverbindungen Get(int sonderkonditionId)
        {
            // When no mapping exists, an empty Bankverbindungen is returned instead of null, so
            // callers always receive an object.
            var mapping = GetMappingBank<IBankMapping>(sonderkonditionId);
            if (mapping != null)
                return _bankdatenRepository.Get(mapping.BankverbindungenID);

            return new Bankverbindungen();
        }

        public T GetMappingBank<T>(int mappingId) where T : IBankMapping
        {
            // Casting through object lets the repository result be converted to the requested
            // type. A non-null result that is not a T throws InvalidCastException.
            return (T)(object)_sonderkonditionenBankRepository.Get(mappingId);
        }

        public Bankverbindungen InsertBankverbindungen(Bankverbindungen bankverbindungen)
        {
            _sqlHelperRepository.Insert(bankverbindungen);
            // Returns the same instance that was passed in, after the insert call.
            return bankverbindungen;
        }
    }
}
