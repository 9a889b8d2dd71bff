/*
 * Requests each toolbar page from the shared MobileWeb site and checks the markup of its headers,
 * footers and navbars with exact substrings or regular expressions. Patterns allow whitespace
 * between tags and any generated id, but attribute order within a tag must match exactly.
 */
using Xunit;

namespace Mobile.Tests
{
    [Collection("MobileWeb")]
    public class ToolbarPageTests : MobileWebPageTests
    {
        public ToolbarPageTests(MobileWebFixture site) : base(site) { }

        [Fact]
        public void FooterPagesShowTextAndButtonBar()
        {
            Assert.Matches("data-role=\"footer\">\\s*<h4>Footer text</h4>", site.Get("Toolbar/SimpleFooter.aspx"));
            // The footer bar must hold exactly three button links and nothing else before its
            // closing div, and each link needs at least one more attribute after data-role.
            Assert.Matches("data-role=\"footer\" class=\"ui-bar\">\\s*(<a href=\"#\" data-role=\"button\" [^>]+>\\w+</a>\\s*){3}</div>",
                site.Get("Toolbar/ButtonsBarFooter.aspx"));
        }

        [Fact]
        public void HeaderPagesPlaceButtonsLeftAndRight()
        {
            Assert.Matches("data-role=\"header\">\\s*<h1>Right button</h1>\\s*<a href=\"#\" data-role=\"button\" class=\"ui-btn-right\"",
                site.Get("Toolbar/RightButtonHeader.aspx"));
            // Order matters: the Cancel link must come before the heading and Save after it.
            Assert.Matches("data-role=\"header\">\\s*<a href=\"#\" data-role=\"button\" class=\"ui-btn-left\">Cancel</a>\\s*<h1>Two buttons</h1>\\s*<a href=\"#\" data-role=\"button\" class=\"ui-btn-right\">Save</a>",
                site.Get("Toolbar/TwoButtonsHeader.aspx"));
        }

        [Fact]
        public void BackButtonHeaderReturnsFromSecondPage()
        {
            var html = site.Get("Toolbar/BackButtonHeader.aspx");

            Assert.Contains("<a href=\"#mbPage2\" data-role=\"button\">", html);
            // The first page links forward with #mbPage2, and the header of mbPage2 must open with
            // a link to mbPage1 that carries data-rel back.
            Assert.Matches("<div id=\"mbPage2\" data-role=\"page\">\\s*<div id=\"[^\"]+\" data-role=\"header\">\\s*<a href=\"#mbPage1\" data-rel=\"back\"", html);
        }

        [Fact]
        public void FixedAndFullscreenPagesFixBothBars()
        {
            var fixedBars = site.Get("Toolbar/ToolbarFixed.aspx");
            Assert.Matches("data-role=\"header\" data-position=\"fixed\">", fixedBars);
            Assert.Matches("data-role=\"footer\" data-position=\"fixed\">", fixedBars);
            Assert.Contains("<p>Line 30:", fixedBars);

            var fullscreen = site.Get("Toolbar/FullscreenPage.aspx");
            Assert.Contains("<div id=\"mbPage1\" data-role=\"page\" data-fullscreen=\"true\">", fullscreen);
            // [\s\S]* spans line breaks, so this only requires the fixed header to come somewhere
            // before the fixed footer.
            Assert.Matches("data-role=\"header\" data-position=\"fixed\">[\\s\\S]*data-role=\"footer\" data-position=\"fixed\">", fullscreen);
        }

        [Fact]
        public void NavbarFootersListLinksWithActiveOneAndIcons()
        {
            Assert.Matches("data-role=\"footer\">\\s*<div data-role=\"navbar\">\\s*<ul>\\s*<li><a href=\"NavbarFooter.aspx\" class=\"ui-btn-active\">Navbar</a></li>\\s*<li><a href=\"NavbarIconFooter.aspx\">Icons</a></li>",
                site.Get("Toolbar/NavbarFooter.aspx"));

            var icons = site.Get("Toolbar/NavbarIconFooter.aspx");
            Assert.Matches("<form method=\"post\" action=\"NavbarIconFooter.aspx\" id=\"form1\">[\\s\\S]*<div id=\"mbPage1\" data-role=\"page\">[\\s\\S]*</form>", icons);
            Assert.Contains("<li><a href=\"NavbarFooter.aspx\" data-icon=\"grid\">Navbar</a></li>", icons);
            Assert.Contains("<li><a href=\"NavbarIconFooter.aspx\" class=\"ui-btn-active\" data-icon=\"star\">Icons</a></li>", icons);
        }

        [Fact]
        public void PersistentFooterNavbarKeepsOneFooterIdOnBothPages()
        {
            var html = site.Get("Toolbar/PersistentFooterNavbar.aspx");

            foreach (var page in new[] { "mbPage1", "mbPage2" })
                Assert.Matches("<div id=\"" + page + "\" data-role=\"page\">[\\s\\S]*?data-role=\"footer\" data-position=\"fixed\" data-id=\"persistentNavbar\">", html);
            // One page lists Second plainly and the other marks it active, and both keep
            // ui-state-persist.
            Assert.Contains("<li><a href=\"#mbPage2\" class=\"ui-state-persist\">Second</a></li>", html);
            Assert.Contains("<li><a href=\"#mbPage2\" class=\"ui-btn-active ui-state-persist\">Second</a></li>", html);
        }
    }
}
