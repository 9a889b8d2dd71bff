using System;
using System.IO;
using System.Web.UI;
using Xunit;

namespace Mobile.Tests
{
    /// <summary>
    /// Renders controls in process, inside a page as the site would hold them.
    /// </summary>
    public static class Rendering
    {
        public static string Render(Control control)
        {
            var page = new Page();
            page.Controls.Add(control);
            // Controls builds the template children, as the page's lifecycle would before rendering.
            Assert.NotNull(control.Controls);
            using (var writer = new StringWriter())
            {
                control.RenderControl(new HtmlTextWriter(writer));
                return writer.ToString();
            }
        }

        /// <summary>
        /// A template that adds the controls its function makes to the container it is given.
        /// </summary>
        public class Template : ITemplate
        {
            private readonly Func<Control, Control> make;

            public Template(Func<Control, Control> make)
            {
                this.make = make;
            }

            public Template(string text) : this(container => new LiteralControl(text)) { }

            public void InstantiateIn(Control container)
            {
                container.Controls.Add(make(container));
            }
        }
    }
}
