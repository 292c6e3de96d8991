/*
 * Event arguments carrying a CacheChanges set: ForRefresh builds it from null set types, ForUpdate
 * from the given set types, and the protected constructor is otherwise open only to derived
 * classes.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public class CacheRefreshEventArgs : EventArgs
    {
        public CacheChanges ChangeSet { get; private set; }

        protected CacheRefreshEventArgs(IEnumerable<SetType> setTypes)
        {
            ChangeSet = new CacheChanges(setTypes);
        }

        public static CacheRefreshEventArgs ForRefresh()
        {
            return new CacheRefreshEventArgs(null);
        }

        public static CacheRefreshEventArgs ForUpdate(params SetType[] setTypes)
        {
            return new CacheRefreshEventArgs(setTypes);
        }
    }
}
