/*
 * Turns a help XML document into a table of hover help entries for one form, keyed by field id and
 * filtered by country and edition tags. Read selects each field element that applies to the tags
 * and extracts its title, tooltips, alternates and accessible text. A recursive walk collects text
 * only from applicable elements with known names, and each field becomes one entry. The same tag
 * check runs on the field and on every nested element, so part of a field can drop out for one
 * edition while the rest stays.
 */
using VALNEVIK.Huxley.UI.API.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace VALNEVIK.Huxley.UI.API.Utilities
{
	internal class HelpDocumentParser
	{
		#region Private Constants

		/// <summary>
		/// Only elements with these local names contribute text; any other element, with all the
		/// text inside it, is skipped by the walk.
		/// </summary>
		private static readonly HashSet<string> BranchNodes = new HashSet<string>
		                                                      {
		                                                      "field",
		                                                      "title",
		                                                      "alt-title",
		                                                      "tooltiptext",
		                                                      "alt-tooltiptext",
		                                                      "access",
		                                                      "ph",
		                                                      "emphasis"
		                                                      };

		#endregion // Private Constants

		#region Private Fields

		private readonly string _countryTag;
		private readonly string _editionTag;
		private readonly string _formId;

		#endregion // Private Fields

		#region Constructors and Destructor

		public HelpDocumentParser(string formId, string countryTag, string editionTag)
		{
			_formId = formId;
			_countryTag = countryTag;
			_editionTag = editionTag;
		}

		#endregion Constructors and Destructor

		#region Public Functions

		public IDictionary<string, HoverHelpEntry> Read(XDocument helpDocument)
		{
			var result = new Dictionary<string, HoverHelpEntry>();

			// A missing document or root gives an empty table rather than null.
			if(helpDocument == null || helpDocument.Root == null)
			{
				return result;
			}

			// Descendants finds field elements at any depth, including ones nested inside other
			// fields; each must pass the tag check before its parts are read.
			var entries =
				from field in
					helpDocument.Root.Descendants("field").Where(field => IsApplicableToCountryAndEdition(field))
				let id = ParseAttribute(field.Attribute("id"))
				let title = ParseElement(field.Element("title"))
				let altTitle = ParseElement(field.Element("alt-title"))
				let tooltips = ParseElements(field.Elements("tooltiptext"))
				let altTooltips = ParseElements(field.Elements("alt-tooltiptext"))
				let accessibility = ParseElement(field.Element("access"))
				select new {ID=id, 
					    Title=title, 
						AltTitle=altTitle,
						ToolTips=tooltips ?? Enumerable.Empty<string>(), 
						Alt=altTooltips, 
						Accessibility=accessibility ?? title};

			foreach (var entry in entries.ToArray())
			{
				var id = entry.ID;
				var title = entry.Title;
				var altTitle = entry.AltTitle;
				var tooltips = entry.ToolTips != null ? entry.ToolTips.ToArray() : new string[0];
				var alt = entry.Alt != null ? entry.Alt.ToArray() : null;
				// Accessibility falls back to the title, so a field that has only a title still
				// passes the emptiness check below and yields an entry without tooltips.
				var accessibility = entry.Accessibility;

				// Fields without an id attribute are dropped, because the id is the table key.
				if (id == null)
				{
					continue;
				}

                // we don't want empty help entries, but providing an accessibility with no ToolTip is fine
                if (tooltips.Any() || !string.IsNullOrEmpty(accessibility))
				{
					var hoverHelpEntry = new HoverHelpEntry(_formId, id, _countryTag, _editionTag)
											  {
												  HelpTitle = title,
												  HelpText = tooltips,
                                                  AccessibilityText = accessibility
											  };

					// The original title is kept only when an alternate exists, so switching back
					// has a value to restore; it may be null when the field has no title.
					if (altTitle != null)
					{
							hoverHelpEntry.OriginalHelpTitle = title;
							hoverHelpEntry.AlternateHelpTitle = altTitle;
					}

					if (alt != null && alt.Length > 0)
					{
							hoverHelpEntry.OriginalHelpText = hoverHelpEntry.HelpText;
							hoverHelpEntry.AlternateHelpText = alt;
					}


					// For duplicate ids, the first applicable field in document order wins and
					// later ones are ignored.
					if (result.ContainsKey(id) == false)
					{

					  result.Add(id, hoverHelpEntry);
					}
				}
			}

			return result;
		}

		private bool IsApplicableToCountryAndEdition(XElement element)
		{
			var countries = GetAttribute(element, "country");
			var products = GetAttribute(element, "product");

			var isCountryApplicable = IsApplicableToCountry(countries);
			var isEditionApplicable = IsApplicableToEdition(products);

			return isCountryApplicable && isEditionApplicable;
		}

		/// <summary>
		/// Tag checks are case-insensitive substring tests: a field with country "AU,NZ" applies
		/// for tag "nz". With no attribute the field applies everywhere, and with a blank tag it
		/// applies nowhere. The edition check follows the same rules.
		/// </summary>
		private bool IsApplicableToCountry(string countries)
		{
			if (countries == null)
			{
				return true;
			}

			if (string.IsNullOrWhiteSpace(_countryTag))
			{
				return false;
			}
			return countries.IndexOf(_countryTag, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		private bool IsApplicableToEdition(string products)
		{
			if (products == null)
			{
				return true;
			}

			if (string.IsNullOrWhiteSpace(_editionTag))
			{
				return false;
			}
			return products.IndexOf(_editionTag, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		private static string ParseAttribute(XAttribute attribute)
		{
			return attribute != null
						? attribute.Value
						: null;
		}

		private IEnumerable<string> ParseElements(IEnumerable<XElement> elements)
		{
			if (elements == null)
			{
				return null;
			}

			return from element in elements
				   let value = ParseElement(element)
				   where value != null
				   select value;
		}

		private string ParseElement(XElement element)
		{
			if (element == null)
			{
				return null;
			}

			var sb = new StringBuilder();
			ParseHelpTextNode(sb, element);
			var helpText = sb.ToString();
			// Whitespace-only text counts as absent, so a title element holding only spaces gives
			// null.
			return !string.IsNullOrWhiteSpace(helpText) ? helpText : null;
		}

		/// <summary>
		/// Appends this element's text and the text of its applicable branch children in document
		/// order. For example, a title holding "Net " and a ph element holding "amount" yields "Net
		/// amount"; a child element with an unlisted name adds nothing.
		/// </summary>
		private void ParseHelpTextNode(StringBuilder value, XElement element)
		{
			if (IsApplicableToCountryAndEdition(element) == false)
			{
				return;
			}

			if (IsBranchNode(element) == false)
			{
				return;
			}

			foreach (var node in element.Nodes())
			{
				if (node.NodeType == System.Xml.XmlNodeType.Element)
				{
					ParseHelpTextNode(value, (XElement) node);
				}

				if (node.NodeType == System.Xml.XmlNodeType.Text)
				{
					value.Append(((XText) node).Value);
				}
			}
		}

		private static bool IsBranchNode(XElement element)
		{
			return BranchNodes.Contains(element.Name.LocalName);
		}

		private static string GetAttribute(XElement element, string name)
		{
			var attribute = element.Attribute(name);
			if (attribute != null)
			{
				return attribute.Value;
			}

			return null;
		}

		#endregion Public Functions
	}
}
