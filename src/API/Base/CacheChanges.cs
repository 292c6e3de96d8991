/*
 * Records which set types a cache change touched, with a null or empty list meaning a full
 * refresh. During a refresh every query answers true; otherwise it checks a copied set.
 */
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Utilities.General;

using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
	public class CacheChanges
	{
		#region Constructors and Destructor

		internal CacheChanges(IEnumerable<SetType> setTypes)
		{
			// A null list is treated like one that IsEmpty reports empty, so passing null asks for
			// a full refresh.
			IsRefresh = setTypes == null || setTypes.IsEmpty();

			CacheSetTypes = IsRefresh ? new HashSet<SetType>() : new HashSet<SetType>(setTypes);
		}

		#endregion Constructors and Destructor

		#region Public Properties

		public bool IsRefresh { get; private set; }

		#endregion Public Properties

		#region Protected Fields

		protected readonly HashSet<SetType> CacheSetTypes;

		#endregion Protected Fields

		#region Public Functions

		public bool Contains(SetType setType)
		{
			return IsRefresh || CacheSetTypes.Contains(setType);
		}

		/// <summary>
		/// Outside a refresh, an empty argument gives false here, since nothing can overlap an
		/// empty set.
		/// </summary>
		public bool ContainsAny(IEnumerable<SetType> setTypes)
		{
			return IsRefresh || CacheSetTypes.Overlaps(setTypes);
		}

		/// <summary>
		/// Outside a refresh, an empty argument gives true, because any set is a superset of the
		/// empty set.
		/// </summary>
		public bool ContainsAll(IEnumerable<SetType> setTypes)
		{
			return IsRefresh || CacheSetTypes.IsSupersetOf(setTypes);
		}

		#endregion Public Functions
	}
}
