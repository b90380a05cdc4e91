using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;
using System.Windows.Forms;

namespace OBVIVAN.Logging
{
    /// <summary>
    /// Stamps every telemetry item with the application version and this POS unit.
    /// </summary>
    public class ApplicationInsightsTelemetryInitializer : ITelemetryInitializer
    {
        public void Initialize(ITelemetry telemetry)
        {
            telemetry.Context.Component.Version = Application.ProductVersion;
            telemetry.Context.Cloud.RoleInstance = System.Environment.MachineName;
        }
    }
}
