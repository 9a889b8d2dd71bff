using System;

namespace Mobile
{
    /// <summary>
    /// None is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum ButtonPosition
    {
        None,

        /// <summary>
        /// Position align on the left side. 
        /// </summary>
        Left,

        /// <summary>
        /// Position align on the right side. 
        /// </summary>
        Right
    }

    /// <summary>
    /// Default is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum DataDirection
    {
        /// <summary>
        /// The list are shown in the same order as displayed.
        /// </summary>
        Default,

        /// <summary>
        /// List shown in the reverse order from the way displayed.
        /// </summary>
        Reverse
    }

    public enum DataIcon
    {

        /// <summary>
        /// Left black arrow.
        /// </summary>
        LeftArrow,

        /// <summary>
        /// Right black arrow.
        /// </summary>
        RightArrow,

        /// <summary>
        /// Up black arrow
        /// </summary>
        UpArrow,

        /// <summary>
        /// Down black arrow.
        /// </summary>
        DownArrow,

        /// <summary>
        /// Delete x black icon.
        /// </summary>
        Delete,

        /// <summary>
        /// Plus black signal icon.
        /// </summary>
        Plus,

        /// <summary>
        /// Minus black signal icon.
        /// </summary>
        Minus,

        /// <summary>
        /// Check black icon.
        /// </summary>
        Check,

        /// <summary>
        /// Gear black icon.
        /// </summary>
        Gear,

        /// <summary>
        /// Refresh black icon.
        /// </summary>
        Refresh,

        /// <summary>
        /// Forward black icon.
        /// </summary>
        Forward,

        /// <summary>
        /// Back black icon.
        /// </summary>
        Back,

        /// <summary>
        /// Gridview black icon.
        /// </summary>
        Grid,

        /// <summary>
        /// Star black icon. 
        /// </summary>
        Star,

        /// <summary>
        /// Exclamation sign 
        /// </summary>
        Alert,

        /// <summary>
        /// Info white icon 
        /// </summary>
        Info,

        /// <summary>
        /// Home icon
        /// </summary>
        Home,

        /// <summary>
        /// Search icon
        /// </summary>
        Search
    }

    /// <summary>
    /// Default is 0, so it is the value of an unset HeaderPosition or FooterPosition unless full
    /// screen forces Fixed.
    /// </summary>
    public enum DataPosition
    {
        /// <summary>
        /// Normal relative to its parent.
        /// </summary>
        Default,

        /// <summary>
        /// Fixed relative to the page.
        /// </summary>
        Fixed,
    }

    /// <summary>
    /// None is 0, so it is the value of any theme property left unset in the markup, such as
    /// HeaderTheme.
    /// </summary>
    public enum DataTheme
    {
        /// <summary>
        /// No specific theme: Default.
        /// </summary>
        None,

        /// <summary>
        /// Grayscale.
        /// </summary>
        A,

        /// <summary>
        /// Blue.
        /// </summary>
        B,

        /// <summary>
        /// Whitish.
        /// </summary>
        C,

        /// <summary>
        /// Also blueish, but darker text.
        /// </summary>
        D,

        /// <summary>
        /// Yellow.
        /// </summary>
        E,
    }

    /// <summary>
    /// None is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum DataTransition
    {
        /// <summary>
        /// Default.
        /// </summary>
        None,

        /// <summary>
        /// Slide right or left depending on which direction the user is swiping.
        /// </summary>
        Slide,

        /// <summary>
        /// Content slides up and overlaps the current content.
        /// </summary>
        SlideUp,

        /// <summary>
        /// Content slides down and overlaps the current content.
        /// </summary>
        SlideDown,

        /// <summary>
        /// Incoming content flies in and the current content zooms past the user. 
        /// </summary>
        Pop,

        /// <summary>
        /// Incoming content simply fades over the current content.
        /// </summary>
        Fade,

        /// <summary>
        /// Incoming content flips on the x-axis with content on the back. 
        /// </summary>
        Flip
    }

    /// <summary>
    /// Default is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Default.
        /// </summary>
        Default,

        /// <summary>
        /// Optimized list buttons are displayed down.
        /// </summary>
        Vertical,

        /// <summary>
        /// Optimized list buttons are displayed side by side.
        /// </summary>
        Horizontal
    }

    /// <summary>
    /// None is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum DialogBox
    {
        None, Open, Close
    }

    /// <summary>
    /// Normal is 0, so it is the value of an unset FooterDisplay.
    /// </summary>
    public enum FooterDisplay
    {
        /// <summary>
        /// Normal toolbar.
        /// </summary>
        Normal,

        /// <summary>
        /// Fixed position on the edge of the page in a bar style.
        /// </summary>
        Bar
    }

    /// <summary>
    /// Get is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum FormMethod
    {
        /// <summary>
        /// This method appends the treated form data to the URL in name/value pairs.
        /// Its url containing the form data follows a ?.
        /// </summary>
        Get,

        /// <summary>
        /// Method send the treated form data in the body of the form.
        /// </summary>
        Post
    }

    /// <summary>
    /// Left is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum IconPosition
    {
        /// <summary>
        /// Defines the icon left of the button (Default).
        /// </summary>
        Left,

        /// <summary>
        /// Defines the icon to the right of the button.
        /// </summary>
        Right,
        /// <summary>
        /// Defines the icon below the button.
        /// </summary>
        Bottom,
        /// <summary>
        /// Defines the icon over the button.
        /// </summary>
        Top,
        /// <summary>
        /// Defines a icon button without text.
        /// </summary>
        NoText
    }

    /// <summary>
    /// Text is 0, so it is the value an unset property of this type holds.
    /// </summary>
    public enum InputType
    {
        /// <summary>
        /// Text ( Textbox ).
        /// </summary>
        Text,

        /// <summary>
        /// Password characters to be replaced by a special character 
        /// to prevent other people from seeing the content.  
        /// </summary>
        Password,
        /// <summary>
        /// A checkbox element.
        /// </summary>
        Checkbox,
        /// <summary>
        /// A radio button element. This input type is used where only 
        /// one choice is acceptable for radio should always have their name attribute set to a common value.
        /// </summary>
        Radio,

        /// <summary>
        /// Number characters (or numbers) in the control.
        /// </summary>
        Number,

        /// <summary>
        /// The required characters form of an e-mail to the control.
        /// </summary>
        Email,

        /// <summary>
        /// A default URL.
        /// </summary>
        Url,

        /// <summary>
        /// A telephone number.
        /// </summary>
        Tel,

        /// <summary>
        /// Implements a submit button.
        /// </summary>
        Submit,

        /// <summary>
        /// Creates a slider control
        /// </summary>
        Range,

        /// <summary>
        /// A search field.
        /// </summary>
        Search
    }
}
