/*
 * Checks the UI library's plain conversions. These cover document actions both ways between the UI
 * and data enums, and edit modes to the action taken. They also cover palette entries to colours
 * and gradients, font and colour fallbacks in rich text, and a registry of enum values removed per
 * product and region. Each test calls static or extension methods directly and needs no context.
 */
using System;
using System.Drawing;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.UI.API;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.API.Shared;
using VALNEVIK.Huxley.UI.Framework.Mapping;
using Xunit;
using DocumentAction = VALNEVIK.Huxley.API.Enums.DocumentAction;

namespace Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// Each row pairs values of the same name, and the test checks the conversion in both
        /// directions.
        /// </summary>
        [Theory]
        [InlineData(UIDocumentAction.ToBePrinted, DocumentAction.ToBePrinted)]
        [InlineData(UIDocumentAction.ToBeEmailed, DocumentAction.ToBeEmailed)]
        [InlineData(UIDocumentAction.ToBePrintedAndEmailed, DocumentAction.ToBePrintedAndEmailed)]
        [InlineData(UIDocumentAction.AlreadyPrintedOrEmailed, DocumentAction.AlreadyPrintedOrEmailed)]
        public void DocumentActionsConvertBothWays(UIDocumentAction ui, DocumentAction data)
        {
            Assert.Equal(data, ui.ConvertUIDocumentActionToDocumentAction());
            Assert.Equal(ui, data.ConvertDocumentActionToUIDocumentAction());
        }

        /// <summary>
        /// None is expected to map to Unknown rather than to an action of its own.
        /// </summary>
        [Theory]
        [InlineData(EditMode.New, UIActionTaken.New)]
        [InlineData(EditMode.View, UIActionTaken.View)]
        [InlineData(EditMode.None, UIActionTaken.Unknown)]
        public void EditModesGiveTheActionTaken(EditMode mode, UIActionTaken action)
        {
            Assert.Equal(action, UIActionTakenConversion.UIActionTakenFromEditMode(mode));
        }

        [Fact]
        public void PaletteGivesColoursAndGradients()
        {
            // DarkBlue must give exactly RGB 220, 230, 245. None gives an empty colour and no
            // gradient, while MediumBlue's gradient ends at 184, 219, 249.
            Assert.Equal(Color.FromArgb(220, 230, 245), ColourPaletteList.DarkBlue.AsColor());
            Assert.True(ColourPaletteList.None.AsColor().IsEmpty);
            Assert.Null(ColourPaletteList.None.AsColorGradient());
            Assert.Equal(Color.FromArgb(184, 219, 249), ColourPaletteList.MediumBlue.AsColorGradient().Bottom);
            Assert.Throws<NotImplementedException>(() => ColourPaletteList.DarkBlue.AsColorGradient());
        }

        [Fact]
        public void RichTextFallsBackToTheDefaults()
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 9))
            {
                // With no colour or style given, GetFont returns the very font passed in and
                // GetForeColor returns the passed colour.
                Assert.Same(font, new RichText("plain").GetFont(font));
                Assert.Equal(Color.Black, new RichText("plain").GetForeColor(Color.Black));
                Assert.Equal(FontStyle.Bold, new RichText("bold", Color.Red, FontStyle.Bold).GetFont(font).Style);
                Assert.Equal(Color.Red, new RichText("red", Color.Red).GetForeColor(Color.Black));
                // A style set after construction still applies when GetFont is handed a different
                // default font.
                var italic = new RichText("italic", font) { FontStyle = FontStyle.Italic };
                Assert.Equal(FontStyle.Italic, italic.GetFont(SystemFonts.DefaultFont).Style);
            }
        }

        [Fact]
        public void EnumValuesAreRemovedOnlyForTheirProductAndRegion()
        {
            // AddMapping is called on the type itself. The two casts give distinct product codes,
            // since that enum has no named members.
            ProfilesToRemoveEnumValues.AddMapping(UIDocumentAction.ToBeEmailed, (ProductCode)1, ComplianceRegion.NewZealand);

            // Only the exact triple of enum value, product and region matches; changing any one of
            // the three gives false.
            Assert.True(ProfilesToRemoveEnumValues.HasMappingForEnumProduct(UIDocumentAction.ToBeEmailed, (ProductCode)1, ComplianceRegion.NewZealand));
            Assert.False(ProfilesToRemoveEnumValues.HasMappingForEnumProduct(UIDocumentAction.ToBeEmailed, (ProductCode)1, ComplianceRegion.AUCompliance));
            Assert.False(ProfilesToRemoveEnumValues.HasMappingForEnumProduct(UIDocumentAction.ToBeEmailed, (ProductCode)2, ComplianceRegion.NewZealand));
            Assert.False(ProfilesToRemoveEnumValues.HasMappingForEnumProduct(UIDocumentAction.ToBePrinted, (ProductCode)1, ComplianceRegion.NewZealand));
        }
    }
}
