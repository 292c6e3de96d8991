using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;

using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.VersionIndependent.Utilities.Logging;


namespace VALNEVIK.Huxley.UI.Framework.Utilities
{
    /// <summary>
    /// Opens the help window on its own thread in a new AppDomain, falling back to an ordinary form
    /// in this domain.
    /// </summary>
    public class NanorepLauncher : INanorepLauncher
    {
        private readonly ILogger _logger;

        public NanorepLauncher(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Launch nanorep with callback to add context
        /// </summary>
        /// <param name="uri"></param>
        public void Launch(string uri)
        {
            Launch(uri, ShowNanoRep);
        }

        /// <summary>
        /// Launch nanorep with passed start form callback to add context beforehand
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="startFormCallback"></param>
        public void Launch(string uri, AppDomainInitializer startFormCallback)
        {
            try
            {
                string[] arguments = {uri};

                AppDomainSetup setup = new AppDomainSetup
                {
                    AppDomainInitializer = startFormCallback,
                    AppDomainInitializerArguments = arguments,
                    ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                };

                var permissions = new PermissionSet(PermissionState.Unrestricted);
                _logger.Information("ApplicationBase where NanoRep App is being launched: {0}", setup.ApplicationBase);
                permissions.AddPermission(new SecurityPermission(SecurityPermissionFlag.Execution));

                var evidence = new Evidence();
                // Internet zone evidence is attached to the new domain; AddHost, as Mono lacks
                // AddHostEvidence.
                evidence.AddHost(new Zone(SecurityZone.Internet));

                // Creating the domain runs the initializer, so this call starts the help window.
                AppDomain.CreateDomain(Guid.NewGuid().ToString(), evidence, setup, permissions);
            }
            catch (Exception e)
            {
                _logger.Error("Couldn't load NanoRep using AppDomain.. falling back to form.show");
                _logger.ErrorException(e);
                // Fallback form is shown modeless in the current domain.
                var form = new Nanorep(uri);
                form.Show();
            }

        }

        /// <summary>
        /// Startup form - allows the app to start properly
        /// </summary>
        /// <param name="args"></param>
        static void ShowNanoRep(string[] args)
        {
            // Application.Run starts a message loop for the form in the new domain.
            System.Windows.Forms.Application.Run(new Nanorep(args[0]));
        }



    }
    
}
