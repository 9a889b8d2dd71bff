/*
 * Renders field controls outside any site and compares their HTML, using the Rendering helpers
 * Bind, Flat and Render. ComboBox options and groups, checkbox and radio lists, and input, range
 * and text-area fields are each covered. Most checks compare the flattened output, which here
 * shows no id or for attributes and no whitespace between tags. A few checks match the raw output
 * instead, where ids matter.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Mobile.WebControls.Field;
using Xunit;
using static Mobile.Tests.Rendering;

namespace Mobile.Tests
{
    public class FieldRenderingTests
    {
        /// <summary>
        /// Groups run null, A, A, B, null, A, so the grouping test covers a null first row, a null
        /// inside group B, and group A coming back after B.
        /// </summary>
        private static readonly object[] Rows =
        {
            new { Name = "a", Group = (string)null }, new { Name = "b", Group = "A" }, new { Name = "c", Group = "A" },
            new { Name = "d", Group = "B" }, new { Name = "e", Group = (string)null }, new { Name = "f", Group = "A" }
        };

        /// <summary>
        /// Text and value both come from Name, so each option's value equals its text, e.g. value a
        /// shows a.
        /// </summary>
        private static ComboBox Box()
        {
            return new ComboBox { DataTextField = "Name", DataValueField = "Name", LabelText = "Car" };
        }

        [Fact]
        public void ComboBoxShowsTitleOnlyWithCustomMenu()
        {
            var native = Box();
            native.Title = "Pick";
            // With the default native menu, the Title is not written at all.
            Assert.DoesNotContain("Pick", Bind(native, Rows.Take(1)));

            var custom = Box();
            custom.Title = "Pick";
            custom.DataNativeMenu = false;
            // With the custom menu, the Title becomes a first option with no value, placed before
            // the data rows.
            Assert.EndsWith("<select data-native-menu=\"false\"><option>Pick</option><option value=\"a\">a</option></select></div>", Flat(Bind(custom, Rows.Take(1))));
        }

        [Fact]
        public void MultipleSelectTurnsNativeMenuOff()
        {
            var multiple = Box();
            multiple.MultipleSelect = true;
            multiple.FieldName = "cars";

            Assert.Matches("<select id=\"[^\"]+\" data-native-menu=\"false\" name=\"cars\" multiple=\"multiple\">", Bind(multiple, Rows.Take(1)));
            // Setting MultipleSelect writes data-native-menu false and also turns the
            // DataNativeMenu property itself off.
            Assert.False(multiple.DataNativeMenu);
        }

        [Fact]
        public void ComboBoxStartsGroupAtEachChangeOfGroupValueAndKeepsNullsInPlace()
        {
            var grouped = Box();
            grouped.DataGroupByField = "Group";

            var html = Bind(grouped, Rows);
            // The backreference \1 requires the label's for to equal the select's id.
            Assert.Matches("^<div data-role=\"fieldcontain\">\\s*<label for=\"([^\"]+)\" class=\"select\">Car</label><select id=\"\\1\">", html);
            // Trace: a has no group and stays plain. b and c open and share group A. d starts B.
            // e's null keeps it inside B. f's A differs from B, so a second A group opens instead
            // of merging with the first.
            Assert.Equal("<div data-role=\"fieldcontain\"><label class=\"select\">Car</label><select><option value=\"a\">a</option>"
                + "<optgroup label=\"A\"><option value=\"b\">b</option><option value=\"c\">c</option></optgroup>"
                + "<optgroup label=\"B\"><option value=\"d\">d</option><option value=\"e\">e</option></optgroup>"
                + "<optgroup label=\"A\"><option value=\"f\">f</option></optgroup></select></div>", Flat(html));
        }

        [Fact]
        public void CheckboxListPutsLegendFirstAndNamesEachRowLeavingNullFieldsUnset()
        {
            var list = new CheckboxList { Text = "Cars", DataTextField = "Name", DataValueField = "Value", DataNameField = "Field" };
            // The second row is null in every field, to show that empty fields write nothing.
            var html = Flat(Bind(list, new object[] { new { Name = "a", Value = "1", Field = "x" }, new { Name = (string)null, Value = (string)null, Field = (string)null } }));

            // The first row gives name x and value 1. The all-null row gives an empty label and a
            // checkbox with no name or value.
            Assert.Equal("<fieldset data-role=\"controlgroup\"><legend>Cars</legend>"
                + "<label>a</label><input type=\"checkbox\" name=\"x\" value=\"1\" /><label></label><input type=\"checkbox\" /></fieldset>", html);
            // A null data source still writes the fieldset and legend, with no rows.
            Assert.Equal("<fieldset data-role=\"controlgroup\"><legend>Cars</legend></fieldset>", Flat(Bind(new CheckboxList { Text = "Cars" }, null)));
        }

        [Fact]
        public void RadioButtonListGivesEveryRowTheSharedNameOnlyWhenSet()
        {
            var list = new RadioButtonList { Text = "Car", DataTextField = "Name", DataValueField = "Name", FieldName = "car",
                Theme = Mobile.DataTheme.B, DataType = Mobile.DataType.Horizontal };
            var html = Flat(Bind(list, Rows.Take(2)));

            Assert.StartsWith("<fieldset data-role=\"controlgroup\" data-type=\"horizontal\" data-theme=\"b\"><legend>Car</legend>", html);
            // Every radio gets the shared name car, in data order a then b.
            Assert.Equal(new[] { "a", "b" }, Regex.Matches(html, "type=\"radio\" name=\"car\" value=\"(\\w)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            // Without FieldName, no radio gets a name attribute.
            Assert.DoesNotContain("name=", Bind(new RadioButtonList { DataTextField = "Name", DataValueField = "Name" }, Rows.Take(2)));
        }

        [Fact]
        public void DataTextOfRadioLabelsAndComboOptionsIsShownAsText()
        {
            var rows = new[] { new { Name = "R&B" } };

            Assert.Contains("<label>R&amp;B</label>", Flat(Bind(new RadioButtonList { DataTextField = "Name", DataValueField = "Name" }, rows)));
            // R&B must come out as R&amp;B in both label text and option value, so data text is
            // encoded rather than written raw.
            Assert.Contains("<option value=\"R&amp;B\">R&amp;B</option>", Flat(Bind(Box(), rows)));
        }

        [Fact]
        public void InputFieldsWriteTypeAndOnlyTheValuesThatAreSet()
        {
            // The label's for and the input's id are both ctl00_ctl01, the id the control gets
            // when rendered here.
            Assert.Matches("^<div data-role=\"fieldcontain\">\\s*<label for=\"ctl00_ctl01\">Mail</label><input id=\"ctl00_ctl01\" type=\"email\" />\\s*</div>$",
                Render(new InputField { LabelText = "Mail", InputType = Mobile.InputType.Email }));
            Assert.Contains("<input id=\"ctl00_ctl01\" type=\"tel\" name=\"phone\" value=\"1\" />",
                Render(new InputField { InputType = Mobile.InputType.Tel, FieldName = "phone", Value = "1" }));
            // Only Max is set, so no min or value attribute appears.
            Assert.Contains("<input id=\"ctl00_ctl01\" type=\"range\" name=\"v\" max=\"9\" />", Render(new RangedField { FieldName = "v", Max = 9 }));
            // A negative Min is written, and the order is value, max, min.
            Assert.Contains("<input id=\"ctl00_ctl01\" type=\"range\" value=\"3\" max=\"9\" min=\"-1\" />", Render(new RangedField { Min = -1, Max = 9, Value = "3" }));
            Assert.Contains("<label for=\"ctl00_ctl01\">Note</label><textarea id=\"ctl00_ctl01\" name=\"note\">", Render(new TextAreaField { LabelText = "Note", FieldName = "note" }));
            // A text area's Value is written as its element content, not as an attribute.
            Assert.Contains("<textarea id=\"ctl00_ctl01\">Hi</textarea>", Render(new TextAreaField { Value = "Hi" }));
        }
    }
}
