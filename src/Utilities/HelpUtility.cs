/*
 * Builds and opens in-product help for a Windows Forms app, either as local .htm files or as pages
 * on region-specific online help sites, and records launches through telemetry.
 * InitializeHelpUtility fills the shared static state that the URL builders and launchers read:
 * region, version, serial number, the internet-help preference, the context, and the browser and
 * telemetry helpers. Window and help ids are encoded into a page name such as "30507c.htm".
 * DisplayHelp resolves that name to a file in the Help folder or to an online URL carrying a UTM
 * tracking fragment. Search, video and training launchers build regional URLs directly and pass
 * them to Help.ShowHelp.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using AR.Common.oAuth;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.Framework.Utilities;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.Utilities.Browser;
using VALNEVIK.Huxley.Utilities.Context;
using VALNEVIK.Huxley.Utilities.Cryptography;
using VALNEVIK.Huxley.Utilities.FileSystem;
using VALNEVIK.Huxley.Utilities.ServiceContext;

namespace VALNEVIK.Huxley.UI.Utilities
{
	public static class HelpUtility
	{
		private const string WelcomePage = "welcome";
		private const string SearchInHelpPage = "searchhelp";

		private const string HelpSearchUrlAu = "https://www.vendor.example/au/support/search-results";
		private const string HelpSearchUrlNz = "https://www.vendor.example/nz/support/search";

		private const string UtmSource = "AccountRight";
		private const string UtmMedium = "InProductHelp";

		private static bool _useInternetHelp;
		private static ComplianceRegion _complianceRegion;
		private static IUIContext _context;
		/// <summary>
		/// Version 0.0 marks "not set": InitializeHelpUtility copies context.Version only while
		/// this still holds 0.0, so later calls keep the first version until ResetHelpUtility
		/// restores 0.0.
		/// </summary>
		private static Version _version = new Version(0, 0);
		private static string _serialNumber = string.Empty;
		private static IBrowserUtility _browserUtility;
		private static ITelemetryTracker _telemetryTracker;

		public static void InitializeHelpUtility(IUIContext context, IBrowserUtility browserUtility = null, ITelemetryTracker telemetryTracker = null)
		{
			// Defaults used when context is null: internet help on, the default region, and an
			// empty version string for the telemetry tracker.
			var useInternetHelp = true;
			var complianceRegion = default(ComplianceRegion);
			var huxleyVersion = string.Empty;

			if (context != null)
			{
				if (_version == new Version(0,0))
				{
					_version = context.Version;
				}
				complianceRegion = context.ProductProfile.ComplianceRegion;

				// The stored preference is read only when a user is signed in; otherwise online
				// help stays on.
				if (context.CurrentUser != null)
				{
					useInternetHelp = context.UserPreferences.UseInternetHelp;
				}
				if (context.CompanyLicence != null)
				{
					_serialNumber = context.CompanyLicence.SerialNumber;
				}
				else
				{
					_serialNumber = string.Empty;
				}

				// This cast throws InvalidCastException if CloudContext does not implement
				// IServiceContext.
				huxleyVersion = ((IServiceContext)context.CloudContext).HuxleyVersion;
			}

			_useInternetHelp = useInternetHelp;
			_complianceRegion = complianceRegion;
			_context = context;

			// Helpers are built here when not supplied. bool.Parse throws if the
			// IsTelemetryEnabled setting is anything other than "true" or "false" (any casing).
			_browserUtility = browserUtility ?? new BrowserUtility();
			_telemetryTracker = telemetryTracker ??
			                    new TelemetryTracker(huxleyVersion,
				                    bool.Parse(ConfigurationHelper.Instance.GetAppSetting<string>("IsTelemetryEnabled", "false")));
		}

		/// <summary>
		/// Clears region, preference, context and version only; the serial number, browser utility
		/// and telemetry tracker keep their last values.
		/// </summary>
		public static void ResetHelpUtility()
		{
			_useInternetHelp = true;
			_complianceRegion = default(ComplianceRegion);
			_context = null;
			_version = new Version(0,0);
		}

		/// <summary>
		/// Encodes (windowId + 1) * 10000 + helpContext * 100 + offset, skipping non-positive
		/// parts; e.g. windowId 2, context 5, offset 7 gives 30000 + 500 + 7 = 30507. The parts
		/// stay separable only while context and offset are below 100.
		/// </summary>
		public static int ConvertWindowInfoToInt(WindowID windowId, int helpContext, int helpWindowOffsetId)
		{
			var totalWindowId = ((int)windowId + 1) * 10000;

			if (helpContext > 0)
			{
				totalWindowId += (helpContext * 100);
			}
			if (helpWindowOffsetId > 0)
			{
				totalWindowId += helpWindowOffsetId;
			}

			return totalWindowId;
		}

		public static void LaunchHelp(WindowID helpId, int helpContext, int helpWindowOffsetId, Control control)
		{
			var fileName = GenerateFileNameFromHelpIds(helpId, helpContext, helpWindowOffsetId);
			var additionalInfoString = BuildAdditionalInfoString(fileName, IdamClient.Instance);
			DisplayHelp(fileName, control, additionalInfoString);
		}

		/// <summary>
		/// Returns a '#' fragment, e.g. pageId "30507c.htm" gives
		/// "#utm_source=AccountRight&amp;utm_medium=InProductHelp&amp;utm_campaign=30507c", then
		/// &amp;idam_ID and &amp;sid when available. The serial is sent only as the output of the
		/// CryptographyHelper hex routine, never raw.
		/// </summary>
		public static string BuildAdditionalInfoString(string pageId, IIdamClient idamClient)
		{
			var serialNumberString = string.Empty;
			var idamIdString = string.Empty;

			if (!string.IsNullOrWhiteSpace(_serialNumber))
			{
				serialNumberString = string.Format("&sid={0}", CryptographyHelper.GenerateSHA256HashedTextAsHexadecimal(_serialNumber));
			}

			// An OAuthException from the token lookup is swallowed so help still opens, just
			// without idam_ID; a token of another type is skipped the same way.
			try
			{
				if (idamClient.GetTokenInfo() is IdamTokenInfo idamTokenInfo && idamTokenInfo.UserId != string.Empty)
				{
					idamIdString = string.Format("&idam_ID={0}", idamTokenInfo.UserId);
				}
			}
			catch (OAuthException) { }

			return string.Format(
				"#utm_source={0}&utm_medium={1}&utm_campaign={2}{3}{4}",
				UtmSource,
				UtmMedium,
				pageId.Replace(".htm", ""),
				idamIdString,
				serialNumberString);
		}

		/// <summary>
		/// Generates the HELP filename from a matching Window ID, Help ID and Control ID.
		/// </summary>
		/// <param name="helpId">Help ID (1st Tab)</param>
		/// <param name="helpContextId">Help Context ID (2nd Tab)</param>
		/// <param name="helpWindowOffsetId">Help Window Offset ID</param>
		public static string GenerateFileNameFromHelpIds(WindowID helpId, int helpContextId, int helpWindowOffsetId)
		{
			// E.g. 30507 becomes "30507c.htm".
			return ConvertWindowInfoToInt(helpId, helpContextId, helpWindowOffsetId) + "c.htm";
		}

		/// <summary>
		/// Generate help url with specified file name.
		/// </summary>
		/// <param name="fileName">File name.</param>
		public static string GenerateOnlineHelpUrlFromFilename(string fileName)
		{
			const string baseNz = "http://help-nz.vendor.example";
			const string baseAu = "https://help-au.vendor.example";

			// Any region other than NewZealand falls back to the AU site. The path uses the
			// version's major number, so an uninitialized 0.0 yields "/ar0/30507c.htm".
			var baseUrl = _complianceRegion == ComplianceRegion.NewZealand ? baseNz : baseAu;
			return baseUrl + string.Format("/ar{0}/{1}", _version.Major, fileName);
		}

		/// <summary>
		/// Generate help search url with specified query.
		/// </summary>
		/// <param name="query">Query.</param>
		public static string GenerateSearchHelpUrlWithQuery(string query)
		{
			// The collection from ParseQueryString URL-encodes values in ToString, so a query like
			// "bank feeds" becomes q=bank+feeds.
			var queryString = HttpUtility.ParseQueryString(string.Empty);
			queryString["q"] = query;
			queryString["page"] = "1";
			queryString["engineName"] = "help";
			queryString["productFamily"] = UtmSource;
			queryString["productVersion"] = UtmSource;

			string hostName;
			if (_complianceRegion == ComplianceRegion.NewZealand)
			{
				hostName = HelpSearchUrlNz;
			}
			else
			{
				hostName = HelpSearchUrlAu;
			}
			var uriBuilder = new UriBuilder(hostName) { Query = queryString.ToString() };

			return uriBuilder.ToString();
		}

		/// <summary>
		/// Launches the help - default help page.
		/// </summary>
		/// <param name="control">Control that is tied to the help file.</param>
		public static void LaunchDefaultHelp(Control control)
		{
			// "welcome" becomes "welcome.htm" in LaunchHelp, the exact name DisplayHelp checks
			// before recording the active control.
			LaunchHelp(WelcomePage, control);
		}

		/// <summary>
		/// Launches search windows with specified query in the help.
		/// </summary>
		/// <param name="query">Query to launch.</param>
		/// <param name="source">Source of in app search page.</param>
		/// <param name="control">Control that is tied to the help file.</param>
		public static void LaunchSearchWithQueryInTheHelp(string query, string source, Control control)
		{
			// The telemetry name is "search-" plus the source, not a file name. This path ignores
			// the local-help preference and adds no UTM fragment.
			Track($"search-{source}", control);
			Help.ShowHelp(control, GenerateSearchHelpUrlWithQuery(query));
		}

		/// <summary>
		/// Launches search page in the help.
		/// </summary>
		/// <param name="control">Control that is tied to the help file.</param>
		public static void LaunchSearchInTheHelp(Control control)
		{
			LaunchHelp(SearchInHelpPage, control);
		}

        /// <summary>
        /// Shows the help content for the given help name. Backward compatible function reltead to ToDo List
        /// </summary>
        /// <param name="helpName">Name of the help content to be shown</param>
        public static void ShowHelp(string helpName)
        {
            // A null control is passed through, so Help.ShowHelp gets no parent control.
            LaunchHelp(helpName, null);
        }

        /// <summary>
        /// Launches the help.
        /// </summary>
        /// <param name="helpName">Name of the help content to be shown</param>
        /// <param name="control">Control that is tied to the help file.</param>
        public static void LaunchHelp(string helpName, Control control)
		{
			// A null name is ignored silently. The extension test is case-insensitive, so
			// "Page.HTM" gets no second extension.
			if (helpName == null) return;

			if (!helpName.ToLower().EndsWith(".htm"))
			{
				helpName += ".htm";
			}

			DisplayHelp(helpName, control, BuildAdditionalInfoString(helpName, IdamClient.Instance));
		}

		/// <summary>
		/// Does nothing until InitializeHelpUtility has stored a context. controlType defaults to
		/// the control's runtime type name, and controlInfo is the parent's Text with '&amp;'
		/// mnemonic markers removed.
		/// </summary>
		internal static void Track(string fileName, Control control, string controlType = null)
		{
			if (_context == null) return;

			var controlInfo = string.Empty;
			var browserName = string.Empty;
			var browserVersion = string.Empty;

			if (control != null)
			{
				if (string.IsNullOrEmpty(controlType))
				{
					controlType = control.GetType().ToString();
				}

				if (control.Parent is  Control parent)
				{
					controlInfo = parent.Text.Replace("&", string.Empty);
				}
			}

			if (_browserUtility != null)
			{
				var webBrowser = _browserUtility.GetDefaultWebBrowser();
				// Assumes GetDefaultWebBrowser returns a non-null result.
				browserName = webBrowser.BrowserApplication.ToString();
				browserVersion = webBrowser.Version;
			}

			_telemetryTracker.TrackHelpLaunch(fileName.Replace(".htm", ""), controlType, controlInfo, browserName, browserVersion);
		}

		private static void DisplayHelp(string fileName, Control control, string queryString)
		{
			// The HelpProvider mainly holds the target path or URL; Help.ShowHelp is given its
			// HelpNamespace string directly.
			var helpProvider = new HelpProvider();

			if (control != null)
			{
				helpProvider.SetHelpNavigator(control, HelpNavigator.TableOfContents);
			}

			// A local copy, so falling back to online help after a missing file affects only this
			// call.
			var useInternetHelp = _useInternetHelp;

			if (!useInternetHelp)
			{
				// Local pages live in a "Help" folder beside the executing assembly's CodeBase
				// location.
				var helpDirectory = Path.Combine(Path.GetDirectoryName(DirectoryUtils.GetPathFromUri(Assembly.GetExecutingAssembly().CodeBase)), "Help\\");
				helpProvider.HelpNamespace = Path.Combine(helpDirectory, fileName);

				if (!File.Exists(helpProvider.HelpNamespace))
				{
					// If the user declines the online fallback, nothing is shown and no telemetry
					// is recorded.
					if (HelpFileNotFoundAlert.Show(_context) == DialogResult.No) return;

					useInternetHelp = true;
					if (_context != null)
					{
						if (_context.CurrentUser != null)
						{
							// Reloads the stored flag from the user's preferences rather than
							// forcing it on.
							_useInternetHelp = _context.UserPreferences.UseInternetHelp;
						}
					}
				}
			}

			if (useInternetHelp)
			{
				// The online URL replaces any local path. The tracking fragment is appended only
				// here, so local files never get it.
				helpProvider.HelpNamespace = GenerateOnlineHelpUrlFromFilename(fileName);

				if (!string.IsNullOrEmpty(queryString))
				{
					helpProvider.HelpNamespace += queryString;
				}
			}

			// An exact, case-sensitive match, so only the welcome page records the active child
			// control; other pages fall back to the control's own type in Track.
			var controlType = fileName.Equals("welcome.htm") ? GetControlType(control) : null;
			Track(fileName, control, controlType);

			Help.ShowHelp(control, helpProvider.HelpNamespace);
		}

		/// <summary>
		/// Launches the help - specified help page.
		/// </summary>
		/// <param name="helpId">Help ID</param>
		/// <param name="helpContext">Help context</param>
		/// <param name="helpWindowOffsetId">Help window offset ID</param>
		/// <param name="control">Control that is tied to the help file.</param>
		public static void LaunchHelpWithSource(WindowID helpId, int helpContext, int helpWindowOffsetId, Control control, string source)
		{
			// Always builds the online URL, ignoring the local-help preference, and adds no
			// telemetry or UTM fragment. The result looks like
			// ".../ar5/30507c.htm?where=ar&source=...", replacing any existing query.
			var fileName = GenerateOnlineHelpUrlFromFilename(GenerateFileNameFromHelpIds(helpId, helpContext, helpWindowOffsetId));

			var queryString = HttpUtility.ParseQueryString(string.Empty);
			queryString["where"] = "ar";
			queryString["source"] = source;

			var uriBuilder = new UriBuilder(fileName) { Query = queryString.ToString() };

			Help.ShowHelp(control, uriBuilder.ToString());
		}

		public static void LaunchVideos(Control control)
		{
			// The video site follows the same NZ/AU split and schemes as the online help pages.
			var helpSiteRoot = _complianceRegion == ComplianceRegion.NewZealand ? "http://help-nz.vendor.example" : "https://help-au.vendor.example";
			var url = helpSiteRoot + "/showme";
			var controlType = GetControlType(control);
			Track("showme", control, controlType);
			Help.ShowHelp(control, url);
		}

		public static void LaunchTraining(Control control)
		{
			// Both training URLs use http.
			var trainingUrl = _complianceRegion == ComplianceRegion.NewZealand ? "http://nz.vendor.example/training" : "http://au.vendor.example/training";
			var controlType = GetControlType(control);
			Track("training", control, controlType);
			Help.ShowHelp(control, trainingUrl);
		}

		private static string GetControlType(Control control)
		{
			// Only ContainerControl types such as forms expose ActiveControl; other controls
			// return null. E.g. an active Button with text "Bank - Feeds" gives
			// "System.Windows.Forms.Button.BankFeeds".
			var activeControl = (control as ContainerControl)?.ActiveControl;
			if (activeControl == null) return null;

			var activeControlString = activeControl.GetType().ToString();
			var activeControlTextString = activeControl.Text.Replace(" ", "").Replace("-", "").Trim();

			return string.Format("{0}.{1}", activeControlString, activeControlTextString);
		}
	}
}
