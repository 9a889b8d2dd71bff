/*
 * Checks the HTML that the shared MobileWeb site serves for its button demo pages: plain, inline
 * and icon buttons, vertical and horizontal control groups, and links that skip Ajax navigation or
 * force a reload. Each test fetches a page by its relative path and matches fixed markup or
 * regular expressions against the returned text.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Mobile.Tests
{
    [Collection("MobileWeb")]
    public class ButtonPageTests : MobileWebPageTests
    {
        public ButtonPageTests(MobileWebFixture site) : base(site) { }

        [Fact]
        public void SimpleButtonPageShowsPlainInlineAndIconButtons()
        {
            var html = site.Get("Button/SimpleButtonPage.aspx");

            Assert.Contains("<a href=\"#\" data-role=\"button\">Button</a>", html);
            Assert.Contains("<a href=\"#\" data-role=\"button\" data-inline=\"true\">Inline button</a>", html);
            // Each entry closes the data-icon value and opens data-iconpos, so one Contains checks
            // an icon and its position together, e.g. star with left.
            foreach (var icon in new[] { "star\" data-iconpos=\"left", "arrow-r\" data-iconpos=\"right", "arrow-u\" data-iconpos=\"top",
                "arrow-d\" data-iconpos=\"bottom", "delete\" data-iconpos=\"notext" })
                Assert.Contains("data-role=\"button\" data-icon=\"" + icon + "\">", html);
        }

        [Fact]
        public void GroupedButtonsPageShowsVerticalAndHorizontalGroups()
        {
            var html = site.Get("Button/GroupedButtonsPage.aspx");

            foreach (var type in new[] { "vertical", "horizontal" })
                Assert.Matches("<div data-role=\"controlgroup\" data-type=\"" + type + "\">\\s*(<a href=\"#\" data-role=\"button\">\\w+</a>\\s*){3}</div>", html);
        }

        [Fact]
        public void LinkPagesLoadTheirTargetExternallyWithoutAjaxOrAfresh()
        {
            Assert.Contains("<a href=\"SimpleButtonPage.aspx\" rel=\"external\" data-role=\"button\">", site.Get("Button/ExternalLink.aspx"));
            Assert.Contains("<a href=\"SimpleButtonPage.aspx\" data-ajax=\"false\" data-role=\"button\">", site.Get("Button/LoadWithoutAjaxPage.aspx"));

            // The group captures the whole href: the page plus an ftr value of 36 hex digits and
            // dashes, the length of a dashed GUID.
            var pattern = "<a href=\"(SimpleButtonPage.aspx\\?ftr=[0-9a-f-]{36})\" data-role=\"button\">";
            var first = Regex.Match(site.Get("Button/ForceToReloadPage.aspx"), pattern).Groups[1].Value;
            // A second fetch must give a different ftr value, and the captured href is then
            // requested to show that the link still reaches the button page.
            var second = Regex.Match(site.Get("Button/ForceToReloadPage.aspx"), pattern).Groups[1].Value;
            Assert.NotEqual("", first);
            Assert.NotEqual(first, second);
            Assert.Contains("<h1>Buttons</h1>", site.Get("Button/" + first));
        }
    }
}
