/*
 * Checks the list demo pages served by the MobileWeb site. List extracts the list with id
 * mbPage1_ctl01_lv and turns it into its opening-tag attributes and a string of rows, so each
 * page's markup and car order are compared at once. Pages with count bubbles, flag icons,
 * dividers, themes and album thumbnails each get their own row pattern.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Mobile.Tests
{
    [Collection("MobileWeb")]
    public class ListPageTests : MobileWebPageTests
    {
        private const string Cars = "Audi BMW Citroen Ford GMC Jeep Mini Volkswagen";
        private const string CarsByCountry = "[France] Citroen [Germany] Audi BMW Mini Volkswagen [USA] Ford GMC Jeep";

        public ListPageTests(MobileWebFixture site) : base(site) { }

        /// <summary>
        /// The list's opening tag, and its rows: a divider as [text], a data row as its pattern's first group.
        /// </summary>
        private string[] List(string page, string row)
        {
            var html = site.Get(page);
            // \1 makes the closing tag match the opening ul or ol. Singleline lets the body span
            // lines.
            var list = Regex.Match(html, "<([uo]l) id=\"mbPage1_ctl01_lv\" ([^>]*)>(.*?)</\\1>", RegexOptions.Singleline);
            Assert.True(list.Success, page);
            // The row pattern's first group becomes group 2 here, because group 1 is the divider
            // text.
            var rows = Regex.Matches(list.Groups[3].Value, "<li data-role=\"list-divider\">(\\w+)</li>|<li>\\s*" + row + "\\s*</li>")
                .Cast<Match>().Select(m => m.Groups[1].Success ? "[" + m.Groups[1].Value + "]" : m.Groups[2].Value);
            // Example result: "ul data-role=\"listview\"" and "Audi BMW ... Volkswagen".
            return new[] { list.Groups[1].Value + " " + list.Groups[2].Value, string.Join(" ", rows) };
        }

        [Fact]
        public void CarListsShowTheEightCarsWithTheFeatureTheyAreNamedFor()
        {
            // {0} is filled with the content pattern, wrapping it in a link to #.
            const string linked = "<a href=\"#\">\\s*{0}\\s*</a>";
            const string bubble = "(\\w+)\\s*<span class=\"ui-li-count\">\\d+</span>";
            const string flag = "<img src=\"/Images/flag_\\w+.png\" alt=\"\\w+\" class=\"ui-li-icon\" />\\s*(\\w+)";
            // Each entry gives the page name, its row pattern, and its expected opening tag.
            var pages = new[]
            {
                new[] { "SimpleListView", string.Format(linked, "(\\w+)"), "ul data-role=\"listview\"" },
                new[] { "ReadOnlyListView", "(\\w+)", "ul data-role=\"listview\"" },
                new[] { "CountBubbleListView", string.Format(linked, bubble), "ul data-role=\"listview\"" },
                new[] { "ReadOnlyCountBubbleListView", bubble, "ul data-role=\"listview\"" },
                new[] { "IconsListView", string.Format(linked, flag), "ul data-role=\"listview\"" },
                new[] { "ReadOnlyIconsListView", flag, "ul data-role=\"listview\"" },
                new[] { "InsetListView", string.Format(linked, "(\\w+)"), "ul data-role=\"listview\" data-inset=\"true\"" },
                new[] { "NumberedListView", string.Format(linked, "(\\w+)"), "ol data-role=\"listview\"" },
                new[] { "SearchEngineListView", string.Format(linked, "(\\w+)"), "ul data-role=\"listview\" data-filter=\"true\"" }
            };

            foreach (var page in pages)
                Assert.Equal(new[] { page[2], Cars }, List("List/" + page[0] + ".aspx", page[1]));
            // The count text itself is checked once, e.g. Volkswagen's 14.
            Assert.Matches("Volkswagen\\s*<span class=\"ui-li-count\">14</span>", site.Get("List/ReadOnlyCountBubbleListView.aspx"));
            // The flag shown is the car's country, e.g. France for Citroen.
            Assert.Matches("<img src=\"/Images/flag_france.png\" alt=\"France\" class=\"ui-li-icon\" />\\s*Citroen", site.Get("List/IconsListView.aspx"));
            site.Get("Images/flag_usa.png");
        }

        [Fact]
        public void SeparatorListsShowEachCarUnderItsCountryInTheThemesSet()
        {
            // Dividers appear as [France] and so on, each before its country's cars.
            Assert.Equal(new[] { "ul data-role=\"listview\"", CarsByCountry }, List("List/SeparatorListView.aspx", "<a href=\"#\">\\s*(\\w+)\\s*</a>"));
            Assert.Equal(new[] { "ul data-role=\"listview\"", CarsByCountry }, List("List/ReadOnlySeparatorListView.aspx", "(\\w+)"));
            // The theming page adds data-theme and data-divider-theme after data-role.
            Assert.Equal(new[] { "ul data-role=\"listview\" data-theme=\"a\" data-divider-theme=\"b\"", CarsByCountry },
                List("Theme/ThemingListView.aspx", "<a href=\"#\">\\s*(\\w+)\\s*</a>"));
        }

        [Fact]
        public void ThumbnailListsShowTheAlbumsWithImageTitleAndArtist()
        {
            // The album title is captured from the h3. The image alt text and artist line only
            // need to be present.
            const string album = "<img src=\"/Images/thumb/album-\\w+.jpg\" alt=\"[\\w ]+\" />\\s*<h3>([\\w ]+)</h3>\\s*<p>[\\w ]+</p>";
            Assert.Equal(new[] { "ul data-role=\"listview\"", "Wolfgang Amadeus Phoenix Elephant The Suburbs" },
                List("List/ThumbnailsListView.aspx", "<a href=\"#\">\\s*" + album + "\\s*</a>"));
            Assert.Equal(new[] { "ul data-role=\"listview\"", "Wolfgang Amadeus Phoenix Elephant The Suburbs" }, List("List/ReadOnlyThumbnailsListView.aspx", album));

            // One album is checked in full: its image, title and artist.
            Assert.Matches("<img src=\"/Images/thumb/album-ws.jpg\" alt=\"Elephant\" />\\s*<h3>Elephant</h3>\\s*<p>The White Stripes</p>",
                site.Get("List/ThumbnailsListView.aspx"));
            site.Get("Images/thumb/album-af.jpg");
        }
    }
}
