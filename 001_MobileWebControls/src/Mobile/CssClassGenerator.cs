/*
 * Collects CSS class names in order and joins them into one class attribute value for a writer.
 */
using System.Collections.Generic;
using System.Web.UI;

namespace Mobile
{
    internal class CssClassGenerator
    {
        #region Private members
        private List<string> classList;
        #endregion
        #region Constructors
        public CssClassGenerator()
        {
            classList = new List<string>();
        }
        #endregion
        #region Public members
        public void AddCssClass(string className)
        {
            classList.Add(className);
        }

        public string GetCssClass()
        {
            string returnValue = string.Empty;
            bool isFirst = true;

            // Names are joined with single spaces in insertion order, and duplicates are kept:
            // adding "a", "b", "a" gives "a b a".
            foreach (string className in classList)
            {
                if (!isFirst)
                {
                    returnValue += " ";
                }
                else
                {
                    isFirst = false;
                }

                returnValue += className;
            }

            return returnValue;
        }

        public void RenderCssClass(HtmlTextWriter writer)
        {
            string classValue = GetCssClass();
            // An empty list yields an empty string, and then no class attribute is written at all.
            if (!string.IsNullOrEmpty(classValue))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, classValue);
            }
        }
        #endregion
    }
}
