/*
 * Event arguments describing an entity change notification: the notified type, view type and
 * action are fixed at construction, Entity may be set later, and extra positional parameters are
 * read back by type through GetParameter. HandledEventArgs supplies Handled so one handler can
 * mark the notification handled.
 */
using System;
using System.ComponentModel;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Used to raise an event when an entity is created or updated
    /// </summary>
    public class UINotificationArgs : HandledEventArgs
    {
        #region [ Declarations ]

        private readonly object[] _parameters;

        #endregion [ /Declarations ]

        #region [ Properties ]

        /// <summary>
        /// The type being raised for notification
        /// </summary>
        public Type NotifiedType { get; private set; }

        public UIViewType ViewType { get; private set; }

        public UIActionTaken ActionTaken { get; private set; }

        public EntityInfo Entity { get; set; }

        #endregion [ /Properties ]

        #region [ Constructors ]

        public UINotificationArgs(Type type, UIViewType viewType, UIActionTaken actionTaken, params object[] parameters)
        {
            NotifiedType = type;
            ViewType = viewType;
            ActionTaken = actionTaken;
            _parameters = parameters;
        }

        #endregion [ /Constructors ]

        /// <summary>
        /// Returns default(TX) instead of throwing when parameters is null, the index is past the
        /// end, or the slot is not a TX; for parameters ("a", 5), GetParameter&lt;int&gt;(0) gives
        /// 0 and GetParameter&lt;int&gt;(1) gives 5. A null slot also yields default, and a
        /// negative index reaches the array access, which throws.
        /// </summary>
        public TX GetParameter<TX>(int index)
        {
            if (_parameters == null ||
                _parameters.Length <= index ||
                !(_parameters[index] is TX)) return default(TX);

            return (TX)_parameters[index];
        }
    }
}
