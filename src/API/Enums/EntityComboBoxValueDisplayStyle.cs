/*
 * Sets how an entity combo shows values; CodeAndName is the default 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum EntityComboBoxValueDisplayStyle
    {
        CodeAndName = 0,
        CodeOnly = 1,
        NameOnly = 2
    }
}
