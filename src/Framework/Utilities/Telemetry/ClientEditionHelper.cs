/*
 * Labels the running client with an edition string by matching substrings of the current process's
 * file path. It consults an app setting only for one install folder.
 */
using VALNEVIK.Huxley.Utilities.Context;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    internal class ClientEditionHelper : IClientEditionHelper
    {
        private readonly IConfigurationHelper _configurationHelper;
        private readonly IProcessWrapper _processWrapper;

        public ClientEditionHelper(IConfigurationHelper configurationHelper, IProcessWrapper processWrapper)
        {
            _configurationHelper = configurationHelper;
            _processWrapper = processWrapper;
        }

        public string GetClientEdition()
        {
            var processName = _processWrapper.GetCurrentProcessName();
            if (processName != null)
            {
                // Checks run in order and the first match wins. A path that holds both
                // ServerEdition and an install folder therefore reports SERVER_EDITION.
                if (processName.Contains("ServerEdition"))
                {
                    return "SERVER_EDITION";
                }

                if (processName.Contains(@"Programs\VALNEVIK\AccountRight"))
                {
                    return "PC_EDITION";
                }

                if (processName.Contains(@"Programs\VALNEVIK\VALNEVIK"))
                {
                    // Under this folder the setting decides: true gives PC_EDITION, and false or a
                    // missing setting gives MSI_EDITION.
                    var isAutoUpdateRetainedOldVersion = _configurationHelper.GetAppSetting<bool>("IsAutoUpdateRetainedOldVersion", false);
                    if (isAutoUpdateRetainedOldVersion)
                    {
                        return "PC_EDITION";
                    }

                    return "MSI_EDITION";
                }
            }

            // Reached when the path is null or matches none of the three patterns.
            return "UNKNOWN_EDITION";
        }
    }
}
