/*
 * Imports a partner CSV upload in stages. The raw bytes are stored under a timestamped file name,
 * an upload session record is inserted, and the rows are parsed and validated. The rows that pass
 * are then converted to entities and saved on a background task. Every stage adds its errors and
 * warnings to one shared result object. Import returns that object right after starting the task,
 * so callers see storage and validation errors but not failures of the background save, which are
 * only logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using lanneno.Extensions;
using lanneno.Data.Models.Partner;
using lanneno.Data.Repositories.Partner;
using lanneno.Data.Services.Files;
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Extensions.Logging;

namespace lanneno.Data.Services.Partner
{
  public class PartnerAbnahmestellenImportService
  {
    #region fields
    
    readonly IPartnerAbnahmestellenCsvImportService _partnerAbnahmestellenCsvImportService;
    readonly FileNameService _fileNameService;

    readonly PartnerAbnahmestellenModelConversionService _partnerAbnahmestellenModelConversionService;

    readonly PartnerAbnahmestelleRepository _partnerAbnahmestelleRepository;
    readonly IPartnerCsvStorageRepository _partnerCsvStorageRepository;
    readonly PartnerUploadSessionRepository _partnerUploadSessionRepository;

    readonly IValidator<PartnerAbnahmestelle> _modelValidator;
    readonly IValidator<IEnumerable<PartnerAbnahmestelle>> _duplicatesValidator;
    static readonly ILogger _loggerPartnerAbnahmestelle = ServiceFactory.LoggerFactory.CreateLogger<PartnerAbnahmestellenImportService>();

    #endregion


    #region constructor

    public PartnerAbnahmestellenImportService(FileNameService fileNameService, IPartnerAbnahmestellenCsvImportService partnerAbnahmestellenCsvImportService, PartnerAbnahmestellenModelConversionService partnerAbnahmestellenModelConversionService, PartnerAbnahmestelleRepository partnerAbnahmestelleRepository, IPartnerCsvStorageRepository partnerCsvStorageRepository, PartnerUploadSessionRepository partnerUploadSessionRepository, IValidator<PartnerAbnahmestelle> modelValidator, IValidator<IEnumerable<PartnerAbnahmestelle>> duplicatesValidator)
    {
      fileNameService.Check4ArgumentNull(nameof(fileNameService));
      partnerUploadSessionRepository.Check4ArgumentNull(nameof(partnerUploadSessionRepository));
      partnerCsvStorageRepository.Check4ArgumentNull(nameof(partnerCsvStorageRepository));

      _fileNameService = fileNameService;
      _partnerAbnahmestellenCsvImportService = partnerAbnahmestellenCsvImportService;
      _partnerAbnahmestellenModelConversionService = partnerAbnahmestellenModelConversionService;

      _partnerAbnahmestelleRepository = partnerAbnahmestelleRepository;
      _partnerCsvStorageRepository = partnerCsvStorageRepository;

      _modelValidator = modelValidator;
      _partnerUploadSessionRepository = partnerUploadSessionRepository;
      _duplicatesValidator = duplicatesValidator;
    }

    #endregion


    #region public methods

    public Data.Partner.PartnerAbnahmestellenInformationenImportResult Import(byte[] csvBytes, int transactionTimeout)
    {
      csvBytes.Check4ArgumentNull(nameof(csvBytes));

      var result = Save(csvBytes);

      // At this point errors can only come from a failed file upload; in that case no session is
      // created and nothing is parsed.
      if (result.Errors.Any())
      {
        return result;
      }

      var partnerUploadSession = new Entities.Partner.PartnerUploadSession(result.StartDate, result.FileName);
      _partnerUploadSessionRepository.Insert(partnerUploadSession);

      // Row validation errors do not stop the import: rows that passed are still saved, while the
      // returned result lists the errors for the rejected rows.
      var partnerAbnahmestellen = getModels(csvBytes, result);

      if (!partnerAbnahmestellen.Any())
      {
        return result;
      }

      // Use task for not locking UI process
      new Task(() =>
      {
        try
        {
          // The session ID links each saved entity to the session inserted above; getModels
          // returned a materialised list, so the task works on a fixed set of rows.
          var entities = _partnerAbnahmestellenModelConversionService.ConvertModelsToEntities(partnerAbnahmestellen, partnerUploadSession.PartnerUploadSessionID);
          save(entities, transactionTimeout);
        }
        catch (Exception exc)
        {
          _loggerPartnerAbnahmestelle.LogError(exc, "{Methode} Speichern der Partnerabnahmestellen fehlgeschlagen. Dateiname: {uploadFilename}, Meldung: {Message}", "Import", result.FileName, exc.Message);
        }
      }).Start();
      return result;
    }

    #endregion


    #region private methods

    IEnumerable<PartnerAbnahmestelle> getModels(byte[] csvBytes, Data.Partner.PartnerAbnahmestellenInformationenImportResult result)
    {
      // ToArray parses the whole file once, so the duplicate check and the per-row pass below work
      // on the same records without reading the bytes again.
      var rows = _partnerAbnahmestellenCsvImportService.ReadCsv(csvBytes).ToArray();
      
      var models = rows.Select(row => row.Model);

      // The duplicate check runs across all rows first; any failure there rejects the whole file
      // and returns an empty list, so no row is saved.
      var validationResult = _duplicatesValidator.Validate(models);
      if (!validationResult.IsValid)
      {
        result.Errors.AddRange(validationResult.Errors.Select(e => e.ErrorMessage));
        return new List<PartnerAbnahmestelle>();
      }

      var resultModels = new List<PartnerAbnahmestelle>();
      foreach (var row in rows)
      {
        var modelValidationResult = _modelValidator.Validate(row.Model);

        // In FluentValidation IsValid is false whenever any failure exists, warnings included, so
        // a row with only warnings is also left out of the saved rows.
        if (modelValidationResult.IsValid)
        {
          resultModels.Add(row.Model);
          continue;
        }

        // For example, the third data record has RowNumber 4, giving messages that start with
        // "Zeile 4: ".
        var messagePrefix = string.Format("Zeile {0}: ", row.RowNumber);

        var validationErrors = modelValidationResult.Errors.Where(e => e.Severity == Severity.Error);
        result.Errors.AddRange(validationErrors.Select(e => messagePrefix + e.ErrorMessage));

        var validationWarnings = modelValidationResult.Errors.Where(e => e.Severity == Severity.Warning);
        result.Warnings.AddRange(validationWarnings.Select(e => messagePrefix + e.ErrorMessage));
      }

      return resultModels;
    }

    Data.Partner.PartnerAbnahmestellenInformationenImportResult Save(byte[] csvBytes)
    {
      // The UTC start time names the stored file and is later passed to the upload session.
      var startDate = DateTime.UtcNow;
      var fileNameSafeTimeStamp = _fileNameService.GetFileNameSafeTimeStamp(startDate);
      var uploadFilename = $"PartnerAbnahmestellendaten_{fileNameSafeTimeStamp}.csv";

      var result = new Data.Partner.PartnerAbnahmestellenInformationenImportResult
      {
        FileName = uploadFilename,
        StartDate = startDate
      };

      try
      {
        _partnerCsvStorageRepository.AddFile(csvBytes, uploadFilename);
      }
      catch (Exception exc)
      {
        // The failure is logged and becomes one error message for the user, which makes Import
        // return before any parsing.
        var errormessage = $"Upload der Partnerabnahmestellen-Datei \"{uploadFilename}\" war nicht erfolgreich.";
        _loggerPartnerAbnahmestelle.LogError(exc, "{Methode} initiierten Upload auf FileServer. Dateiname: {uploadFilename}, Meldung: {Message}", "Save", uploadFilename, exc.Message);
        result.Errors.Add(errormessage);
      }

      return result;
    }

    void save(IEnumerable<Entities.Partner.PartnerAbnahmestelle> models, int transactionTimeout)
    {
      // The timeout is in seconds, so 300 gives five minutes. The changes commit only if Complete
      // is reached; an exception before that rolls back the whole batch.
      using var ts = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 0, transactionTimeout));

      foreach (var model in models)
      {
        // A record with the same ASID and Abrechnungstyp that is valid at the current local time
        // is closed by ending its validity where the new record's starts.
        var oldPa = _partnerAbnahmestelleRepository.Get(model.ASID, DateTime.Now, model.Abrechnungstyp);

        if (oldPa != null)
        {
          oldPa.GueltigBis = model.GueltigVon;
          _partnerAbnahmestelleRepository.Save(oldPa);
        }

        _partnerAbnahmestelleRepository.Save(model);
      }

      ts.Complete();
    }

    #endregion
  }
}
