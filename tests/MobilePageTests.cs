using Xunit;

namespace Mobile.Tests
{
    [Collection("MobileWeb")]
    public class MobilePageTests
    {
        private readonly MobileWebFixture site;

        public MobilePageTests(MobileWebFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void SimplePageHasHeaderContentAndFooter()
        {
            var html = site.Get("MobilePage/SimplePage.aspx");

            Assert.Contains("<script src=\"/lib/jquery-mobile/dist/jquery.mobile.min.js\">", html);
            Assert.Matches("<div id=\"mbPage1\" data-role=\"page\">\\s*<div id=\"[^\"]+\" data-role=\"header\">\\s*<h1>Simple page</h1>", html);
            Assert.Matches("<div data-role=\"content\">\\s*<p>A page with a header, a content and a footer.</p>", html);
            Assert.Matches("data-role=\"footer\">\\s*<h4>Footer</h4>", html);
        }
    }
}
