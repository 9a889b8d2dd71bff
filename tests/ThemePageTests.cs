/*
 * Fetches three theming pages from the shared running site and checks that the chosen data-theme
 * letters land on the page, on its header, content and footer divs, and on its buttons.
 */
using Xunit;

namespace Mobile.Tests
{
    [Collection("MobileWeb")]
    public class ThemePageTests : MobileWebPageTests
    {
        public ThemePageTests(MobileWebFixture site) : base(site) { }

        [Fact]
        public void ThemingPagesSetThemesOnPagePartsAndButtons()
        {
            Assert.Contains("<div data-theme=\"b\" id=\"mbPage1\" data-role=\"page\">", site.Get("Theme/ThemingPage.aspx"));

            var parts = site.Get("Theme/ThemingPartPage.aspx");
            // Part ids are matched with a pattern because they are generated, while the page
            // itself keeps the fixed id mbPage1.
            Assert.Matches("<div data-theme=\"b\" id=\"[^\"]+\" data-role=\"header\">", parts);
            Assert.Matches("<div data-theme=\"a\" id=\"[^\"]+\" data-role=\"content\">", parts);
            Assert.Matches("<div data-theme=\"e\" id=\"[^\"]+\" data-role=\"footer\">", parts);

            var controls = site.Get("Theme/ThemingControls.aspx");
            foreach (var theme in new[] { "a", "b", "c", "d", "e" })
                Assert.Contains("<a data-theme=\"" + theme + "\" href=\"#\" data-role=\"button\">", controls);
        }
    }
}
