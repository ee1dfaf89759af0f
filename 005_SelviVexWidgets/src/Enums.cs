using System;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Values are explicit, so numbers that are stored or cast keep their meaning if members are
    /// reordered.
    /// </summary>
    public enum MessagePopupIcon
    {
        None = 0,
        Error = 1,
        Warning = 2,
        Information = 3,
        Question = 4
    }
    /// <summary>
    /// Used as the VisualStyle of CustomButton; the editors here use Action1, Action2 and Action3.
    /// </summary>
    public enum ButtonStyle
    {
        None,
        Action1,
        Action2,
        Action3,
        Active,
        Link
    }
    /// <summary>
    /// Explicit values, like MessagePopupIcon, so the numbers stay stable.
    /// </summary>
    public enum ConfirmationType
    {
        YesNoAnswer = 0,
        BooleanAnswer = 1,
        OkCancelAnswer = 2,
        ConfirmationAnswer = 3
    }
    public enum KeyboardMode
    {
        Normal,
        Password
    }
    public enum KeypadMode
    {
        Numeric,
        Password
    }

    public enum KeypadValueType
    {
        Integer,
        Long,
        Double
    }
    public enum DateTimeDialogStyle
    {
        DateTime,
        Date,
        Time
    }
    public enum BevelType
    {
        Box,
        Frame,
        HorizontalLine,
        VerticalLine,
        Spacer
    }
    public enum BevelStyle
    {
        Lowered,
        Raised
    }
    /// <summary>
    /// Values are implicit, so inserting a member shifts the number of every later one.
    /// </summary>
    public enum ButtonType
    {
        Normal,
        Toggle,
        OpenPopup,
        Save,
        Export,
        Import,
        Scaling,
        Zoom,
        Undo,
        Attach
    }
    public enum ArrowButtonDirection
    {
        Up,
        Down,
        Left,
        Right,
        RewindToEnd,
        RewindToStart
    }
    public enum FitType
    {
        Linear,
        Exponential,
        Logarithmic,
        Power
    }
    public enum LedColor
    {
        Red,
        Green,
        Amber,
        GreenRed,
        RedGreen
    }
    public enum PointColor
    {
        Blue,
        Red,
        Green,
        Teal,
        Brown,
        Gray,
        Purple
    }
    public enum PointShape
    {
        Square,
        Circle,
        Triangle
    }
    public enum WidgetStyle
    {
        Dark,
        Half,
        Light
    }
    public enum gpbMode
    {
        Normal,
        Contracted,
        Expanded
    }
}
