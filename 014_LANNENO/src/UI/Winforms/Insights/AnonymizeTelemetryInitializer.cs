namespace LANNENO.UI.Winforms.Insights
{
    using System;

    using Microsoft.ApplicationInsights.Channel;
    using Microsoft.ApplicationInsights.Extensibility;

    /// <summary>
    /// Anonymize the target telemetry info described in https://docs.microsoft.com/en-us/dotnet/api/microsoft.applicationinsights.datacontracts.context#methods. For more information check out https://github.com/Microsoft/ApplicationInsights-dotnet-server
    /// </summary>
    public class AnonymizeTelemetryInitializer : ITelemetryInitializer
    {
        /// <summary>
        /// Replaces identifying context values on every telemetry item before it is sent.
        /// </summary>
        private readonly string anonymizeValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="AnonymizeTelemetryInitializer"/> class.
        /// </summary> 
        public AnonymizeTelemetryInitializer(string anonymizeValue = "-anonymous-")
        {
            // Null, empty or whitespace values are rejected, so the replacement value is always
            // visible text.
            if (String.IsNullOrWhiteSpace(anonymizeValue))
            {
                throw new ArgumentException($"'{nameof(anonymizeValue)}' cannot be null or whitespace.", nameof(anonymizeValue));
            }

            this.anonymizeValue = anonymizeValue;
        }

        /// <summary>
        /// Cleans information to anonymize telemetry
        /// </summary>
        /// <param name="telemetry"> Telemetry to be sent</param>
        public void Initialize(ITelemetry telemetry)
        {
            telemetry.Context.Cloud.RoleInstance = anonymizeValue;
            telemetry.Context.GlobalProperties["client_City"] = anonymizeValue;
            telemetry.Context.GlobalProperties["client_StateOrProvince"] = anonymizeValue;
            telemetry.Context.GlobalProperties["client_CountryOrRegion"] = anonymizeValue;
            telemetry.Context.Location.Ip = "0.0.0.0";        }
    }
}
