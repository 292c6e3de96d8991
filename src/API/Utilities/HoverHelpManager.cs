/*
 * Serves hover help entries by form, field and tags from lazily built, process-wide tables. A
 * lookup takes the lock and, on first use for a given set of tags, loads and parses the form's
 * resource document. When the field is missing from the form's table, it falls back to the table
 * of the General form. The Set methods find an entry the same way and swap its shown title or text
 * between the original and alternate values, in place.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Linq;

using Huxley.UI.Properties;

namespace VALNEVIK.Huxley.UI.API.Utilities
{
	/// <summary>
	/// Process-wide cache of parsed help tables, one per form document and country and edition
	/// tags, shared by every caller.
	/// </summary>
	public static class HoverHelpManager
	{
		#region Private Constants

		/// <summary>
		/// Keyed by document id with the country and edition tags, as the parser filters each table
		/// by them.
		/// </summary>
		private static readonly IDictionary<string, IDictionary<string, HoverHelpEntry>> HelpTables =
			new Dictionary<string, IDictionary<string, HoverHelpEntry>>();

		/// <summary>
		/// Guards the table dictionary and the lazy resource manager setup; both are reached only
		/// through GetHoverHelp, inside this lock.
		/// </summary>
		private static readonly object Mutex = new object();

		#endregion Private Constants

		#region Private Fields

		private static ResourceManager _hoverHelpResourceManager;

		private static bool _showHoverHelp = true;

		#endregion Private Fields

		#region Private Functions

		private static ResourceManager GetCaseInsensitiveResourceManager()
		{
			// Created once and then reused; IgnoreCase lets resource names match regardless of
			// letter case.
			if (_hoverHelpResourceManager == null)
			{
				_hoverHelpResourceManager = HoverHelp.ResourceManager;
				_hoverHelpResourceManager.IgnoreCase = true;
			}

			return _hoverHelpResourceManager;
		}

		private static XDocument LoadHelpDocument(string identifier)
		{
			try
			{
				var localeBasedResourceManager = GetCaseInsensitiveResourceManager();
				// GetString looks the name up for the current UI culture and returns null when it
				// is absent, so a form without help yields no document.
				var helpText = localeBasedResourceManager.GetString(identifier);
				if (helpText == null)
				{
					return null;
				}

				return XDocument.Parse(helpText);
			}
			catch (Exception)
			{
				// Any load or parse failure, such as malformed XML, also yields null, which the
				// parser turns into an empty table.
				return null;
			}
		}

		private static IDictionary<string, HoverHelpEntry> GetGeneralHoverHelp(string countryTag, string editionTag)
		{
			return GetFormHoverHelp("General", countryTag, editionTag);
		}

		private static IDictionary<string, HoverHelpEntry> GetFormHoverHelp(string formId, string countryTag,
																			string editionTag)
		{
			var documentId = GetDocumentIdentifier(formId);
			// For example, form Invoice with tags AU and Pro gives the key Window_Invoice|AU|Pro,
			// so each tag pair gets its own filtered table.
			var tableKey = documentId + "|" + countryTag + "|" + editionTag;
			// Failed or empty loads are cached as well, so a form is never reloaded within the
			// process for the same tags.
			if (HelpTables.ContainsKey(tableKey) == false)
			{
				var helpDocument = LoadHelpDocument(documentId);
				var parser = new HelpDocumentParser(formId, countryTag, editionTag);

				HelpTables[tableKey] = parser.Read(helpDocument);
			}

			return HelpTables[tableKey];
		}

		private static string GetDocumentIdentifier(string formId)
		{
			return "Window_" + formId;
		}

		#endregion Private Functions

		#region Public Functions

		public static bool ShowHoverHelp
		{
			get { return _showHoverHelp; }
			set { _showHoverHelp = value; }
		}

		public static HoverHelpEntry GetHoverHelp(string formId, string fieldId, string countryTag, string editionTag)
		{
			lock (Mutex)
			{
				var formHoverHelp = GetFormHoverHelp(formId, countryTag, editionTag);
				if (formHoverHelp.ContainsKey(fieldId))
				{
					return formHoverHelp[fieldId];
				}

				// A field missing from the form's own table is looked up in the General table for
				// the same tags; a miss in both returns null.
				var generalHoverHelp = GetGeneralHoverHelp(countryTag, editionTag);
				if (generalHoverHelp.ContainsKey(fieldId))
				{
					return generalHoverHelp[fieldId];
				}
			}

			return null;
		}

		public static void SetAlternateHoverHelp(string windowId, string controlId, string complianceRegion,
												 string productCode, bool useAlternate)
		{
			var hoverHelp = GetHoverHelp(windowId, controlId, complianceRegion, productCode);
			if (hoverHelp == null)
			{
				return;
			}

			// Changes the cached shared entry, so every later lookup of this field sees the
			// switch. Without alternate data, the current title and text stay.
			hoverHelp.HelpTitle = (useAlternate ? hoverHelp.AlternateHelpTitle : hoverHelp.OriginalHelpTitle) ?? hoverHelp.HelpTitle;
			hoverHelp.HelpText = (useAlternate ? hoverHelp.AlternateHelpText : hoverHelp.OriginalHelpText) ?? hoverHelp.HelpText;
		}

		public static void SetAlternateHoverHelpTitle(string windowId, string controlId, string complianceRegion, string productCode,
												 bool useAlternate)
		{
			var hoverHelp = GetHoverHelp(windowId, controlId, complianceRegion, productCode);
			if (hoverHelp == null)
			{
				return;
			}

			// Only the title is switched here, and only when the chosen variant exists.
			hoverHelp.HelpTitle = (useAlternate ? hoverHelp.AlternateHelpTitle : hoverHelp.OriginalHelpTitle) ?? hoverHelp.HelpTitle;
		}

		public static void SetAlternateHoverHelpText(string windowId, string controlId, string complianceRegion, string productCode,
												 bool useAlternate)
		{
			var hoverHelp = GetHoverHelp(windowId, controlId, complianceRegion, productCode);
			if (hoverHelp == null)
			{
				return;
			}

			// Same as the title switch but for the text; OriginalHelpText is set only when
			// alternate text exists, so without it the current text stays.
			hoverHelp.HelpText = (useAlternate ? hoverHelp.AlternateHelpText : hoverHelp.OriginalHelpText) ?? hoverHelp.HelpText;
		}
		#endregion Public Functions
	}
}
