/*
 * Carries company-level settings kept apart from the preferences: backup and purge dates, the last
 * receipt number, default layouts and payment methods, service request dates and the working week.
 * Nearly all are settable; only BusinessObject and LocalCurrencyFormat are get-only.
 */
using System;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUICompanySettings : IUIContextInjector
{
    IIntCompanySettings BusinessObject { get; }

    bool DisplayFormFilter { get; set; }

    bool Purge13 { get; set; }

    string BackupDirName { get; set; }

    int LastCashReceiptNumber { get; set; }

    DateTime? LastBackupDate { get; set; }

    DateTime? PurgeDate { get; set; }

    DateTime? LastVerificationDate { get; set; }

    bool IdentifyAgeByMthNumber { get; set; }

    int? DefaultCustomerAccountRecordId { get; set; }

    /// <summary>
    /// Both layouts are stored as short values rather than enums.
    /// </summary>
    short DefaultSaleLayout { get; set; }

    short DefaultPurchaseLayout { get; set; }

    int? DefaultCustomerPaymentMethodRecordId { get; set; }

    int? DefaultSupplierPaymentMethodRecordId { get; set; }

    DateTime? PurgeSalesDate { get; set; }

    DateTime? PurgePurchasesDate { get; set; }

    DateTime? PurgeSaleDetailsDate { get; set; }

    DateTime? PurgePurchaseDetailsDate { get; set; }

    DateTime? BankFeedLastRequest { get; set; }

    ICurrencyFormat LocalCurrencyFormat { get; }

    /// <summary>
    /// Seven separate flags, one for each day of the week, record which days count as business
    /// days.
    /// </summary>
    bool IsSundayBusinessDay { get; set; }

    bool IsMondayBusinessDay { get; set; }

    bool IsTuesdayBusinessDay { get; set; }

    bool IsWednesdayBusinessDay { get; set; }

    bool IsThursdayBusinessDay { get; set; }

    bool IsFridayBusinessDay { get; set; }

    bool IsSaturdayBusinessDay { get; set; }

    LiveSuperServiceRegisterStatus SuperStatus { get; set; }

    LiveSuperServiceAvailabilityStatus SuperServiceAvailabilityStatus { get; set; }

    DateTime? SmartBillsLastRequest { get; set; }
}
}
