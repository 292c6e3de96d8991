/*
 * Raises UIPropertyChanged through its own UIPropertyChangedEventHandler delegate.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIPropertyChanged
{
    event UIPropertyChangedEventHandler UIPropertyChanged;
}
}
