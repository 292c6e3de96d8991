/*
 * Pairs a default account setting type with a nullable account id.
 */
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIDefaultAccount : IUIContextInjector
{
    DefaultAccountSettingType SettingType { get; }

    int? AccountId { get; }
}
}
