/*
 * Renders link controls directly and checks their HTML: icon names, ForceToReload query values,
 * the attributes written for each set property, template content bound to DataItem, and header
 * button placement.
 */
using System.Web.UI;
using Mobile.WebControls;
using Xunit;
using static Mobile.Tests.Rendering;

namespace Mobile.Tests
{
    public class LinkRenderingTests
    {
        [Fact]
        public void IconLinkHelperGivesShortArrowNamesAndLowercasedOthers()
        {
            var icons = new[] { DataIcon.LeftArrow, DataIcon.RightArrow, DataIcon.UpArrow, DataIcon.DownArrow, DataIcon.Gear };
            // names[i] is the expected data-icon value for icons[i]. Arrows use short arrow- names
            // and the others are lowercased.
            var names = new[] { "arrow-l", "arrow-r", "arrow-u", "arrow-d", "gear" };

            for (int i = 0; i < icons.Length; i++)
                Assert.Contains("data-icon=\"" + names[i] + "\" data-iconpos=\"notext\"",
                    Render(new IconLinkButton { Icon = icons[i], Position = IconPosition.NoText }));
            // With no Position set, no data-iconpos is written.
            Assert.Contains("<a data-icon=\"search\">", Render(new IconLink { Icon = DataIcon.Search }));
        }

        [Fact]
        public void ForceToReloadAddsUniqueValueUnlessUrlHasFragment()
        {
            // With no query, ftr is added after ?.
            Assert.Matches("href=\"a.aspx\\?ftr=[0-9a-f-]{36}\"", Render(new Link { Url = "a.aspx", ForceToReload = true }));
            // With an existing query, ftr is added after &, which is written as &amp;.
            Assert.Matches("href=\"a.aspx\\?x=1&amp;ftr=[0-9a-f-]{36}\"", Render(new Link { Url = "a.aspx?x=1", ForceToReload = true }));
            // A URL with a fragment is written unchanged.
            Assert.Contains("href=\"a.aspx#top\"", Render(new Link { Url = "a.aspx#top", ForceToReload = true }));
            Assert.Matches("href=\"b.aspx\\?ftr=[0-9a-f-]{36}\"", Render(new LinkContainer { Url = "b.aspx", ForceToReload = true }));
            Assert.Contains("href=\"b.aspx#top\"", Render(new LinkContainer { Url = "b.aspx#top", ForceToReload = true }));
        }

        [Fact]
        public void LinkWritesOnlyTheAttributesThatAreSet()
        {
            // DataDirection.Default writes no data-direction attribute.
            Assert.Equal("<a>x</a>", Render(new Link { Text = "x", DataDirection = DataDirection.Default }));
            // All set attributes appear in this fixed order, with IsActive and IsPersistent
            // sharing one class value.
            Assert.Equal("<a href=\"#p\" data-ajax=\"false\" data-direction=\"reverse\" data-transition=\"slideup\" data-rel=\"dialog\" rel=\"external\" class=\"ui-btn-active ui-state-persist\">x</a>",
                Render(new Link
                {
                    Text = "x", Url = "#p", UseAjaxNavigation = false, DataDirection = DataDirection.Reverse, DataTransition = DataTransition.SlideUp,
                    DialogBox = DialogBox.Open, ExternalLink = true, IsActive = true, IsPersistent = true
                }));
            // DialogBox.Close writes data-rel back, where Open writes dialog.
            Assert.Contains("data-rel=\"back\"", Render(new Link { DialogBox = DialogBox.Close }));
        }

        [Fact]
        public void BaseLinkWritesItsAttributesAndBindsContentToDataItem()
        {
            // With nothing set, only an empty anchor is written.
            Assert.Equal("<a></a>", Render(new LinkContainer()));

            var link = new LinkContainer
            {
                Url = "#p", UseAjaxNavigation = false, DataDirection = DataDirection.Reverse, DataTransition = DataTransition.Flip,
                DialogBox = DialogBox.Close, DataItem = "Audi",
                Content = new Template(container => new LiteralControl((string)((BindableTemplate)container).DataItem))
            };
            Assert.Equal("<a href=\"#p\" data-ajax=\"false\" data-direction=\"reverse\" data-transition=\"flip\" data-rel=\"back\">Audi</a>", Render(link));
        }

        [Fact]
        public void LinkButtonPlacesItselfInHeaderOnlyWhenPositionSet()
        {
            Assert.Equal("<a data-role=\"button\" data-inline=\"true\"></a>", Render(new LinkButton { IsInLine = true }));
            Assert.Contains("data-role=\"button\" class=\"ui-btn-left\"", Render(new LinkButton { HeaderButtonPosition = ButtonPosition.Left }));
            Assert.Contains("data-role=\"button\" class=\"ui-btn-right\"", Render(new LinkButton { HeaderButtonPosition = ButtonPosition.Right }));
            // An invisible button renders nothing, not even its tag.
            Assert.Equal("", Render(new LinkButton { Visible = false }));
        }
    }
}
