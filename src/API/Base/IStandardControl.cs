/*
 * Control contract exposing its StandardControlType and a settable hover-help tag.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IStandardControl
    {
        StandardControlType ControlType { get; }

        string HoverHelpControlTag { get; set; }
    }
}
