/*
 * Checks that ContentWithHyperLink turns one <LINK>…</LINK> span into a single link over the
 * tag-free text, replaces or clears that link on later calls, and leaves the text as given when
 * the address or the closing tag is missing. It also checks that the painted control shows
 * BorderColor along its top edge.
 */
using System.Windows.Forms;
using VALNEVIK.Huxley.UI.Framework.Controls;
using Xunit;

namespace Tests
{
    public class NotificationControlTests
    {
        [Fact]
        public void TaggedSpanBecomesOneLinkThatOpensItsTarget()
        {
            using (var control = new NotificationControl())
            {
                control.ContentWithHyperLink("Go <LINK>here</LINK> now", "https://example.test/go");
                var text = UI.Find<LinkLabel>(control, "contentText");
                UI.Opened();

                Assert.Equal("Go here now", control.Content);
                var link = (LinkLabel.Link)Assert.Single(text.Links);
                // The tags are stripped, so "here" starts at index 3, after "Go ", and spans 4
                // characters.
                Assert.Equal(3, link.Start);
                Assert.Equal(4, link.Length);

                UI.ClickLink(text);
                Assert.Equal(new[] { "https://example.test/go" }, UI.Opened());

                // The same LinkLabel is reused, so a second call must replace the old link rather
                // than add one, and it carries the new address as LinkData.
                control.ContentWithHyperLink("Or <LINK>there</LINK>", "https://example.test/there");
                Assert.Equal("https://example.test/there", ((LinkLabel.Link)Assert.Single(text.Links)).LinkData);
                // Text without tags clears the links even when an address is passed.
                control.ContentWithHyperLink("No link now", "https://example.test/go");
                Assert.Empty(text.Links);
            }
        }

        [Fact]
        public void TextStaysAsGivenWithoutAnAddressOrAClosingTag()
        {
            using (var control = new NotificationControl())
            {
                control.ContentWithHyperLink("Go <LINK>here</LINK>", null);
                Assert.Equal("Go <LINK>here</LINK>", control.Content);

                control.ContentWithHyperLink("Go <LINK>here", "https://example.test/go");
                Assert.Equal("Go <LINK>here", control.Content);
            }
        }

        [Fact]
        public void PaintsItsRoundedBorder()
        {
            using (var control = new NotificationControl { CornerRadius = 5, BorderWidth = 2, Content = "Saved" })
            using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
                // The sample is taken at the middle of the top row, clear of the rounded corners,
                // where the 2-pixel border is drawn.
                Assert.Equal(control.BorderColor.ToArgb(), bitmap.GetPixel(control.Width / 2, 0).ToArgb());
            }
        }
    }
}
