/*
 * Sends a FileLog through the shared MelnorioClient, or checks it with FileLoggingValidator. Both
 * methods return a success flag together with a byte array.
 */
using System;
using Lanneno.Api.Model.Requests.FileLogging;
using Lanneno.Api.Model.Validation.FileLogging;
using LANNENO.UI.Winforms.DependencyInjection;
using FluentValidation.Results;
using static lanneno.Manager.MessageBoxLanneno;

namespace LANNENO.UI.Winforms.Clients.FileLogging
{
    public static class FileLoggingClient
    {
        public static(bool, byte[]?) LogFile(FileLog fileLog)
        {
            try
            {
                var log = DependencyInjection.DependencyInjection.MelnorioClient.FileLogging_LogFileAsync(fileLog);
                // .Result blocks until the call completes; any failure, including one wrapped in
                // AggregateException, is caught below and yields (false, null).
                return (true, log.Result);
            }
            catch (Exception)
            {
                return (false, null);
            }
        }

        public static(bool, byte[]?) CheckData(FileLog fileLog)
        {
            ValidationResult validationResult = new FileLoggingValidator().Validate(fileLog);

            if (!validationResult.IsValid)
            {
                // Validation errors are shown in an error box, and the caller only gets false.
                ShowErrorMessage(validationResult.ToString());
                return (false, null);
            }

            // On success the FileLog's own DateiBytes are returned as they are.
            return (true, fileLog.DateiBytes);
        }
    }
}
