namespace VALNEVIK.Huxley.API.Configuration
{
    /// <summary>
    /// Zero means no region is set.
    /// </summary>
    public enum ComplianceRegion
    {
        AUCompliance = 1,
        NewZealand = 2
    }
}
