/*
 * Renders toolbar and page controls in process through Rendering, with no running site, and
 * compares their markup to exact strings or patterns, showing which attributes appear only when a
 * property is set.
 */
using Mobile.WebControls;
using Xunit;
using static Mobile.Tests.Rendering;

namespace Mobile.Tests
{
    public class ToolbarRenderingTests
    {
        [Fact]
        public void FooterWritesBarPositionAndPersistentIdOnlyWhenSet()
        {
            // Carriage returns are stripped so the expected line breaks hold on any platform, and
            // an empty footer writes only data-role.
            Assert.Equal("<div data-role=\"footer\">\n\n</div>", Render(new Footer()).Replace("\r", ""));
            Assert.Equal("<div data-role=\"footer\" class=\"ui-bar\" data-position=\"fixed\" data-id=\"nav\">\n\n</div>",
                Render(new Footer { Display = FooterDisplay.Bar, Position = DataPosition.Fixed, PersistentId = "nav" }).Replace("\r", ""));
        }

        [Fact]
        public void HeaderWritesBackButtonTextOnlyWithBackButton()
        {
            // BackButtonText alone writes nothing, because the back-button attributes also need
            // AddBackButton.
            Assert.StartsWith("<div data-role=\"header\">", Render(new Header { BackButtonText = "Back" }));
            Assert.StartsWith("<div data-role=\"header\" data-add-back-btn=\"true\" data-back-btn-text=\"Back\" data-position=\"fixed\">",
                Render(new Header { AddBackButton = true, BackButtonText = "Back", Position = DataPosition.Fixed }));
        }

        [Fact]
        public void FullScreenPageFixesBothBarsElseKeepsTheirPositions()
        {
            // DisplayInFullScreen fixes both bars even though no bar position is set here.
            var fullScreen = Render(new MobilePage { ID = "p", DisplayInFullScreen = true, Header = new Template("h"), Footer = new Template("f") });
            Assert.StartsWith("<div id=\"p\" data-role=\"page\" data-fullscreen=\"true\">", fullScreen);
            Assert.Matches("data-role=\"header\" data-position=\"fixed\">\\s*h\\s*</div><div [^>]*data-role=\"footer\" data-position=\"fixed\">\\s*f\\s*</div>", fullScreen);

            // Without full screen, only the header position that is given gets written, and the
            // footer stays unfixed.
            var page = Render(new MobilePage { ID = "p", HeaderPosition = DataPosition.Fixed, Header = new Template("h"), Footer = new Template("f") });
            Assert.StartsWith("<div id=\"p\" data-role=\"page\">", page);
            Assert.Matches("data-role=\"header\" data-position=\"fixed\">\\s*h\\s*</div><div [^>]*data-role=\"footer\">\\s*f\\s*</div>", page);
        }

        [Fact]
        public void PageRendersOnlyTheSectionsItHasWithTheirThemes()
        {
            var html = Render(new MobilePage { ID = "p", Content = new Template("c"), ContentTheme = DataTheme.B, ContentId = "main" });

            // The pattern is anchored at both ends, so no header or footer div may appear, and the
            // content id takes the page id as a prefix, giving p_main.
            Assert.Matches("^<div id=\"p\" data-role=\"page\">\\s*<div data-theme=\"b\" id=\"p_main\" data-role=\"content\">\\s*c\\s*</div>\\s*</div>$", html);
        }
    }
}
