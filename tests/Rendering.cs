using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.Tests
{
    /// <summary>
    /// Renders controls in process, inside a page as the site would hold them.
    /// </summary>
    public static class Rendering
    {
        private static readonly MethodInfo ensureChildControls =
            typeof(Control).GetMethod("EnsureChildControls", BindingFlags.NonPublic | BindingFlags.Instance);

        public static string Render(Control control)
        {
            if (control.Parent == null)
                new Page().Controls.Add(control);
            BuildChildren(control);
            using (var writer = new StringWriter())
            {
                control.RenderControl(new HtmlTextWriter(writer));
                return writer.ToString();
            }
        }

        /// <summary>
        /// Binds the control to the data inside a page, as the code-behind does, then renders it.
        /// </summary>
        public static string Bind(DataBoundControl control, IEnumerable data)
        {
            new Page().Controls.Add(control);
            control.DataSource = data;
            control.DataBind();
            return Render(control);
        }

        /// <summary>
        /// The markup without its line breaks, indentation and generated ids.
        /// </summary>
        public static string Flat(string html)
        {
            return Regex.Replace(Regex.Replace(html, "\\s*([<>])\\s*", "$1"), " (id|for)=\"[^\"]*\"", "");
        }

        /// <summary>
        /// As the page does before rendering, every control builds its children.
        /// </summary>
        private static void BuildChildren(Control control)
        {
            ensureChildControls.Invoke(control, null);
            foreach (Control child in control.Controls)
                BuildChildren(child);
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
