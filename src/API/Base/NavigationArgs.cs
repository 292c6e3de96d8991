/*
 * Read-only bundle describing a screen to open: its view type, the entity info, whether it is
 * shown as a dialog, and a refresh callback, all fixed by the single constructor.
 */
using System.Windows.Forms;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Used to Navigate to a new screen
    /// </summary>
    public class NavigationArgs
    {
        #region [ Declarations ]

        private UIViewType _uiViewType;
        private EntityInfo _eInfo;
        private bool _showAsDialog;

        #endregion [ /Declarations ]

        
        #region [ Constructors ]
        
        /// <summary>
        /// Stores each argument as given with no null checks, so EntityInfo and RefreshMethod are
        /// null when callers pass null.
        /// </summary>
        public NavigationArgs(UIViewType uiViewType, EntityInfo eInfo, 
            bool ShowAsDialog, BeginNotificationRefreshMethod refreshMethod)
        {
            _uiViewType = uiViewType;
            _eInfo = eInfo;
            _showAsDialog = ShowAsDialog;
            RefreshMethod = refreshMethod;
        }
        
        #endregion [ /Constructors ]


        #region [ Properties ]
        
        public UIViewType UIViewType
        {
            get { return _uiViewType; }
        }

        public EntityInfo EntityInfo
        {
            get { return _eInfo; }
        }

        public bool ShowAsDialog
        {
            get { return _showAsDialog; }
        }


        /// <summary>
        /// Unlike the other values this uses an auto-property with a private setter instead of a
        /// backing field; it is still assigned only in the constructor.
        /// </summary>
        public BeginNotificationRefreshMethod RefreshMethod { get; private set; }

        #endregion [ /Properties ]
    }
}
