/*
 * Renders ListView controls bound to small anonymous rows and compares the list items. Each row's
 * template shows its index and Name, so the output reveals the order and numbering of rows, where
 * dividers fall, and what ItemCreated and ItemDataBound handlers add.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web.UI;
using Mobile.WebControls;
using Xunit;
using static Mobile.Tests.Rendering;

namespace Mobile.Tests
{
    public class ListViewRenderingTests
    {
        /// <summary>
        /// A list whose rows show their ItemIndex and the Name of their data item.
        /// </summary>
        private static ListView List()
        {
            return new ListView
            {
                ItemTemplate = new Template(container =>
                {
                    var text = new LiteralControl();
                    text.DataBinding += (sender, e) =>
                        text.Text = ((ListViewItem)container).ItemIndex + ":" + DataBinder.GetPropertyValue(((ListViewItem)container).DataItem, "Name");
                    return text;
                })
            };
        }

        /// <summary>
        /// The rows of the list, without its own tag.
        /// </summary>
        private static string Rows(string html)
        {
            // Removes only the outer ul or ol tags, leaving the li rows.
            return Regex.Replace(Flat(html), "^<[uo]l[^>]*>|</[uo]l>$", "");
        }

        [Fact]
        public void DividerOnlyWhereSeparatorValueChangesAndNotForNull()
        {
            var list = List();
            list.WithDataSeparator = true;
            list.SeparatorProperty = "Group";
            // Trace: a opens divider A. b repeats A. c is null and gets no divider. d is A again
            // and also gets none. e opens R&B, written as R&amp;B.
            var rows = new[]
            {
                new { Name = "a", Group = "A" }, new { Name = "b", Group = "A" }, new { Name = "c", Group = (string)null },
                new { Name = "d", Group = "A" }, new { Name = "e", Group = "R&B" }
            };

            Assert.Equal("<li data-role=\"list-divider\">A</li><li>0:a</li><li>1:b</li><li>2:c</li><li>3:d</li>"
                + "<li data-role=\"list-divider\">R&amp;B</li><li>4:e</li>", Rows(Bind(list, rows)));
        }

        [Fact]
        public void ListWithoutSeparatorHasOnlyDataRowsInOrder()
        {
            Assert.Equal("<li>0:a</li><li>1:b</li>", Rows(Bind(List(), new[] { new { Name = "a" }, new { Name = "b" } })));
        }

        [Fact]
        public void ItemEventsGiveHandlersEachRowToChange()
        {
            var list = List();
            var created = new List<int>();
            // ItemCreated records indexes in data order, 0 then 1.
            list.ItemCreated += (sender, e) => created.Add(e.Item.ItemIndex);
            // ItemDataBound runs after the template text is bound, so its addition follows it:
            // 0:a/a.
            list.ItemDataBound += (sender, e) => e.Item.Controls.Add(new LiteralControl("/" + DataBinder.GetPropertyValue(e.Item.DataItem, "Name")));

            Assert.Equal("<li>0:a/a</li><li>1:b/b</li>", Rows(Bind(list, new[] { new { Name = "a" }, new { Name = "b" } })));
            Assert.Equal(new[] { 0, 1 }, created);
        }

        [Fact]
        public void ListIsUlOrOlWithOnlyTheAttributesSet()
        {
            // An empty source still writes the ul with data-role listview.
            Assert.StartsWith("<ul data-role=\"listview\">", Bind(List(), new object[0]));

            var list = List();
            list.IsNumberedList = true;
            list.SearchEngine = true;
            list.DataInset = true;
            list.Theme = DataTheme.C;
            list.SeparatorTheme = DataTheme.E;
            var html = Bind(list, new[] { new { Name = "a" } });
            // A numbered list uses ol, and the attributes come in the order filter, inset, theme,
            // divider theme.
            Assert.StartsWith("<ol data-role=\"listview\" data-filter=\"true\" data-inset=\"true\" data-theme=\"c\" data-divider-theme=\"e\">", html);
            Assert.EndsWith("</ol>", html);
        }
    }
}
