using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Repositories.Bankdaten;
using lanneno.Data.Services.Bankdaten;
using lanneno.Data.Validation.Bankdaten;
using lanneno.Data.Views.Bankdaten;
using Verwaltung.Clients;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Checks a bank code and account number; the rules are those of BankleitzahlKontonummerViewValidator,
    /// and each failed rule gives one message.
    /// </summary>
    internal sealed class BankController
    {
        public List<string> KontoValidierung(BankleitzahlKontonummerView view)
        {
            var service = new BankdatenService(MapperClientFactory.Mapper, BankdatenRepository.Current);
            return new BankleitzahlKontonummerViewValidator(service).Validate(view).Errors.Select(e => e.ErrorMessage).ToList();
        }
    }
}
