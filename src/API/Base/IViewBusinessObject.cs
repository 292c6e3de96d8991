namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// View Business Object contract
    /// </summary>
    public interface IViewBusinessObject : IViewObjects
    {
        /// <summary>
        /// Method to force a view to trigger a validation message event to interrupt a view when appropriate.
        /// Note: This is done by the passing back of the original validation result.
        /// </summary>
        /// <param name="result">A validation result from the service.</param>
        void InvokeOnActionValidationResult(IUIValidationResult result);

        /// <summary>
        /// Method to call when a secondary save should be done. This is done by checking for forms that implement
        /// IViewBusinessObject and call the HandleSecondarySave. This method will also trigger the
        /// ResetChildrenControllersDataRecord method in which we inject the UIObjects into the child controllers.
        /// </summary>
        /// <param name="savedObject">The UI Object to save.</param>
        bool InvokeSecondarySave(IUIObject savedObject);

        /// <summary>
        /// Method to set the current data record from the controller to the views' respective child controller's.
        /// (For view's that are view bos and not wizard pages.)
        /// </summary>
        void ResetChildrenControllersDataRecord();

        /// <summary>
        /// Generic method to call ResetControllerDataRecord.
        /// </summary>
        /// <param name="businessObjectController"> A generic IControllerBusinessObject controller.</param>
        void ResetControllerDataRecord(IControllerBusinessObject businessObjectController);
    }
}
