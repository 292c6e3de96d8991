using System.Collections.Generic;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// Stores feature settings per company, keyed by a Features value together with a setting name.
	/// Values are plain objects, so the caller must cast the result of GetFeatureSetting to the
	/// expected type.
	/// </summary>
	public interface IFeatureSettingsCompanyFileStore
	{
		/// <summary>
		/// Sets value of partner feature to the company file store
		/// </summary>
		/// <param name="feature">Feature enum defined by the partner team</param>
		/// <param name="setting">Key to access the feature setting</param>
		/// <param name="value">Object to the be the obtained</param>
		void SetFeatureSetting(Features feature, string setting, object value);

		/// <summary>
		/// Sets the values of the feature settings to the company file store
		/// </summary>
		/// <param name="feature">Feature enum defined by the partner team</param>
		/// <param name="featureSettings">Object to the be the obtained</param>
		void SetFeatureSettings(Features feature, IDictionary<string, object> featureSettings);

		/// <summary>
		/// Gets value of the feture setting from the company file store
		/// </summary>
		/// <param name="feature">Feature enum defined by the partner team</param>
		/// <param name="setting">Key to obtain the value of the feature</param>
		/// <returns>Nullable value of the feature setting</returns>
		object GetFeatureSetting(Features feature, string setting);


		/// <summary>
		/// Gets value of the feture setting from the company file store
		/// </summary>
		/// <param name="feature">Feature enum defined by the partner team</param>
		/// <param name="setting">Key to obtain the value of the feature</param>
		/// <returns>Nullable value of the feature setting</returns>
		bool? GetBoolFeatureSetting(Features feature, string setting);

		/// <summary>
		/// Gets value of the feture setting from the company file store
		/// </summary>
		/// <param name="feature">Feature enum defined by the partner team</param>
		/// <param name="setting">Key to obtain the value of the feature</param>
		/// <param name="defaultValue">Value object to return when there is no value in company file store</param>
		/// <returns>Nullable value of the feature setting</returns>
		bool GetBoolFeatureSetting(Features feature, string setting, bool defaultValue);
	}
}
