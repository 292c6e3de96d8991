/*
 * Event data with one settable flag that tells handlers whether the entity changed.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public class NotificationArgs : EventArgs
    {
        #region EntityChanged

        public bool EntityChanged { get; set; }

        #endregion
    }
}
