/*
 * Stamps every telemetry item with the running application's product version, both as the
 * component version and as an ApplicationVersion global property.
 */
namespace LANNENO.UI.Winforms.Insights
{
    using System.Windows.Forms;

    using Microsoft.ApplicationInsights.Channel;
    using Microsoft.ApplicationInsights.Extensibility;

    public class ComponentVersionTelemetryInitializer : ITelemetryInitializer
    {
        public void Initialize(ITelemetry telemetry)
        {
            telemetry.Context.Component.Version = Application.ProductVersion;
            telemetry.Context.GlobalProperties["ApplicationVersion"] = telemetry.Context.Component.Version;
        }
    }
}
