namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// A control that has quality assurance
    /// </summary>
    public interface IQAControl
    {
        /// <summary>
        /// Gets or sets a tag string used for quality assurance purposes.
        /// Use this to specify a control.
        /// </summary>
        string QAControlTag { get; set; }

        /// <summary>
        /// Gets or sets a value that enables automated quality assurance testing.
        /// Setting this value to true will mean this control is an important one for testing.
        /// Setting this value to false will mean this control is one that does not need to be tested.
        /// </summary>
        bool QAUseNameAsTag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if a blinky will be visible.
        /// </summary>
        bool IsBlinkyVisible { get; set; }

        /// <summary>
        /// Gets or sets the styling of the blinky.
        /// </summary>
        int BlinkyType { get; set; }

        /// <summary>
        /// Gets or sets the message to be displayed on the blinky.
        /// </summary>
        string BlinkyMessage { get; set; }

        /// <summary>
        /// Gets the control type.
        /// </summary>
        QAControlName QAControlType { get; }
    }
}
