/*
 * Builds a caller context and drives the library's user-facing helpers from one entry point. It
 * starts a telemetry tracker and records the startup launch, prints hover help for one field, and
 * hands the dictionary-built context to the help utility. Only after that does it show the alert
 * and open default help, so the footer URL and the link action are made after the utility has its
 * context.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Utilities;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.Utilities.ServiceContext;

namespace Example
{
    /// <summary>
    /// Does the calling program's part: hands the library a context, then shows an alert with a
    /// link and a footer notification, launches help, looks up hover help and sends a usage event.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms expects its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var version = new Version(2024, 1);

            // bool.Parse throws when the IsTelemetryEnabled app setting is missing or is not a
            // true or false text, so the config file must carry it.
            var tracker = new TelemetryTracker(version.ToString(), bool.Parse(ConfigurationManager.AppSettings["IsTelemetryEnabled"]));
            // A new GUID on each run gives every launch its own session id, and it is set before
            // the launch is tracked.
            tracker.SetApplicationSessionId(Guid.NewGuid().ToString());
            // The resolution text is the primary screen's width and height joined by x, for
            // example 1920x1080.
            tracker.TrackStartupLaunch(false, $"{Screen.PrimaryScreen.Bounds.Width}x{Screen.PrimaryScreen.Bounds.Height}", "100%");

            var hoverHelp = HoverHelpManager.GetHoverHelp("CardInformation", "CardID", ComplianceRegion.AUCompliance.ToString(), "Plus");
            Console.WriteLine($"Hover help for CardID: {hoverHelp.HelpTitle} - {string.Join(" ", hoverHelp.HelpText)}");

            // The context is built from dictionaries keyed by property name, with nested parts for
            // the product profile, licence and cloud context. The cloud part gets the same version
            // as text.
            var context = CallerPart<IUIContext>.Create(new Dictionary<string, object>
            {
                ["Version"] = version,
                ["ProductProfile"] = CallerPart<IUIProductProfile>.Create(new Dictionary<string, object> { ["ComplianceRegion"] = ComplianceRegion.AUCompliance }),
                ["CompanyLicence"] = CallerPart<IUICompanyFileLicence>.Create(new Dictionary<string, object> { ["SerialNumber"] = "612345678901" }),
                ["CloudContext"] = CallerPart<ICloudContext>.Create(new Dictionary<string, object> { ["HuxleyVersion"] = version.ToString() }),
            });
            HelpUtility.InitializeHelpUtility(context);

            // The message has one <LINK> span and linkActionList has one action, which opens the
            // backup help topic. The footer has its own span and gets a URL built from a help file
            // name.
            var result = MessageBoxAlert.Show(
                "Your company file was backed up. <LINK>Open the backup help</LINK> to see where it went.",
                "Backup complete",
                MessageBoxAlertButtons.OK,
                null,
                "&OK",
                null,
                linkActionList: new Action[] { () => HelpUtility.LaunchHelp("backup", null) },
                footerText: "Keep a copy off this computer. <LINK>Read more</LINK>",
                footerHyperLink: HelpUtility.GenerateOnlineHelpUrlFromFilename("backup.htm"));
            Console.WriteLine($"Alert closed with {result}");

            // Runs only after Show returns with the alert's result.
            HelpUtility.LaunchDefaultHelp(null);
        }
    }
}
