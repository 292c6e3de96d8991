using System;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Class that contains logic for loading UI at run time.
    /// </summary>
    public interface IViewFormLoader
    {
        /// <summary>
        /// Gets a new view form.
        /// </summary>
        /// <param name="showAsModal">Boolean flag to tell the creating container to instantiate a model view.</param>
        /// <returns>A view.</returns>
        IViewForm GetNewView(bool showAsModal);

        /// <summary>
        /// A method to show the view.
        /// </summary>
        /// <param name="view">The view to show.</param>
        /// <param name="parentView">The parent with which the view is to be associated.</param>
        /// <param name="makeVisible">A boolean flag to signal whether the view should be immediately visible.</param>
        /// <param name="companyFile">The company file.</param>
        void ShowView(IViewForm view, IParentForm parentView, bool makeVisible, IUICompanyFile companyFile);

        /// <summary>
        /// A method to show the view as a modal dialog.
        /// </summary>
        /// <param name="view">The view to show.</param>
        /// <param name="parentForm">The parent with which the view is to be associated.</param>
        /// <returns>An object to indicate the dialog result.</returns>
        object ShowViewAsDialog(IViewForm view, IParentForm parentForm);

        /// <summary>
        /// A helper method to reload a view and perserve its contents.
        /// </summary>
        /// <param name="view">The view to show.</param>
        void ReShowView(IViewForm view);

        /// <summary>
        /// Method to handle initialisation problems.
        /// </summary>
        /// <param name="ex">The exception thrown.</param>
        /// <param name="profile">The UI product profile.</param>
        /// <returns>A boolean to state whether the application should exit.</returns>
        bool HandleInitialisationException(Exception ex, IUIProductProfile profile);

        /// <summary>
        /// Method to set the working screen type.
        /// Override is for setting the working screen after the company file has been opened.
        /// </summary>
        /// <param name="workingScreenType">The type of working screen.</param>
        /// <param name="productProfile">The product profile determining the design of the working screen.</param>
        void SetWorkingScreen(WorkingScreen workingScreenType, IUIProductProfile productProfile);

        /// <summary>
        /// Method to signal to start the working screen.
        /// </summary>
        /// <param name="versionDescription">The verison suffix string added by the ProductProfiles.xml file.</param>
        void StartWorkingScreen(string versionDescription);

        /// <summary>
        /// Method to signal to update the working screen.
        /// </summary>
        /// <param name="messageText">The message to display on the working screen.</param>
        void UpdateWorkingScreen(string messageText);

        /// <summary>
        /// Method to signal to end the working screen.
        /// </summary>
        void EndWorkingScreen();
    }
}
