/*
 * Distinguishes two decorator kinds: service and entity.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public enum DecoratorType
	{
		Service,
		Entity
	}
}
