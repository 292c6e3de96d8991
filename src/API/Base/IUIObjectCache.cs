/*
 * Declares a cache of lookup and reference data. UI code reads it through Try methods, each
 * returning a bool with the result in an out parameter. The WithRefresh variants take the same
 * arguments as their plain forms.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIObjectCache
{
    event EventHandler<CacheRefreshEventArgs> OnCacheRefreshEvent;

    void ClearCache(SetType setType);

    void SaveCacheToStorage();

    void RefreshCache(SetType[] setTypes);

    bool TryGetLookupData<TLookupType>(out IEnumerable<TLookupType> lookupData) where TLookupType : class, ILookupKey;

    bool TryGetLookupDataWithRefresh<TLookupType>(out IEnumerable<TLookupType> lookupData) where TLookupType : class, ILookupKey;

    bool TryGetLookupObject<TLookupType>(int id, out TLookupType lookupObject) where TLookupType : class, ILookupKey;

    bool TryGetLookupObjectWithRefresh<TLookupType>(int id, out TLookupType lookupObject) where TLookupType : class, ILookupKey;

    bool TryGetReferenceObject<TIBusObjType>(int id, out TIBusObjType lookupObject) where TIBusObjType : class, IBusinessObject;

    /// <summary>
    /// This overload also names the service type, which must be an IBusinessObjectService of the
    /// object type, and it limits the object to IAggregateRoot.
    /// </summary>
    bool TryGetReferenceObject<TIBusObjType, TServ>(int id, out TIBusObjType lookupObject)
        where TIBusObjType : class, IAggregateRoot
        where TServ : class, IBusinessObjectService<TIBusObjType>;

    void RefreshLookupDataCache<TLookupType>() where TLookupType : class, ILookupKey;
}
}
