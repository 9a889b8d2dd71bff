/*
 * Static helpers: one searches the control tree depth-first for a control by ID, the other makes a
 * URL unique by adding a GUID query parameter.
 */
using System;
using System.Web.UI;

namespace Mobile
{
    public static class ControlHelper
    {
        /// <summary>
        /// Searches for a control recursively.
        /// </summary>
        /// <param name="parentControl">The parent control.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static Control GetControlById(Control parentControl, string id)
        {
            Control returnControl = null;

            if (parentControl != null && parentControl.Controls.Count > 0)
            {
                // The search is pre-order depth-first: each child is checked, then its subtree,
                // before the next sibling, so the first match in tree order wins. IDs compare
                // ordinally and case-sensitively, and a null parent yields null.
                foreach (Control innerControl in parentControl.Controls)
                {
                    if (innerControl != null)
                    {
                        if (innerControl.ID == id)
                        {
                            returnControl = innerControl;
                            break;
                        }
                        else
                        {
                            returnControl = GetControlById(innerControl, id);
                            if (returnControl != null)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            return returnControl;
        }

        public static string MakeUniqueId()
        {
            // Guid.ToString gives the 36-character hyphenated form, new on each call.
            return Guid.NewGuid().ToString();
        }

        public static string AddUniqueInUrl(string url)
        {
            // Empty URLs and URLs containing '#' come back unchanged. "a.aspx" gains "?key=guid"
            // and "a.aspx?x=1" gains "&key=guid", where key is QueryString.UniqueIdKey.
            if (!string.IsNullOrEmpty(url) && url.IndexOf("#") == -1)
            {
                if (url.IndexOf("?") == -1)
                {
                    url += string.Format("?{0}={1}", QueryString.UniqueIdKey, MakeUniqueId());
                }
                else
                {
                    url += string.Format("&{0}={1}", QueryString.UniqueIdKey, MakeUniqueId());
                }
            }

            return url;
        }
    }
}
