/*
 * Turns an ApiException that carries a LannenoApiExceptionModel into one text, logs it at
 * information level and shows it in an error box. The text starts with the user message. It then
 * adds the flattened validation messages, the exception message when it differs from the user
 * message, and the stack trace, each block after a blank line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lanneno.Api.Rest.Client;
using Lanneno.Common.Api.Models.Common;
using lanneno.Manager;
using lanneno;
using Microsoft.Extensions.Logging;

namespace LANNENO.UI.Winforms.Error
{
    public static class LannenoExceptionHandler
    {
        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger(typeof(LannenoExceptionHandler));

        public static void HandleApiException(ApiException<LannenoApiExceptionModel> apiException)
        {
            var content = apiException.Result;
            var messageBuilder = new StringBuilder(content.UserMessage);

            // SelectMany flattens the message lists of all groups, so {Name:[a], PLZ:[b, c]} gives
            // a, b and c, one per line.
            IEnumerable<string>? validationMessages = content.ValidationMessages?.SelectMany(messageGroup => messageGroup.Value);

            if (validationMessages != null && validationMessages.Any())
            {
                messageBuilder.AppendLine();
                messageBuilder.AppendLine(string.Join(Environment.NewLine, validationMessages));
            }

            // Skipping an exception message equal to the user message keeps the same text from
            // appearing twice.
            if (!string.IsNullOrWhiteSpace(content.ExceptionMessage) && !content.ExceptionMessage.Equals(content.UserMessage))
            {
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Exception Message:");
                messageBuilder.AppendLine(content.ExceptionMessage);
            }

            if (!string.IsNullOrWhiteSpace(content.StackTrace))
            {
                messageBuilder.AppendLine();
                messageBuilder.AppendLine("Stack Trace:");
                messageBuilder.AppendLine(content.StackTrace);
            }

            // The same built text goes to the log and to the message box.
            logger.LogInformation(apiException, messageBuilder.ToString());
            MessageBoxLanneno.ShowErrorMessage(messageBuilder.ToString());
        }
    }
}
