namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// Read-only application settings: stack choice, online service links, the feature mask and
	/// telemetry.
	/// </summary>
	public interface IApplicationConfig
	{
		bool RunNewStack { get; }
		string LiveSuperBrowserUrl { get; }
		string NZGstOnlineUrl { get; }
		string BASOnlineUrl { get; }

		/// <summary>
		/// This is a bit mask, so each set bit turns on one feature.
		/// </summary>
		int FeatureSetMask { get; }

		/// <summary>
		/// The purpose of this configuration setting is to control showing and hiding of the MultiCurrency Migration Wizard page.
		/// </summary>
		/// <remarks>Related to TINS-15369</remarks>
		bool AllowV19MulticurrencyMigration { get; }

		bool IsTelemetryEnabled { get; }

		/// <summary>
		/// Item value when inventory uses foreign currency for purchasing.
		/// </summary>
		/// <remarks>TINS-33370</remarks>
		bool ItemValueAsForeign { get; }
	}
}
