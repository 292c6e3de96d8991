/*
 * Extends the basic licence with the state of one company file: read-only flags and a
 * ReadOnlyStatus, tutorial, sample and activation status, a transaction limit, confirmation
 * details and two measures of time remaining. DataFileGuid is nullable, so a licence may carry no
 * file Guid.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Security.Licensing;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUICompanyFileLicence : IUILicence
{
    bool IsReadOnly { get; }

    ReadOnlyStatus ReadOnlyStatus { get; }

    bool IsTutorialFile { get; }

    bool IsSampleFile { get; }

    bool IsActivated { get; }

    bool HasExceededTransactionsLimit { get; }

    bool IsCompanyFileJustMigrated { get; }

    bool UserSelectedReadOnly { get; }

    bool CheckedInOutReadOnly { get; }

    bool RegistrationIsInactive { get; }

    int DataFileId { get; }

    string ConfirmationCode { get; }

    TimeSpan TimeRemaining { get; }

    TimeSpan ActualTimeRemaining { get; }

    bool CanBeConfirmed { get; }

    Guid? DataFileGuid { get; }

    IUIProductProfile ProductProfile { get; }
}
}
