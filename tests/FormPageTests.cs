/*
 * Checks the form demo pages served by the MobileWeb site: text inputs, text area, slider, flip
 * switch, checkbox and radio groups, combo boxes, and a simple submitted form with its result
 * page. TiedFields pairs each label with the control whose id matches the label's for, so the
 * tests also check that labels and fields are tied together.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Mobile.Tests
{
    [Collection("MobileWeb")]
    public class FormPageTests : MobileWebPageTests
    {
        private const string Cars = "Audi BMW Citroen Ford GMC Jeep Mini Volkswagen";

        public FormPageTests(MobileWebFixture site) : base(site) { }

        /// <summary>
        /// The label text and the input's attributes after its id, where the label's for is that id.
        /// </summary>
        private static string[] TiedFields(string html, string tag)
        {
            // \1 forces the control id to equal the label's for. The lazy group 3 drops a trailing
            // " /". So <label for="x">Text</label><input id="x" type="text" name="text" /> gives
            // Text: type="text" name="text".
            return Regex.Matches(html, "<label for=\"([^\"]+)\">([^<]*)</label><" + tag + " id=\"\\1\" ([^>]*?) ?/?>")
                .Cast<Match>().Select(m => m.Groups[2].Value + ": " + m.Groups[3].Value).ToArray();
        }

        [Fact]
        public void FieldPagesTieEachLabelToItsField()
        {
            // The seven input types must appear in this order.
            Assert.Equal(new[] { "Text: type=\"text\" name=\"text\"", "Password: type=\"password\" name=\"password\"",
                "Number: type=\"number\" name=\"number\"", "Email: type=\"email\" name=\"email\"", "Url: type=\"url\" name=\"url\"",
                "Phone: type=\"tel\" name=\"tel\"", "Search: type=\"search\" name=\"search\"" },
                TiedFields(site.Get("Form/TextInputPage.aspx"), "input"));
            Assert.Equal(new[] { "Comment: name=\"comment\"" }, TiedFields(site.Get("Form/TextAreaPage.aspx"), "textarea"));
            // The slider writes value, then max, then min.
            Assert.Equal(new[] { "Volume: type=\"range\" name=\"volume\" value=\"50\" max=\"100\" min=\"0\"" },
                TiedFields(site.Get("Form/SliderPage.aspx"), "input"));

            var flip = site.Get("Form/FlipToggleSwitchPage.aspx");
            Assert.Equal(new[] { "Light: data-role=\"slider\" name=\"light\"" }, TiedFields(flip, "select"));
            // The flip switch lists off before on.
            Assert.Matches("<option value=\"off\">\\s*Off\\s*</option><option value=\"on\">\\s*On\\s*</option>\\s*</select>", flip);
        }

        [Fact]
        public void CheckboxAndRadioPagesListTheCarsTwiceTheSecondSideBySide()
        {
            var checkboxes = site.Get("Form/CheckboxPage.aspx");
            var radios = site.Get("Form/RadioButtonPage.aspx");

            foreach (var html in new[] { checkboxes, radios })
            {
                // Singleline lets .*? cross line breaks. Group 1 is empty for a plain group and
                // holds data-type for a side-by-side one; group 2 holds the rows.
                var groups = Regex.Matches(html, "<fieldset id=\"[^\"]+\" data-role=\"controlgroup\"( data-type=\"horizontal\")?>\\s*<legend>[^<]+</legend>(.*?)</fieldset>", RegexOptions.Singleline)
                    .Cast<Match>().ToArray();
                // Each page has exactly two groups: a vertical one first, then a horizontal one.
                Assert.Equal(new[] { "", " data-type=\"horizontal\"" }, groups.Select(g => g.Groups[1].Value));
                foreach (var group in groups)
                    Assert.Equal(Cars, string.Join(" ", TiedFields(group.Groups[2].Value, "input").Select(f => f.Split(':')[0])));
            }
            // Checkboxes are named after their own car.
            Assert.Contains("type=\"checkbox\" name=\"BMW\" value=\"BMW\"", checkboxes);
            Assert.Equal(8, Regex.Matches(radios, "type=\"radio\" name=\"car\" value=\"\\w+\"").Count);
            // Each radio group has its own shared name, car or car2, so the two groups are
            // selected separately.
            Assert.Equal(8, Regex.Matches(radios, "type=\"radio\" name=\"car2\" value=\"\\w+\"").Count);
        }

        [Fact]
        public void ComboBoxPageShowsNativeCustomMultipleAndGroupedBoxes()
        {
            var html = site.Get("Form/ComboBoxPage.aspx");
            var selects = Regex.Matches(html, "<label for=\"([^\"]+)\" class=\"select\">[^<]+</label><select id=\"\\1\" ([^>]*)>(.*?)</select>", RegexOptions.Singleline)
                .Cast<Match>().ToArray();

            Assert.Equal(new[] { "name=\"car\"", "data-native-menu=\"false\" name=\"car2\"", "data-native-menu=\"false\" name=\"car3\" multiple=\"multiple\"", "name=\"car4\"" },
                selects.Select(s => s.Groups[2].Value));
            // The native box starts directly with the first car and has no placeholder.
            Assert.Matches("^\\s*<option value=\"Citroen\">", selects[0].Groups[3].Value);
            // The custom box starts with a valueless "Choose a car" option.
            Assert.Matches("^\\s*<option>\\s*Choose a car\\s*</option><option value=\"Citroen\">", selects[1].Groups[3].Value);
            // The fourth box groups the cars by country. Each optgroup's values are joined under
            // its label.
            Assert.Equal("France: Citroen | Germany: Audi BMW Mini Volkswagen | USA: Ford GMC Jeep",
                string.Join(" | ", Regex.Matches(selects[3].Groups[3].Value, "<optgroup label=\"(\\w+)\">(.*?)</optgroup>", RegexOptions.Singleline).Cast<Match>()
                    .Select(g => g.Groups[1].Value + ": " + string.Join(" ", Regex.Matches(g.Groups[2].Value, "value=\"(\\w+)\"").Cast<Match>().Select(o => o.Groups[1].Value)))));
        }

        [Fact]
        public void SimpleFormSubmitsItsFourFieldsAndTheResultShowsThemAsText()
        {
            var form = site.Get("Form/SimpleForm.aspx");
            Assert.Contains("<form method=\"get\" action=\"SubmitFormResult.aspx\">", form);
            // The {8} repeat requires eight car radios between the switch and the submit button,
            // all inside the form.
            Assert.Matches("name=\"name\"[\\s\\S]*name=\"age\"[\\s\\S]*name=\"switch\"[\\s\\S]*(name=\"car\" value=\"\\w+\"[\\s\\S]*){8}type=\"submit\"[\\s\\S]*</form>", form);

            // The name holds encoded <b> tags. The result must show them escaped, and the unset
            // switch shows as empty.
            var result = site.Get("Form/SubmitFormResult.aspx?name=%3Cb%3EZoe%3C%2Fb%3E&age=30&car=BMW");
            Assert.Matches("<p>Name: &lt;b&gt;Zoe&lt;/b&gt;</p>\\s*<p>Age: 30</p>\\s*<p>Switch: </p>\\s*<p>Car: BMW</p>\\s*<a href=\"SimpleForm.aspx\" data-role=\"button\">", result);
        }
    }
}
