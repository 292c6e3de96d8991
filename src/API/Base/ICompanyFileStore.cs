/*
 * Typed key-value store addressed by StoreKeys, with getters for bool, DateTime, int, string,
 * object and generic values. Each type has one getter taking a defaultValue and one without, whose
 * nullable result for value types can represent a missing entry. Setters mirror the getters, and
 * ClearKey clears a key.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface ICompanyFileStore
    {
        bool GetBoolean(StoreKeys key, bool defaultValue);
        bool? GetBoolean(StoreKeys key);

        DateTime GetDateTime(StoreKeys key, DateTime defaultValue);
        DateTime? GetDateTime(StoreKeys key);

        int GetInt(StoreKeys key, int defaultValue);
        int? GetInt(StoreKeys key);

        string GetString(StoreKeys key, string defaultValue);
        string GetString(StoreKeys key);

        object GetObject(StoreKeys key, object defaultValue);
        object GetObject(StoreKeys key);

        TObject Get<TObject>(StoreKeys key, TObject defaultValue);
        TObject Get<TObject>(StoreKeys key);

        void SetBoolean(StoreKeys key, bool value);
        /// <summary>
        /// The nullable overload lets callers pass null; string and object need no such pair
        /// because those types already accept null.
        /// </summary>
        void SetBoolean(StoreKeys key, bool? value);

        void SetDateTime(StoreKeys key, DateTime value);
        void SetDateTime(StoreKeys key, DateTime? value);

        void SetInt(StoreKeys key, int value);
        void SetInt(StoreKeys key, int? value);

        void SetString(StoreKeys key, string value);

        void SetObject(StoreKeys key, object value);

        void SetIUIObjectViaListOfProperties(IUIObject obj, StoreKeys key);

        /// <summary>
        /// Generic over IUIObject and returns T, so the caller gets back the type it passed in.
        /// </summary>
        T GetUpdatedIUIObject<T>(StoreKeys key, T obj) where T : IUIObject;

        void ClearKey(StoreKeys key);
    }
}
