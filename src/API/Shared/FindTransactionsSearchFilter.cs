/*
 * Holds the criteria for a find-transactions search and tells listeners when they change. The
 * criteria are a search mode per entity, selected IDs, a date range, source journal, year-end
 * type, an ID range, an amount range and memo/payee text. Static LastUpdated fields act as shared
 * defaults: the static constructor seeds them, each new instance copies them in through its
 * setters, and the FromDate and ToDate setters write back, so a new filter starts from the last
 * dates set on any instance. Search-type and ID setters can raise NeedToQuery, but only while
 * CurrentSearchType is FindTransactionsType.Account; the journal, year-end, ID-range, amount and
 * memo/payee setters raise PropertyChanged only. Merge copies another filter through the same
 * setters with PropertyChanged suppressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.UI.API.Shared
{
    /// <summary>
    /// Bindable through INotifyPropertyChanged, but only some properties raise it: the search
    /// types, dates, journal, year-end type, ID range, amounts and memo/payee. The entity ID
    /// setters never raise PropertyChanged.
    /// </summary>
    public class FindTransactionsSearchFilter : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// These static fields are shared by every instance in the process and read by the instance
        /// constructor as starting values. Of them, only LastUpdatedFromDate and LastUpdatedToDate
        /// are assigned outside the static constructor, by the FromDate and ToDate setters.
        /// </summary>
        private static AccountSearchTypes LastUpdatedAccountSearchType;
        private static CardSearchTypes LastUpdatedCardSearchType;
        private static ItemSearchTypes LastUpdatedItemSearchType;
        private static InvoiceSearchTypes LastUpdatedInvoiceSearchType;
        private static BillSearchTypes LastUpdatedBillSearchType;
        private static CategorySearchTypes LastUpdatedCategorySearchType;
        private static JobSearchTypes LastUpdatedJobSearchType;
        private static PayrollCategorySearchTypes LastUpdatedPayrollCategorySearchType;
        private static int? LastUpdatedAccountID;
        private static int? LastUpdatedCardID;
        private static int? LastUpdatedInvoiceID;
        private static int? LastUpdatedPurchaseOrderID;
        private static int? LastUpdatedPayrollCategoryID;
        private static int? LastUpdatedEmployeeID;
        private static DateTime? LastUpdatedFromDate;
        private static DateTime? LastUpdatedToDate;
        private static JournalTransactions LastUpdatedSourceJournal;
        private static FindTransactionYearEndType LastUpdatedTransactionYearEndType;
        private static string LastUpdatedFromID;
        private static string LastUpdatedToID;
        private static decimal? LastUpdatedFromAmount;
        private static decimal? LastUpdatedToAmount;
        private static string LastUpdatedMemoPayee;

        /// <summary>
        /// Raw backing values. The ID getters below return null instead of these when the matching
        /// search type is an "All" mode, so a stored ID survives a switch to "All" and back.
        /// </summary>
        private AccountSearchTypes _accountSearchType;
        private CardSearchTypes _cardSearchType;
        private ItemSearchTypes _itemSearchType;
        private InvoiceSearchTypes _invoiceSearchType;
        private BillSearchTypes _billSearchType;
        private CategorySearchTypes _categorySearchType;
        private PayrollCategorySearchTypes _payrollCategorySearchType;
        private JobSearchTypes _jobSearchType;
        private int? _accountID;
        private int? _cardID;
        private int? _categoryID;
        private int? _payrollCategoryID;
        private int? _invoiceID;
        private int? _saleOrderID;
        private int? _billID;
        private int? _purchaseOrderID;
        private int? _itemID;
        private int? _jobID;
        private int? _employeeID;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private JournalTransactions _sourceJournal;
        private FindTransactionYearEndType _transactionYearEndType;
        private string _fromID;
        private string _toID;
        private decimal? _fromAmount;
        private decimal? _toAmount;
        private string _memoPayee;
        /// <summary>
        /// False from field initialisation until the end of the instance constructor, and again for
        /// the length of Merge. While false, setters skip PropertyChanged, and the BillID setter
        /// also skips NeedToQuery.
        /// </summary>
        private bool _raiseNotifications;

        #endregion

        #region Listening... Client listens to this class

        /// <summary>
        /// Raised with the property's name after a bound property is assigned; suppressed while
        /// _raiseNotifications is false.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tells the client to rerun the search. Criteria setters raise it only while
        /// CurrentSearchType is Account, and ForceQuery raises it unconditionally. Only the BillID
        /// setter gates it on _raiseNotifications, so it can still fire during Merge.
        /// </summary>
        public event EventHandler NeedToQuery;

        #endregion

        #region Constructor

        /// <summary>
        /// Runs once per process before first use. The values it sets are the starting point for
        /// every instance until the date setters overwrite the two date fields.
        /// </summary>
        static FindTransactionsSearchFilter()
        {
            LastUpdatedAccountSearchType = AccountSearchTypes.SingleAccount;
            LastUpdatedCardSearchType = CardSearchTypes.SingleCard;
            LastUpdatedItemSearchType = ItemSearchTypes.SingleItem;
            LastUpdatedInvoiceSearchType = InvoiceSearchTypes.InvoiceNumber;
            LastUpdatedBillSearchType = BillSearchTypes.PurchaseOrderNumber;
            LastUpdatedCategorySearchType = CategorySearchTypes.SingleCategory;
            LastUpdatedJobSearchType = JobSearchTypes.SingleJob;
            LastUpdatedPayrollCategorySearchType = PayrollCategorySearchTypes.SinglePayrollCategory;
            LastUpdatedAccountID = null;
            LastUpdatedCardID = null;
            LastUpdatedInvoiceID = null;
            LastUpdatedPurchaseOrderID = null;
            LastUpdatedPayrollCategoryID = null;
            LastUpdatedEmployeeID = null;
            LastUpdatedFromDate = null;
            LastUpdatedToDate = null;
            LastUpdatedSourceJournal = JournalTransactions.All;
            LastUpdatedTransactionYearEndType = FindTransactionYearEndType.All;
            LastUpdatedFromID = string.Empty;
            LastUpdatedToID = string.Empty;
            LastUpdatedFromAmount = null;
            LastUpdatedToAmount = null;
            LastUpdatedMemoPayee = string.Empty;

            // Replaces the nulls set above, so the first filter covers the current month from its
            // first day through today, as DateUtility reports the date for the client.
            LastUpdatedFromDate = DateUtility.GetFirstDayOfThisMonth(DateUtility.TodayForClient());
            LastUpdatedToDate = DateUtility.TodayForClient();
        }

        /// <summary>
        /// Copies the shared LastUpdated values through the public setters, so date clamping
        /// applies here too. No PropertyChanged is raised, because _raiseNotifications is still
        /// false. NeedToQuery cannot reach a handler either, since none can be attached before the
        /// constructor returns. ItemID, CategoryID, JobID, SaleOrderID and BillID have no shared
        /// default and start as null.
        /// </summary>
        public FindTransactionsSearchFilter()
        {
            AccountSearchType = LastUpdatedAccountSearchType;
            CardSearchType = LastUpdatedCardSearchType;
            ItemSearchType = LastUpdatedItemSearchType;
            InvoiceSearchType = LastUpdatedInvoiceSearchType;
            BillSearchType = LastUpdatedBillSearchType;
            CategorySearchType = LastUpdatedCategorySearchType;
            JobSearchType = LastUpdatedJobSearchType;
            PayrollCategorySearchType = LastUpdatedPayrollCategorySearchType;

            AccountID = LastUpdatedAccountID;
            CardID = LastUpdatedCardID;
            InvoiceID = LastUpdatedInvoiceID;
            PurchaseOrderID = LastUpdatedPurchaseOrderID;
            PayrollCategoryID = LastUpdatedPayrollCategoryID;

            EmployeeID = LastUpdatedEmployeeID;
            SourceJournal = LastUpdatedSourceJournal;
            TransactionYearEndType = LastUpdatedTransactionYearEndType;
            FromID = LastUpdatedFromID;
            ToID = LastUpdatedToID;
            FromAmount = LastUpdatedFromAmount;
            ToAmount = LastUpdatedToAmount;
            MemoPayee = LastUpdatedMemoPayee;

            // A null shared date becomes default(DateTime), the year-1 minimum. The FromDate
            // setter then clamps it up to SqlDateTime.MinValue but writes the unclamped value back
            // to LastUpdatedFromDate.
            FromDate = LastUpdatedFromDate ?? default(DateTime);
            ToDate = LastUpdatedToDate ?? default (DateTime);
            // Turned on only after every property is seeded, so construction raises no
            // PropertyChanged.
            _raiseNotifications = true;
        }

        #endregion

        #region Filter conditions completed

        /// <summary>
        /// True unless the mode is SingleAccount with no account chosen. Under AllAccounts,
        /// AccountID reads null but the filter still counts as complete.
        /// </summary>
        public bool IsAccountFilterComplete
        {
            get
            {
                if (AccountSearchType == AccountSearchTypes.SingleAccount)
                {
                    return AccountID.HasValue;
                }

                return true;
            }
        }

        /// <summary>
        /// Every card mode listed in IsSingleSearchType needs a CardID; any other mode, such as
        /// AllCards, counts as complete.
        /// </summary>
        public bool IsCardFilterComplete
        {
            get
            {
                if (IsSingleSearchType())
                {
                    return CardID.HasValue;
                }

                return true;
            }
        }

        /// <summary>
        /// Same rule as the account check: only SingleItem needs a value, here ItemID.
        /// </summary>
        public bool IsItemFilterComplete
        {
            get
            {
                if (ItemSearchType == ItemSearchTypes.SingleItem)
                {
                    return ItemID.HasValue;
                }

                return true;
            }
        }

        /// <summary>
        /// Only SingleJob needs a JobID; AllJobs is complete and also makes JobID read null.
        /// </summary>
        public bool IsJobFilterComplete
        {
            get
            {
                if (JobSearchType == JobSearchTypes.SingleJob)
                {
                    return JobID.HasValue;
                }

                return true;
            }
        }

        /// <summary>
        /// Only SingleCategory needs a CategoryID.
        /// </summary>
        public bool IsCategoryFilterComplete
        {
            get
            {
                if (CategorySearchType == CategorySearchTypes.SingleCategory)
                {
                    return CategoryID.HasValue;
                }

                return true;
            }
        }

        /// <summary>
        /// InvoiceNumber and CustomerPurchaseOrderNumber modes are complete once either InvoiceID
        /// or SaleOrderID has a value. AllInvoices is always complete, and any other mode is not.
        /// For example, InvoiceNumber with only SaleOrderID set returns true from the first branch.
        /// </summary>
        public bool IsInvoiceFilterComplete
        {
            get
            {
                if (InvoiceSearchType == InvoiceSearchTypes.InvoiceNumber &&
                    (InvoiceID.HasValue || SaleOrderID.HasValue))
                {
                    return true;
                }

                if (InvoiceSearchType == InvoiceSearchTypes.CustomerPurchaseOrderNumber &&
                    (InvoiceID.HasValue || SaleOrderID.HasValue))
                {
                    return true;
                }

                return (InvoiceSearchType == InvoiceSearchTypes.AllInvoices);
            }
        }

        /// <summary>
        /// Mirrors the invoice rule. PurchaseOrderNumber or SupplierInvoiceNumber needs BillID or
        /// PurchaseOrderID, AllBills is complete, and any other mode is not.
        /// </summary>
        public bool IsBillFilterComplete
        {
            get
            {
                if (BillSearchType == BillSearchTypes.PurchaseOrderNumber &&
                    (BillID.HasValue || PurchaseOrderID.HasValue))
                {
                    return true;
                }

                if (BillSearchType == BillSearchTypes.SupplierInvoiceNumber &&
                    (BillID.HasValue || PurchaseOrderID.HasValue))
                {
                    return true;
                }

                return (BillSearchType == BillSearchTypes.AllBills);
            }
        }

        /// <summary>
        /// Only SinglePayrollCategory needs a PayrollCategoryID.
        /// </summary>
        public bool IsPayrollCategoryFilterComplete
        {
            get
            {
                if (PayrollCategorySearchType == PayrollCategorySearchTypes.SinglePayrollCategory)
                {
                    return PayrollCategoryID.HasValue;
                }

                return true;
            }
        }

        /// <summary>
        /// Lists the card modes that narrow the search to one card, including Customer, Employee,
        /// Personal and Supplier. A new array is built on each call.
        /// </summary>
        private bool IsSingleSearchType()
        {
            return new[] { CardSearchTypes.Customer, CardSearchTypes.Employee, CardSearchTypes.Personal, CardSearchTypes.Supplier, CardSearchTypes.SingleCard }.Contains(CardSearchType);
        }

        #endregion

        #region Search Type properties

        /// <summary>
        /// Search-type setters do nothing when the value is unchanged. Otherwise they store it,
        /// raise NeedToQuery in Account mode, then raise PropertyChanged. Changing the mode also
        /// changes what the matching ID getter returns, since "All" modes hide the stored ID.
        /// </summary>
        public AccountSearchTypes AccountSearchType
        {
            get { return _accountSearchType; }
            set
            {
                if (_accountSearchType == value) return;
                _accountSearchType = value;

                // NeedToQuery is raised before PropertyChanged, so a handler that reruns the
                // search already sees the new mode before bound views are told.
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("AccountSearchType"));
            }
        }

        /// <summary>
        /// Switching to AllCards hides CardID; switching between Customer, Employee, Personal,
        /// Supplier and SingleCard keeps it visible.
        /// </summary>
        public CardSearchTypes CardSearchType
        {
            get { return _cardSearchType; }
            set
            {
                if (_cardSearchType == value) return;

                _cardSearchType = value;

                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("CardSearchType"));
            }
        }

        public ItemSearchTypes ItemSearchType
        {
            get { return _itemSearchType; }
            set
            {
                if (_itemSearchType == value) return;

                _itemSearchType = value;
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ItemSearchType"));
            }
        }

        public CategorySearchTypes CategorySearchType
        {
            get { return _categorySearchType; }
            set
            {
                if (_categorySearchType == value) return;

                _categorySearchType = value;
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("CategorySearchType"));
            }
        }

        public JobSearchTypes JobSearchType
        {
            get { return _jobSearchType; }
            set
            {
                if (_jobSearchType == value) return;

                _jobSearchType = value;
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("JobSearchType"));
            }
        }

        public InvoiceSearchTypes InvoiceSearchType
        {
            get { return _invoiceSearchType; }
            set
            {
                if (_invoiceSearchType == value) return;

                _invoiceSearchType = value;
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("InvoiceSearchType"));
            }
        }

        public BillSearchTypes BillSearchType
        {
            get { return _billSearchType; }
            set
            {
                if (_billSearchType == value) return;

                _billSearchType = value;
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BillSearchType"));
            }
        }

        public PayrollCategorySearchTypes PayrollCategorySearchType
        {
            get { return _payrollCategorySearchType; }
            set
            {
                if (_payrollCategorySearchType == value) return;

                _payrollCategorySearchType = value;
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                }

                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("PayrollCategorySearchType"));
            }
        }

        #endregion

        #region General Filter

        public int? AccountID
        {
            // Under AllAccounts this returns null without clearing _accountID, so going back to
            // SingleAccount brings the earlier choice back.
            get { return AccountSearchType == AccountSearchTypes.AllAccounts ? null : _accountID; }
            set
            {
                // Value and presence are compared together. Going from null to 0,
                // GetValueOrDefault gives 0 on both sides but HasValue differs, so the change is
                // taken. ID setters raise no PropertyChanged.
                if (_accountID.GetValueOrDefault() != value.GetValueOrDefault() || _accountID.HasValue != value.HasValue)
                {
                    _accountID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? CardID
        {
            // Only AllCards hides the stored ID; every other card mode returns it.
            get { return CardSearchType == CardSearchTypes.AllCards ? null : _cardID; }
            set
            {
                if (_cardID.GetValueOrDefault() != value.GetValueOrDefault() || _cardID.HasValue != value.HasValue)
                {
                    _cardID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? ItemID
        {
            get { return ItemSearchType == ItemSearchTypes.AllItems ? null : _itemID; }
            set
            {
                if (_itemID.GetValueOrDefault() != value.GetValueOrDefault() || _itemID.HasValue != value.HasValue)
                {
                    _itemID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? JobID
        {
            get { return JobSearchType == JobSearchTypes.AllJobs ? null : _jobID; }
            set
            {
                if (_jobID.GetValueOrDefault() != value.GetValueOrDefault() || _jobID.HasValue != value.HasValue)
                {
                    _jobID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? CategoryID
        {
            get { return CategorySearchType == CategorySearchTypes.AllCategorys ? null : _categoryID; }
            set
            {
                if (_categoryID.GetValueOrDefault() != value.GetValueOrDefault() || _categoryID.HasValue != value.HasValue)
                {
                    _categoryID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? InvoiceID
        {
            // InvoiceID and SaleOrderID both read null under AllInvoices; IsInvoiceFilterComplete
            // accepts either one.
            get { return InvoiceSearchType == InvoiceSearchTypes.AllInvoices ? null : _invoiceID; }
            set
            {
                if (_invoiceID.GetValueOrDefault() != value.GetValueOrDefault() || _invoiceID.HasValue != value.HasValue)
                {
                    _invoiceID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? SaleOrderID
        {
            get { return InvoiceSearchType == InvoiceSearchTypes.AllInvoices ? null : _saleOrderID; }
            set
            {
                if (_saleOrderID.GetValueOrDefault() != value.GetValueOrDefault() || _saleOrderID.HasValue != value.HasValue)
                {
                    _saleOrderID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? PurchaseOrderID
        {
            // Hidden under AllBills, the same way as BillID.
            get { return BillSearchType == BillSearchTypes.AllBills ? null : _purchaseOrderID; }
            set
            {
                if (_purchaseOrderID.GetValueOrDefault() != value.GetValueOrDefault() || _purchaseOrderID.HasValue != value.HasValue)
                {
                    _purchaseOrderID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? BillID
        {
            get { return BillSearchType == BillSearchTypes.AllBills ? null : _billID; }
            set
            {
                // Unlike the other ID setters, this one has no change check, so every assignment
                // stores the value. In Account mode it also raises NeedToQuery, except while
                // _raiseNotifications is false, so construction and Merge do not trigger it here.
                _billID = value;
                if (CurrentSearchType == FindTransactionsType.Account)
                {
                    if (NeedToQuery != null && _raiseNotifications) NeedToQuery(this, EventArgs.Empty);
                }
            }
        }

        public int? PayrollCategoryID
        {
            get { return PayrollCategorySearchType == PayrollCategorySearchTypes.AllPayrollCategorys ? null : _payrollCategoryID; }
            set
            {
                if (_payrollCategoryID.GetValueOrDefault() != value.GetValueOrDefault() || _payrollCategoryID.HasValue != value.HasValue)
                {
                    _payrollCategoryID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        public int? EmployeeID
        {
            // Not tied to any search type, so EmployeeID is returned whatever the card or payroll
            // mode.
            get { return _employeeID; }
            set
            {
                if (_employeeID.GetValueOrDefault() != value.GetValueOrDefault() || _employeeID.HasValue != value.HasValue)
                {
                    _employeeID = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion

        #region DateFilter

        public DateTime? FromDate
        {
            get
            {
                // Returns the stored value, which may have been clamped by the setter.
                return _fromDate;
            }

            set
            {
                // A change is taken when presence differs, or when a stored date differs from the
                // new one; null to null is ignored. Because the comparison is against the stored,
                // clamped value, assigning the same out-of-range date twice passes this test both
                // times and raises NeedToQuery again.
                if (_fromDate.HasValue != value.HasValue ||
                    (_fromDate.HasValue && (_fromDate.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    if (value.HasValue)
                    {
                        _fromDate = value;
                        // Clamps into the SQL Server datetime range, so the date fits a
                        // SqlDateTime. The incoming value's Kind is passed to DateUtility.ToKind
                        // for the clamped bound.
                        if (SqlDateTime.MinValue.Value > value)
                        {
                            _fromDate = DateUtility.ToKind(SqlDateTime.MinValue.Value, value.Value.Kind);
                        }

                        if (SqlDateTime.MaxValue.Value < value)
                        {
                            _fromDate = DateUtility.ToKind(SqlDateTime.MaxValue.Value, value.Value.Kind);
                        }
                    }
                    else
                    {
                        _fromDate = value;
                    }

                    // Saves the incoming, unclamped value as the starting FromDate for the next
                    // new filter.
                    LastUpdatedFromDate = value;

                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }
                }

                // This sits outside the change check, so PropertyChanged("FromDate") is raised on
                // every assignment once notifications are on, even when the value is unchanged.
                // ToDate raises its event only on a change.
                if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("FromDate"));
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                if (_toDate.HasValue != value.HasValue ||
                    (_toDate.HasValue && (_toDate.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    if (value.HasValue)
                    {
                        _toDate = value;
                        
                        // Same clamping as FromDate, keeping the incoming Kind.
                        if (SqlDateTime.MinValue.Value > value)
                        {
                            _toDate = DateUtility.ToKind(SqlDateTime.MinValue.Value, value.Value.Kind);
                        }

                        if (SqlDateTime.MaxValue.Value < value)
                        {
                            _toDate = DateUtility.ToKind(SqlDateTime.MaxValue.Value, value.Value.Kind);
                        }
                    }
                    else
                    {
                        _toDate = value;
                    }

                    // Saves the unclamped value as the starting ToDate for later filters.
                    LastUpdatedToDate = value;
                    if (CurrentSearchType == FindTransactionsType.Account)
                    {
                        if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
                    }

                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ToDate"));
                }

                
            }
        }

        public DateTime? ToDateEndOfDay
        {
            // Recomputed from ToDate by DateUtility on every read. It raises no change
            // notification of its own.
            get { return DateUtility.GetEndOfDay(ToDate); }
        }

        /// <summary>
        /// Maps six journal choices to SourceJournalType. All, and any other value not listed,
        /// gives null.
        /// </summary>
        public SourceJournalType? SearchJournalType
        {
            get
            {
                SourceJournalType? filterType = null;

                switch (SourceJournal)
                {
                    case JournalTransactions.CashDisbursement:
                        filterType = SourceJournalType.CashDisbursement;
                        break;
                    case JournalTransactions.CashReceipts:
                        filterType = SourceJournalType.CashReceipts;
                        break;
                    case JournalTransactions.General:
                        filterType = SourceJournalType.General;
                        break;
                    case JournalTransactions.InventoryJournal:
                        filterType = SourceJournalType.InventoryJournal;
                        break;
                    case JournalTransactions.Purchases:
                        filterType = SourceJournalType.Purchases;
                        break;
                    case JournalTransactions.Sales:
                        filterType = SourceJournalType.Sales;
                        break;
                }
                return filterType;
            }
        }

        /// <summary>
        /// Raises PropertyChanged but never NeedToQuery, so changing the journal does not by itself
        /// start a search. The same holds for TransactionYearEndType, FromID, ToID, the amounts and
        /// MemoPayee.
        /// </summary>
        public JournalTransactions SourceJournal
        {
            get
            {
                return _sourceJournal;
            }

            set
            {
                if (_sourceJournal != value)
                {
                    _sourceJournal = value;
                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("SourceJournal"));
                }
            }
        }

        public FindTransactionYearEndType TransactionYearEndType
        {
            get
            {
                return _transactionYearEndType;
            }

            set
            {
                if (_transactionYearEndType != value)
                {
                    _transactionYearEndType = value;
                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("TransactionYearEndType"));
                }
            }
        }

        #endregion

        #region FindAmount properties

        /// <summary>
        /// String != compares by value, so null and an empty string count as different, and
        /// switching between them raises PropertyChanged.
        /// </summary>
        public string FromID
        {
            get { return _fromID; }

            set
            {
                if (_fromID != value)
                {
                    _fromID = value;
                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("FromID"));
                }
            }
        }

        public string ToID
        {
            get { return _toID; }

            set
            {
                if (_toID != value)
                {
                    _toID = value;
                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ToID"));
                }
            }
        }

        public decimal? FromAmount
        {
            get { return _fromAmount; }

            set
            {
                // Uses the same presence-aware test as the ID setters: null to 0m counts as a
                // change.
                if (_fromAmount.GetValueOrDefault() != value.GetValueOrDefault() || _fromAmount.HasValue != value.HasValue)
                {
                    _fromAmount = value;
                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("FromAmount"));
                }
            }
        }

        public decimal? ToAmount
        {
            get { return _toAmount; }

            set
            {
                if (_toAmount.GetValueOrDefault() != value.GetValueOrDefault() || _toAmount.HasValue != value.HasValue)
                {
                    _toAmount = value;
                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ToAmount"));
                }
            }
        }

        /// <summary>
        /// Gives editor controls an object view of ToAmount. A null value, or one whose text is
        /// empty, clears ToAmount. Anything else goes through Convert.ToDecimal, which throws for
        /// text that is not a number. The getter returns a boxed decimal, or null when ToAmount has
        /// no value.
        /// </summary>
        public Object ToAmountEditValue
        {
            get { return ToAmount; }

            set
            {
                if (value == null || value.ToString() == string.Empty)
                {
                    ToAmount = null;
                }
                else
                {
                    ToAmount = Convert.ToDecimal(value);
                }
            }
        }

        /// <summary>
        /// Converts the same way as ToAmountEditValue, writing FromAmount. PropertyChanged is
        /// raised under FromAmount's name, not this property's.
        /// </summary>
        public Object FromAmountEditValue
        {
            get { return FromAmount; }

            set
            {
                if (value == null || value.ToString() == string.Empty)
                {
                    FromAmount = null;
                }
                else
                {
                    FromAmount = Convert.ToDecimal(value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Raises only PropertyChanged, never NeedToQuery.
        /// </summary>
        public string MemoPayee
        {
            get { return _memoPayee; }
            set
            {
                if (_memoPayee != value)
                {
                    _memoPayee = value;
                    if (_raiseNotifications && PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("MemoPayee"));
                }
            }
        }

        /// <summary>
        /// Only FindTransactionsType.Account makes criteria setters raise NeedToQuery. Left unset, it holds
        /// the enum's default value.
        /// </summary>
        public FindTransactionsType CurrentSearchType { get; set; }

        /// <summary>
        /// Raises NeedToQuery regardless of CurrentSearchType and _raiseNotifications. It is the
        /// way to requery after changes to properties that never raise it themselves.
        /// </summary>
        public void ForceQuery()
        {
            if (NeedToQuery != null) NeedToQuery(this, EventArgs.Empty);
        }

        /// <summary>
        /// Copies every criterion from source through the setters; source must not be null.
        /// CurrentSearchType is copied first, so for the rest of the merge NeedToQuery follows
        /// source's mode. In Account mode each changed search type or ID can raise it, so one merge
        /// may raise it several times, while PropertyChanged stays silent.
        /// </summary>
        public void Merge(FindTransactionsSearchFilter source)
        {
            _raiseNotifications = false;

            CurrentSearchType = source.CurrentSearchType;
            AccountSearchType = source.AccountSearchType;
            CategorySearchType = source.CategorySearchType;
            JobSearchType = source.JobSearchType;
            BillSearchType = source.BillSearchType;
            CardSearchType = source.CardSearchType;
            InvoiceSearchType = source.InvoiceSearchType;
            ItemSearchType = source.ItemSearchType;
            PayrollCategorySearchType = source.PayrollCategorySearchType;

            // The source getters already return null for IDs hidden by an "All" mode, so merging
            // such a source clears this filter's stored ID rather than keeping it.
            AccountID = source.AccountID;
            CardID = source.CardID;
            CategoryID = source.CategoryID;
            PayrollCategoryID = source.PayrollCategoryID;
            InvoiceID = source.InvoiceID;
            SaleOrderID = source.SaleOrderID;
            BillID = source.BillID;
            PurchaseOrderID = source.PurchaseOrderID;
            JobID = source.JobID;
            ItemID = source.ItemID;

            EmployeeID = source.EmployeeID;
            SourceJournal = source.SourceJournal;
            TransactionYearEndType = source.TransactionYearEndType;
            FromAmount = source.FromAmount;
            // FromDate and ToDate pass through the clamping setters, which also update the shared
            // LastUpdated dates used by later filters.
            FromDate = source.FromDate;
            FromID = source.FromID;
            ToAmount = source.ToAmount;
            ToDate = source.ToDate;
            ToID = source.ToID;
            MemoPayee = source.MemoPayee;

            // Notifications are switched back on, but no PropertyChanged is raised afterwards for
            // the merged values.
            _raiseNotifications = true;
        }
    }
}
