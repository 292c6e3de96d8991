using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// An interface for details of reference data (selections) driving the UI's behaviour.
    /// </summary>
    public interface IControllerObjects : IController
    {
        /// <summary>
        /// Gets the object's model list, realised as an IUIObjectList.
        /// </summary>
        /// <returns>An IUIObjectList, loaded.</returns>
        IUIModelList GetDataList();

        /// <summary>
        /// Gets whether the object's model list is loaded or not.
        /// </summary>
        bool IsDataListLoaded { get; }

        /// <summary>
        /// Injects an existing UIModelList into a controller.
        /// </summary>
        /// <param name="dataList">The componentisation of the list to inject.</param>
        void InvokeInjectDataList(IUIModelList dataList);

        /// <summary>
        /// Raised when all the data for a dat list has been loaded - relavent only
        /// to IUIModelList<UIEnt, IBusObj> descendants.
        /// </summary>
        event EventHandler OnDataListLoadCompleted;

        /// <summary>
        /// Gets a flag governing whether model list data should be loaded using the 
        /// BackgroundWorker class.  This flag will be ignored if the task is currently
        /// running under another context that uses a BackgroundWorker (for example, as
        /// part of another UI tab).
        /// </summary>
        bool LoadDataOnBackgroundWorker { get; }

        /// <summary>
        /// Performs resetting of data on a background worker thread.
        /// </summary>
        void InvokeBackgroundResetData();
    }
}
