/*
 * Application Insights telemetry initializer that stamps every telemetry item with the fixed cloud
 * role name given to the constructor.
 */
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;
using System;

namespace LANNENO.UI.Winforms.Insights
{
    public class SetCloudRoleNameTelemetryInitializer: ITelemetryInitializer
    {
        private readonly string roleName;

        public SetCloudRoleNameTelemetryInitializer(string roleName)
        {
            // Blank names are rejected when the initializer is built, so no telemetry item gets an
            // empty role name.
            if (string.IsNullOrWhiteSpace(roleName))
            {
                throw new ArgumentException("'roleName' cannot be null or whitespace.", nameof(roleName));
            }
            this.roleName = roleName;
        }

        public void Initialize(ITelemetry telemetry)
        {
            telemetry.Context.Cloud.RoleName = roleName;
        }
    }
}
