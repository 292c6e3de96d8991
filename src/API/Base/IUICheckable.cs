namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// A view element that may be checked and has a state.
    /// </summary>
    public interface IUICheckable
    {
        /// <summary>
        /// Gets or sets an indicator of whether the element is checked (or toggled).
        /// </summary>
        bool Checked { get; set; }

        /// <summary>
        /// Gets or sets a flag governing whether the element's associated value
        /// is editable or not by the user.  If ReadOnly is false, when irrespective of the value
        /// of the bound property, the state of the element will be uneditable.
        /// </summary>
        bool ReadOnly { get; set; }
    }
}
