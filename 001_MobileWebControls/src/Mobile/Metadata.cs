/*
 * Holds the string constants the controls write as HTML attribute names, attribute values and CSS
 * class names, grouped by kind, so each spelling lives in one place.
 */
namespace Mobile
{
	/// <summary>
	/// Attribute names, mostly jQuery Mobile data-* attributes, plus for, label and multiple.
	/// </summary>
	public class MetadataAttribute
	{
		public const string DataRole = "data-role";
		public const string DataId = "data-id";
		public const string DataIcon = "data-icon";
		public const string DataAjax = "data-ajax";
		public const string DataIconpos = "data-iconpos";
		public const string DataInline = "data-inline";
		public const string DataType = "data-type";
		public const string DataTheme = "data-theme";
		public const string DataDividerTheme = "data-divider-theme";
		public const string DataFilter = "data-filter";
		public const string DataTransition = "data-transition";
		public const string DataDirection = "data-direction";
		public const string DataPosition = "data-position";
		public const string DataFullscreen = "data-fullscreen";
		public const string DataRel = "data-rel";
		public const string DataInset = "data-inset";
		public const string DataAddBackButton = "data-add-back-btn";
		public const string DataBackButtonText = "data-back-btn-text";
		public const string For = "for";
		public const string DataNativeMenu = "data-native-menu";
		public const string Label = "label";
		public const string Multiple = "multiple";
	}

	/// <summary>
	/// Values for the data-role attribute, such as header on Header and fieldcontain on field
	/// wrappers.
	/// </summary>
	public class DataRole
	{
		public const string Button = "button";
		public const string ControlGroup = "controlgroup";
		public const string Header = "header";
		public const string Content = "content";
		public const string Footer = "footer";
		public const string Navbar = "navbar";
		public const string Listview = "listview";
		public const string Page = "page";
		public const string Slider = "slider";
		public const string Fieldcontain = "fieldcontain";
		public const string ListDivider = "list-divider";
	}

	/// <summary>
	/// Values for data-rel: Link writes dialog for DialogBox.Open and back for DialogBox.Close.
	/// </summary>
	public class DataRel
	{
		public const string Dialog = "dialog";
		public const string Back = "back";
	}

	/// <summary>
	/// jQuery Mobile CSS class names; the button and state classes are used by Link and LinkButton.
	/// </summary>
	public class JqueryCssClass
	{
		//list
		public const string ListCountBubble = "ui-li-count";
		public const string ListThumb = "ui-li-thumb";
		public const string ListHeading = "ui-li-heading";
		public const string ListDesc = "ui-li-desc";
		public const string ListIcon = "ui-li-icon";

		//button
		public const string ButtonPositionLeft = "ui-btn-left";
		public const string ButtonPositionRight = "ui-btn-right";
		public const string ButtonIsActive = "ui-btn-active";
		public const string StatePersist = "ui-state-persist";

		public const string Bar = "ui-bar";

		public const string Select = "select";
	}

	/// <summary>
	/// Plain HTML names that HtmlTextWriterAttribute lacks: attributes such as min, max, method and
	/// action; the optgroup tag name used by SelectOptionGroup; and external, written as the value
	/// of rel.
	/// </summary>
	public class MobileHtmlTextWriterAttribute
	{
		public const string Min = "min";
		public const string Max = "max";
		public const string OptionGroup = "optgroup";
		public const string Rel = "rel";
		public const string External = "external";
		public const string Method = "method";
		public const string Action = "action";
	}
}
