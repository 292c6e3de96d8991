namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Lets edit commands check what a control can currently do.
    /// </summary>
    public interface ICanCutCopyPasteUndo
    {
        /// <summary>
        /// Gets or sets the number of characters selected in the text box or combo box.
        /// </summary>
        int SelectionLength { get; set; }

        /// <summary>
        /// Gets a value indicating whether any action done on the control can be undone.
        /// </summary>
        bool CanUndo { get; }

        /// <summary>
        /// Gets the length of the text in the control.
        /// </summary>
        int TextLength { get; }
    }
}
