/*
 * Checks the page-structure demos on the MobileWeb site: header, content and footer blocks, links
 * between two pages in each transition, and a dialog page that closes back to the first page.
 */
using Xunit;

namespace Mobile.Tests
{
    [Collection("MobileWeb")]
    public class MobilePageTests : MobileWebPageTests
    {
        public MobilePageTests(MobileWebFixture site) : base(site) { }

        [Fact]
        public void SimplePageHasHeaderContentAndFooter()
        {
            var html = site.Get("MobilePage/SimplePage.aspx");

            // The page must load the jQuery Mobile script from this path.
            Assert.Contains("<script src=\"/lib/jquery-mobile/dist/jquery.mobile.min.js\">", html);
            // The page div mbPage1 must open directly with its header.
            Assert.Matches("<div id=\"mbPage1\" data-role=\"page\">\\s*<div id=\"[^\"]+\" data-role=\"header\">\\s*<h1>Simple page</h1>", html);
            Assert.Matches("<div id=\"[^\"]+\" data-role=\"content\">\\s*<p>A page with a header, a content and a footer.</p>", html);
            Assert.Matches("data-role=\"footer\">\\s*<h4>Footer</h4>", html);
        }

        [Fact]
        public void TransitionPageLinksToSecondPageWithEachTransitionAndBackInReverse()
        {
            var html = site.Get("MobilePage/TransitionPage.aspx");

            // One button per transition, each linking to #mbPage2.
            foreach (var transition in new[] { "slide", "slideup", "slidedown", "pop", "fade", "flip" })
                Assert.Contains("<a href=\"#mbPage2\" data-transition=\"" + transition + "\" data-role=\"button\">", html);
            // The second page returns to #mbPage1 with a reverse direction.
            Assert.Matches("<div id=\"mbPage2\" data-role=\"page\">[\\s\\S]*<a href=\"#mbPage1\" data-direction=\"reverse\" data-role=\"button\">", html);
        }

        [Fact]
        public void DialogPageOpensSecondPageAsDialogThatCloses()
        {
            var html = site.Get("Dialog/SimpleDialogBoxPage.aspx");

            Assert.Contains("<a href=\"#mbDialog\" data-rel=\"dialog\" data-role=\"button\">", html);
            // The dialog is a page div of its own, and its Close button goes back with data-rel
            // back.
            Assert.Matches("<div id=\"mbDialog\" data-role=\"page\">[\\s\\S]*<a href=\"#mbPage1\" data-rel=\"back\" data-role=\"button\">Close</a>", html);
        }
    }
}
