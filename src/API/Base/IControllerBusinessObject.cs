using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Delegate used to piggy back the internals of the validation process from the service
    /// to the 'ValidationResult' event as a means of working out what control on the view
    /// is going to get reset with the message.
    /// </summary>
    /// <param name="result">Validation result containing the service messagers.</param>
    public delegate void ActionValidationResultHandler(IUIValidationResult result);

    /// <summary>
    /// Handlers may set Proceed on the args to decide whether the delete goes ahead.
    /// </summary>
    public delegate void DeleteWarningDelegate(IUIWarningConfirmationEventArgs wcea);

    public delegate void SaveWarningDelegate(IUIWarningConfirmationEventArgs wcea);

    /// <summary>
    /// Raised after the main save so dependent records can point at the saved object.
    /// </summary>
    public delegate void SecondarySaveHandler(SecondarySaveHandlerArgs secondarySaveArgs);

    /// <summary>
    /// secondaryChange tells handlers whether the change came from a secondary object rather than
    /// the main record.
    /// </summary>
    public delegate void ValidationStatusChangedHandler(IUIValidationResult result, bool secondaryChange);

    /// <summary>
    /// Controller Business Object contract
    /// </summary>
    public interface IControllerBusinessObject : IControllerObjects
    {
        /// <summary>
        /// Gets the current UI Object from the Controller Business Object
        /// The UI Object is dependent on the Controller Business Object Type
        /// </summary>
        /// <returns>An IUIObject</returns>
        IUIObject GetDataRecord();

        /// <summary>
        /// Gets whether the UI Object is loaded or not.
        /// </summary>
        bool IsDataRecordLoaded { get; }

        /// <summary>
        /// Injects a pre-loaded IUIObject into the Controller Business Object
        /// </summary>
        /// <param name="dataRecord">An IUIObject to inject.</param>
        void InvokeInjectDataRecord(IUIObject dataRecord);

        /// <summary>
        /// Event triggered when the controller gets a Delete Warning event from the underling view
        /// </summary>
        event DeleteWarningDelegate OnDeleteWarningsNotification;

        /// <summary>
        /// Event triggered whenever the status of validation has changed. Has an IUIValidationResult piggy backed.
        /// </summary>
        event ValidationStatusChangedHandler ValidationStatusChanged;

        /// <summary>
        /// This event piggy backs the service validation messages. These messages can help deteremine what controller on the
        /// view is being validated.
        /// </summary>
        event ActionValidationResultHandler ActionValidationResult;

        /// <summary>
        /// Event triggered when warnings are issued during a save in the controller for the controller's UI Object.
        /// </summary>
        event SaveWarningDelegate OnSaveWarningsHandler;

        /// <summary>
        /// Event triggered when the controller needs to do a secondary save.
        /// Eg: For Contacts. After saving the Card it can determined if the
        /// supplier contact has changed and a pointer from the Card to the
        /// Contact needs to be updated.
        /// </summary>
        event SecondarySaveHandler OnInvokeSecondarySave;
        
        /// <summary>
        /// Method to save changes to the UI Object.
        /// </summary>
        /// <param name="entityToSave">The IUIObject data record to save to the database.</param>
        /// <returns>The SaveResults.</returns>
        SaveResult SaveChanges(IEnumerable<IUIObject> entityToSave);

        /// <summary>
        /// Method to do a secondary save.
        /// </summary>
        /// <param name="savedObject">The IUIObject to save as a secondary object.</param>
        void SecondarySave(IUIObject savedObject);

        /// <summary>
        /// Method to validate an IUIValidatable entity against a list of properties to check.
        /// </summary>
        /// <param name="entity">An IUIObject that can validate against properties</param>
        /// <param name="propertyNames">String list of property names to validate against</param>
        /// <returns>Validation State result.</returns>
        ValidationState Validate(IUIValidatable entity, IEnumerable<string> propertyNames);

        /// <summary>
        /// Method to invoke the delete item on the controller. 
        /// </summary>
        /// <param name="entityToDelete">The UI Object to delete.</param>
        void DeleteItem(IUIObject entityToDelete);

        /// <summary>
        /// Method to ask a controller whether its underlying UI Object has changed since it was injected.
        /// </summary>
        bool TrackedPropertiesHaveChanged { get; }
    }
}
