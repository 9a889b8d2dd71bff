/*
 * Exercises the FirstWebApplication demo site through its fixture: the home menu, a country list
 * with counts and flags, per-country user lists, and adding users. Tests that add people use a
 * NewClient visitor of their own. Additions are kept per visitor, as
 * PeopleAreKeptPerVisitorAndNewCountryIsListedLast shows, so these tests leave the seeded counts
 * unchanged for other tests. The helpers Countries and People reduce a page to a short string, so
 * whole lists are compared in one assertion.
 */
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Mobile.Tests
{
    [Collection("FirstWebApplication")]
    public class FirstWebApplicationTests
    {
        private readonly FirstWebApplicationFixture site;

        public FirstWebApplicationTests(FirstWebApplicationFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Country name and head count of each row of CountryList, in the order shown.
        /// </summary>
        private static string Countries(HttpClient visitor)
        {
            var html = SiteFixture.Get(visitor, "CountryList.aspx");
            // Each match captures the text after a flag image and its count bubble. Three seeded
            // countries give "France 4 Germany 4 USA 5".
            return string.Join(" ", Regex.Matches(html, "<img [^>]+/>\\s*(\\w+)\\s*<span class=\"ui-li-count\">(\\d+)</span>")
                .Cast<Match>().Select(m => m.Groups[1].Value + " " + m.Groups[2].Value));
        }

        /// <summary>
        /// Dividers and names of UsersList for one country, in the order shown.
        /// </summary>
        private static string People(HttpClient visitor, string country)
        {
            var html = SiteFixture.Get(visitor, "UsersList.aspx?c=" + country);
            // Only one alternative matches each time, so the empty group adds nothing. Joining
            // both groups gives either a divider letter or a name, e.g. "B Billy Bob J Joe".
            return string.Join(" ", Regex.Matches(html, "data-role=\"list-divider\">(\\w)</li>|<h3>(\\w+)</h3>")
                .Cast<Match>().Select(m => m.Groups[1].Value + m.Groups[2].Value));
        }

        [Fact]
        public void HomeMenuLeadsToCountryListAndAddForm()
        {
            var html = site.Get("Default.aspx");

            Assert.Contains("<div id=\"ctl00_MainContent_mbPage1\" data-role=\"page\">", html);
            foreach (var page in new[] { "CountryList.aspx", "AddUser.aspx" })
            {
                Assert.Contains("<a href=\"" + page + "\" data-role=\"button\">", html);
                // Each menu target is requested as well as linked.
                site.Get(page);
            }
        }

        [Fact]
        public void CountryListShowsEachCountryWithFlagCountAndLink()
        {
            var html = site.Get("CountryList.aspx");

            // Seeded head counts. The number after the space must appear in the country's count
            // bubble.
            foreach (var country in new[] { "France 4", "Germany 4", "USA 5" })
            {
                var name = country.Split(' ')[0];
                // The flag path uses the lowercased name, e.g. /Images/flag_usa.png, and the alt
                // text keeps the original case.
                Assert.Matches("<a href=\"UsersList.aspx\\?c=" + name + "\">\\s*<img src=\"/Images/flag_" + name.ToLower()
                    + ".png\" alt=\"" + name + "\" class=\"ui-li-icon\" />\\s*" + name
                    + "\\s*<span class=\"ui-li-count\">" + country.Split(' ')[1] + "</span>", html);
                site.Get("Images/flag_" + name.ToLower() + ".png");
            }
            Assert.Contains("data-role=\"listview\"", html);
        }

        [Fact]
        public void UsersListGivesCountryPeopleSortedUnderFirstLetters()
        {
            using (var visitor = site.NewClient())
            {
                // Names are sorted, and a divider appears for each new first letter.
                Assert.Equal("B Billy Bob J Joe John M Mike", People(visitor, "USA"));

                var html = SiteFixture.Get(visitor, "UsersList.aspx?c=USA");
                Assert.Matches("<h3>Billy</h3>\\s*<p>Age 79, active</p>", html);
                Assert.Matches("<h3>Joe</h3>\\s*<p>Age 12, not active</p>", html);
            }
        }

        [Fact]
        public void AddingPersonShowsInCountryListAndUsersList()
        {
            using (var visitor = site.NewClient())
            {
                var form = SiteFixture.Get(visitor, "AddUser.aspx");
                Assert.Matches("<form method=\"get\" action=\"AddUserResult.aspx\">", form);
                // Countries are offered in order France, Germany, USA, each value equal to its
                // name.
                Assert.Matches("<select id=\"[^\"]+\" name=\"country\">\\s*<option value=\"France\">\\s*France\\s*</option><option value=\"Germany\">\\s*Germany\\s*</option><option value=\"USA\">", form);
                // The active flag is a slider select with false first, then true.
                Assert.Matches("<select id=\"[^\"]+\" data-role=\"slider\" name=\"isactive\">\\s*<option value=\"false\">[^<]*</option><option value=\"true\">", form);
                Assert.Matches("name=\"name\"[^>]*/>[\\s\\S]*name=\"age\"[\\s\\S]*type=\"submit\"", form);

                // Zoe joins France, so France's count goes from 4 to 5 and a Z divider is added
                // after Y.
                var result = SiteFixture.Get(visitor, "AddUserResult.aspx?name=Zoe&age=30&country=France&isactive=true");
                Assert.Contains("<p>User added</p>", result);
                Assert.Contains("<a href=\"CountryList.aspx\" data-role=\"button\">", result);

                Assert.Equal("France 5 Germany 4 USA 5", Countries(visitor));
                Assert.Equal("F Francis J Jean Y Yann Yohann Z Zoe", People(visitor, "France"));

                // %26 encodes & and + encodes a space, so the name is "Bo & Al". The list must
                // show it encoded as &amp;.
                SiteFixture.Get(visitor, "AddUserResult.aspx?name=Bo+%26+Al&age=30&country=France&isactive=true");
                Assert.Contains("<h3>Bo &amp; Al</h3>", SiteFixture.Get(visitor, "UsersList.aspx?c=France"));
            }
        }

        [Fact]
        public void AddingWithoutNameOrWithUnreadableAgeOrActiveGivesErrorAndAddsNoOne()
        {
            using (var visitor = site.NewClient())
            {
                SiteFixture.Get(visitor, "AddUser.aspx");
                // The three queries lack a name, lack an age, and give "yes", which is neither
                // true nor false, as the active value.
                foreach (var query in new[] { "name=&age=30&isactive=true", "name=Zoe&age=&isactive=true", "name=Zoe&age=30&isactive=yes" })
                {
                    var result = SiteFixture.Get(visitor, "AddUserResult.aspx?country=France&" + query);
                    Assert.Contains("<p>Error: You have to fill all fields</p>", result);
                }
                // None of the failed adds changed any count.
                Assert.Equal("France 4 Germany 4 USA 5", Countries(visitor));
            }
        }

        [Fact]
        public void PeopleAreKeptPerVisitorAndNewCountryIsListedLast()
        {
            using (var visitor = site.NewClient())
            using (var other = site.NewClient())
            {
                // The add is the visitor's first request, so the session holds no list yet.
                SiteFixture.Get(visitor, "AddUserResult.aspx?name=ann&age=40&country=Italy&isactive=false");

                // A country not in the seed list is shown after the seeded ones.
                Assert.Equal("France 4 Germany 4 USA 5 Italy 1", Countries(visitor));
                Assert.Equal("A ann", People(visitor, "Italy"));
                // The second visitor still sees only the seeded counts.
                Assert.Equal("France 4 Germany 4 USA 5", Countries(other));
            }
        }

        [Fact]
        public void CountryMatchIsExact()
        {
            using (var visitor = site.NewClient())
            {
                // "usa" differs from "USA" only in case and lists nobody.
                Assert.Equal("", People(visitor, "usa"));
            }
        }
    }
}
