/*
 * Base for the controls here: a WebControl naming container with a Name property.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mobile.WebControls
{
	public abstract class BaseControl : WebControl, INamingContainer
	{		
		[Category("HTML")]
		public string Name { get; set; }
	}
}
