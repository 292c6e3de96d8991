namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Contract for IBindableAndFormattable controls.
    /// </summary>
    public interface IBindableAndFormattable
    {
        /// <summary>
        /// Gets the bound property name.
        /// </summary>
        /// <remarks>
        /// The name of the propety is relative to the bound object, which in the general case
        /// is the object model itself.  Where the control is bound to a property deeper in the
        /// object model, the full object/property path should be specified.
        /// 
        /// For example:
        /// 
        /// QuoteInvoice may include:
        /// 
        /// IsQuote { get; set; }
        /// DeliveryStatus { get; set; }
        /// Date { get; set; }
        /// NumberFieldHelper { ... }
        /// 
        /// Where the error at the number field may be bound on Invoice, BoundPropertyName
        /// should return "NumberFieldHelper", or "NumberFieldHelper.Number" where a more
        /// fine-grained error representation is required.
        /// </remarks>
        string BoundPropertyName { get; }

        /// <summary>
        /// Get or Set the BoundPropertyName of the binding control/group
        /// </summary>
        /// <remarks>
        /// Should be set from the aspect of the control (eg: date.BindingControlSource = "EffectiveFromDate") to bind to the EffectiveFromDate of a recurring Schedule
        /// </remarks>
        string BindingControlSource { get; set; }

        /// <summary>
        /// Method to apply binding and formatting to a control. 
        /// </summary>
        /// <param name="objectToBindTo">Object that will provide property for data binding.</param>
        /// <param name="propertyToBind">Name of the property to bind to.</param>
        /// <remarks>
        /// Allows for the late binding of controls to properties without the controls needing to
        /// know anything about the objects, the property name, nor the format to use.
        /// The caller (in almost all cases, the view) effectively walks the boundary between the
        /// object world and the control world, introducing them to each other.
        /// </remarks>
        void ApplyBindingAndFormatting(object objectToBindTo, string propertyToBind);
    }
}
