/*
 * A value type describing which entity to work with and how: its type, id, edit mode and optional
 * positional parameters, plus a replaceable list of refresh methods. The typed accessors read
 * parameters by position and fall back to a default when the slot is missing or holds the wrong
 * type.
 */
using System;
using System.Collections.Generic;

using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public struct EntityInfo
	{
		#region Constructors and Destructor

		public EntityInfo(EditMode editMode) : this(null, null, editMode)
		{
		}


		public EntityInfo(Type entityType, object entityId, params object[] parameters)
		: this(entityType, entityId, EditMode.None, parameters)
		{
		}

		public EntityInfo(Type entityType, object entityId, EditMode editmode, params object[] parameters)
		{
			m_id = entityId;
			m_entityType = entityType;
			// View is folded into Edit plus ReadOnly, so Mode never reports View; for example,
			// EditMode.View gives Mode Edit and ReadOnly true.
			m_readOnly = editmode == EditMode.View;
			_editMode = editmode == EditMode.View ? EditMode.Edit : editmode;
			// Empty parameter arrays are stored as null, so Parameters is null rather than
			// zero-length when none are given.
			if (parameters == null || parameters.Length == 0)
			{
				m_parameters = null;
			}
			else
			{
				m_parameters = parameters;
			}

            // default(EntityInfo) skips this constructor and leaves RefreshMethods null. Copies of
            // the struct share one list, so an item added through one copy shows in every other
            // copy.
            m_refreshMethods = new List<BeginNotificationRefreshMethod>();
		}

		#endregion Constructors and Destructor

		#region Private Fields

		private readonly object m_id;
		private readonly Type m_entityType;
		private readonly EditMode _editMode;
		private readonly object[] m_parameters;
		private readonly bool m_readOnly;
		private List<BeginNotificationRefreshMethod> m_refreshMethods; 

		#endregion Private Fields

		#region Public Properties

		public static EntityInfo Empty
		{
			get { return new EntityInfo(null, null, EditMode.None); }
		}

		public object Id
		{
			get { return m_id; }
		}

		public EditMode Mode
		{
			get { return _editMode; }
		}

		public Type EntityType
		{
			get { return m_entityType; }
		}

		public object[] Parameters
		{
			get { return m_parameters; }
		}

		public bool ReadOnly
		{
			get { return m_readOnly; }
		}

        public List<BeginNotificationRefreshMethod> RefreshMethods
        {
            get { return m_refreshMethods; }
            set { m_refreshMethods = value; }
        }

		#endregion Public Properties

		#region Public Functions


		public T GetParameter<T>(int index, T defaultValue)
		{
			// The is-check also rejects a null slot, so GetParameter<string>(0, "x") returns "x"
			// when the first parameter is null.
			if (m_parameters == null || m_parameters.Length <= index || !(m_parameters[index] is T))
			{
				return defaultValue;
			}
			else
			{
				return (T)m_parameters[index];
			}
		}

		public T GetParameter<T>(int index)
		{
			return GetParameter(index, default(T));
		}


		public Type GetParameterType(int index)
		{
			if (m_parameters == null || m_parameters.Length <= index || m_parameters[index] == null)
			{
				return null;
			}
			else
			{
				return m_parameters[index].GetType();
			}
		}


		public TB GetBusinessObject<TB>(int index) where TB : class, IBusinessObject
		{
			if (m_parameters == null || m_parameters.Length <= index)
			{
				return default(TB);
			}

			return GetBusinessObject<TB>(m_parameters[index]);
		}


		/// <summary>
		/// Returns the business object only when the parameter implements IUIEntity&lt;TB&gt;; a
		/// null slot or any other type gives null.
		/// </summary>
		private static TB GetBusinessObject<TB>(object instance)
			where TB : class, IBusinessObject
		{
			if (instance == null)
			{
				return default(TB);
			}

			var entity = instance as IUIEntity<TB>;
			if (entity != null)
			{
				return entity.BusinessObject;
			}
			else
			{
				return default(TB);
			}
		}

		#endregion
	}
}
