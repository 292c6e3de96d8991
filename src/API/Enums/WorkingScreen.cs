namespace VALNEVIK.Huxley.UI.API.Enums
{
    /// <summary>
    /// This is used corresponding to the working screens which are available in <see cref="VALNEVIK.Huxley.UI.Framework.Components.PanelLayout"></see>
    /// while logging year end in audit trail, we need to just mention what is the nature of request throhugh this value  
    /// </summary>
	public enum WorkingScreen
	{
        /// <summary> 
        /// Used when the working screen is not to be modified in PanelLayout
        /// </summary>
	    Default = 0,
        /// <summary> 
        /// Used to SplashScreen
        /// </summary>
        SplashScreen = 1,
        /// <summary>
        /// Used to Company Loading
        /// </summary>
        CompanyLoading = 2
    }
}
