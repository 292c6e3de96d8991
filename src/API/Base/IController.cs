/*
 * Contract for a UI controller tied to an IUIContext and EntityInfo, exposing region, product,
 * session store and preferences. It extends IDisposable and INotifyPropertyChanged, so
 * implementers provide Dispose and PropertyChanged.
 */
using System;
using System.ComponentModel;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IController : IDisposable, INotifyPropertyChanged
    {
        EntityInfo EntInfo { get; }
        ComplianceRegion ComplianceRegion { get; }
        ProductCode ProductCode { get; }
        IUIProductProfile ProductProfile { get; }

        IUIContext Context { get; }

        ICompanyFileStore SessionStore { get; }

        IUIUserPreferences UserPreferences { get; }

        void InitializeController(IUIContext context);
        void InitializeController(IUIContext context, EntityInfo entityInfo);
        /// <summary>
        /// Takes only new entity info, unlike the initializers, which take a context.
        /// </summary>
        void ReinitializeController(EntityInfo eInfo);

        bool IsReadOnly { get; }
        bool Disposed { get; }
        bool ShowCurrency { get; }
    }
}
