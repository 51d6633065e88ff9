using SAP.Middleware.Connector;
using CardReader.Properties;

namespace CardReader
{
    /// <summary>
    /// Gives the SAP connector the logon values of the destination named in the settings.
    /// </summary>
    public class SapConnection : IDestinationConfiguration
    {
        public RfcConfigParameters GetParameters(string destinationName)
        {
            var settings = Settings.Default;
            // Any other name is not configured here, which the connector is told by null.
            if (destinationName != settings.Destination)
            {
                return null;
            }
            return new RfcConfigParameters
            {
                {RfcConfigParameters.Name, settings.Destination},
                {RfcConfigParameters.AppServerHost, settings.AppServerHost},
                {RfcConfigParameters.SystemNumber, settings.SystemNumber},
                {RfcConfigParameters.Client, settings.Client},
                {RfcConfigParameters.User, settings.User},
                {RfcConfigParameters.Password, settings.Password},
                {RfcConfigParameters.Language, settings.Language}
            };
        }
    }
}
