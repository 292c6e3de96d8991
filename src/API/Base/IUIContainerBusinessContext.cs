/*
 * Extends the processing container context with ways to fetch a typed container object by integer
 * id or to get a new one.
 */
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIContainerBusinessContext<out TContainerType> : IUIContainerProcessContext<TContainerType>
        where TContainerType : class, IObjectContainer
    {
        TContainerType GetContainerObject(int id);
        TContainerType GetNewContainerObject();
    }
}
