/*
 * Tests tooltip lookup for form fields. HoverHelpManager first tries the form's own help document
 * and falls back to a general document; the country changes which text applies. It can also switch
 * a field to alternate title and text. HelpDocumentParser reads a help XML document into entries
 * keyed by field id. It keeps only the fields and inline phrases whose country and product
 * attributes match its arguments.
 */
using System.Linq;
using System.Xml.Linq;
using VALNEVIK.Huxley.UI.API.Utilities;
using Xunit;

namespace Tests
{
    public class HoverHelpTests
    {
        private const string Country = "AUCompliance";
        private const string Edition = "Plus";

        [Fact]
        public void FieldHelpComesFromTheFormsDocumentThenTheGeneralOne()
        {
            // CardID is defined in the CardInformation document; its text comes back as a list
            // with one paragraph.
            var cardId = HoverHelpManager.GetHoverHelp("CardInformation", "CardID", Country, Edition);
            Assert.Equal("Card ID", cardId.HelpTitle);
            Assert.Equal(new[] { "An identifier of your own for this card." }, cardId.HelpText);

            Assert.Equal("Notes", HoverHelpManager.GetHoverHelp("CardInformation", "Memo", Country, Edition).HelpTitle);
            Assert.Equal("Date", HoverHelpManager.GetHoverHelp("CardInformation", "Date", Country, Edition).HelpTitle);
            // An unknown form still resolves TaxCode from the general document. Asking for
            // NewZealand instead of AUCompliance swaps in that country's text.
            Assert.Equal("The GST code that applies to this line.", HoverHelpManager.GetHoverHelp("NoSuchForm", "TaxCode", Country, Edition).HelpText.Single());
            Assert.Equal("The New Zealand GST code that applies to this line.", HoverHelpManager.GetHoverHelp("NoSuchForm", "TaxCode", "NewZealand", Edition).HelpText.Single());
            // A field found in neither document yields null rather than an empty entry.
            Assert.Null(HoverHelpManager.GetHoverHelp("CardInformation", "NoSuchField", Country, Edition));
        }

        [Fact]
        public void AlternateTitleAndTextCanBeSwitchedOnAndOff()
        {
            // The switch flips both title and text at once. The later assertions reuse this same
            // entry object, so the setters change the entry the manager hands out rather than a
            // copy.
            HoverHelpManager.SetAlternateHoverHelp("CardInformation", "CardID", Country, Edition, true);
            var entry = HoverHelpManager.GetHoverHelp("CardInformation", "CardID", Country, Edition);
            Assert.Equal("Employee ID", entry.HelpTitle);
            Assert.Equal(new[] { "The identifier this employee is known by in payroll." }, entry.HelpText);

            // Switching only the title back leaves the alternate text in place, and the reverse
            // holds for the text.
            HoverHelpManager.SetAlternateHoverHelpTitle("CardInformation", "CardID", Country, Edition, false);
            Assert.Equal("Card ID", entry.HelpTitle);
            Assert.Equal("The identifier this employee is known by in payroll.", entry.HelpText.Single());

            HoverHelpManager.SetAlternateHoverHelpText("CardInformation", "CardID", Country, Edition, false);
            Assert.Equal("An identifier of your own for this card.", entry.HelpText.Single());

            // An unknown field is ignored without throwing.
            HoverHelpManager.SetAlternateHoverHelp("CardInformation", "NoSuchField", Country, Edition, true);

            // Switching off a field that was never switched on leaves its normal title.
            HoverHelpManager.SetAlternateHoverHelp("CardInformation", "Date", Country, Edition, false);
            Assert.Equal("Date", HoverHelpManager.GetHoverHelp("CardInformation", "Date", Country, Edition).HelpTitle);
        }

        [Fact]
        public void ParserKeepsWhatAppliesToTheCountryAndEdition()
        {
            // The XML covers each filtering case. A country-tagged duplicate id comes before an
            // untagged one, and ph phrases are tagged by country or product. Fields carry other
            // countries or editions, an explicit access element, markup inside the text, no text
            // at all, or no id.
            var document = XDocument.Parse(@"<help>
                <field id='Abn' country='AUCompliance'><title>ABN</title><tooltiptext>Business number<ph country='NewZealand'> (NZ)</ph><ph product='Plus'> for Plus</ph>.</tooltiptext></field>
                <field id='Abn'><title>Second</title><tooltiptext>Never read</tooltiptext></field>
                <field id='Ird' country='NewZealand'><title>IRD</title><tooltiptext>Tax number</tooltiptext></field>
                <field id='Payroll' product='Premier'><title>Payroll</title><tooltiptext>Pays</tooltiptext></field>
                <field id='Access'><title>Only title</title><access>Read aloud</access><tooltiptext><b>dropped</b> </tooltiptext></field>
                <field id='Bare'><title>No text</title></field>
                <field><title>No id</title><tooltiptext>Lost</tooltiptext></field>
            </help>");

            // With these arguments, AUCompliance and Plus content is kept, while NewZealand and
            // Premier fields are dropped. The field without an id is skipped.
            var entries = new HelpDocumentParser("Form", "au", "plus").Read(document);

            Assert.Equal(new[] { "Abn", "Access", "Bare" }, entries.Keys.OrderBy(k => k).ToArray());
            Assert.Equal("ABN", entries["Abn"].HelpTitle);
            // Only the Plus phrase survives inside the text; the NewZealand phrase is removed.
            Assert.Equal("Business number for Plus.", entries["Abn"].HelpText.Single());
            // With no access element, the accessibility text falls back to the title.
            Assert.Equal("ABN", entries["Abn"].AccessibilityText);
            // Text that is only markup and whitespace leaves HelpText empty, while the access
            // element still supplies the accessibility text.
            Assert.Empty(entries["Access"].HelpText);
            Assert.Equal("Read aloud", entries["Access"].AccessibilityText);
            Assert.Equal("No text", entries["Bare"].AccessibilityText);

            // A blank country and null edition drop every country- or product-tagged field. The
            // untagged second Abn is then the one kept.
            var untagged = new HelpDocumentParser("Form", " ", null).Read(document);
            Assert.Equal(new[] { "Abn", "Access", "Bare" }, untagged.Keys.OrderBy(k => k).ToArray());
            Assert.Equal("Second", untagged["Abn"].HelpTitle);

            // A null document gives an empty result rather than an exception.
            Assert.Empty(new HelpDocumentParser("Form", "au", "plus").Read(null));
        }
    }
}
