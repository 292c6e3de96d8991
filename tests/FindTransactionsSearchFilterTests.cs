/*
 * Checks the filter used to find transactions. It tests which property changes raise notices and
 * query requests, and how dates are clamped to the SQL Server date range and carried into the next
 * new filter. It also tests when each criteria group counts as complete, how journals map to
 * data-layer types, and that Merge copies criteria silently. Watched wraps a new filter with
 * recorders so a test can observe both its PropertyChanged and NeedToQuery events.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.API.Shared;
using Xunit;

namespace Tests
{
    public class FindTransactionsSearchFilterTests
    {
        /// <summary>
        /// Returns the query count as a function, since an int placed in the tuple would be a copy
        /// stuck at zero.
        /// </summary>
        private static (FindTransactionsSearchFilter filter, List<string> changed, Func<int> queries) Watched(FindTransactionsType searchType)
        {
            // The search type is set before the handlers are attached, so that set goes unseen.
            var filter = new FindTransactionsSearchFilter { CurrentSearchType = searchType };
            var changed = new List<string>();
            var queries = 0;
            filter.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            filter.NeedToQuery += (s, e) => queries++;
            return (filter, changed, () => queries);
        }

        [Fact]
        public void CriteriaChangesAskForAQueryOnTheAccountSearchOnly()
        {
            var (filter, changed, queries) = Watched(FindTransactionsType.Account);
            filter.AccountSearchType = AccountSearchTypes.AllAccounts;
            // The repeated set adds no second notice, and across these three sets only one query
            // is requested.
            filter.AccountSearchType = AccountSearchTypes.AllAccounts;
            filter.MemoPayee = "rent";
            Assert.Equal(1, queries());
            Assert.Equal(new[] { "AccountSearchType", "MemoPayee" }, changed);

            var (card, cardChanged, cardQueries) = Watched(FindTransactionsType.Card);
            // On the card search the same kind of change gives a notice but no query, until
            // ForceQuery asks for one.
            card.CardSearchType = CardSearchTypes.AllCards;
            Assert.Equal(0, cardQueries());
            Assert.Equal(new[] { "CardSearchType" }, cardChanged);
            card.ForceQuery();
            Assert.Equal(1, cardQueries());
        }

        [Fact]
        public void DatesStayInTheSqlRangeWithTheirKindAndAreRememberedForTheNextFilter()
        {
            var filter = new FindTransactionsSearchFilter();

            // DateTime.MinValue lies before SqlDateTime.MinValue, so the filter is expected to
            // raise it to that minimum and keep the Utc kind.
            filter.FromDate = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
            filter.ToDate = DateTime.MaxValue;
            Assert.Equal(SqlDateTime.MinValue.Value, filter.FromDate);
            Assert.Equal(DateTimeKind.Utc, filter.FromDate.Value.Kind);
            Assert.Equal(SqlDateTime.MaxValue.Value, filter.ToDate);
            // ToDateEndOfDay takes the to-date's day at 23:59:59 in whole seconds, so the clamped
            // maximum ends on that second.
            Assert.Equal(new DateTime(9999, 12, 31, 23, 59, 59), filter.ToDateEndOfDay);

            filter.FromDate = new DateTime(2024, 3, 1);
            filter.ToDate = new DateTime(2024, 3, 15, 8, 30, 0);
            filter.MemoPayee = "not remembered";
            // A new filter is expected to start from the dates last set on any filter, while the
            // memo text is not carried over.
            var next = new FindTransactionsSearchFilter();
            Assert.Equal(new DateTime(2024, 3, 1), next.FromDate);
            // A to-date with a time of day still ends at 23:59:59 of that day.
            Assert.Equal(new DateTime(2024, 3, 15, 23, 59, 59), next.ToDateEndOfDay);
            Assert.Equal(string.Empty, next.MemoPayee);

            // Clearing the to-date clears the end of day as well.
            next.ToDate = null;
            Assert.Null(next.ToDateEndOfDay);
        }

        [Fact]
        public void AllTypesHideTheChosenIdsAndSingleTypesNeedOne()
        {
            // With single account and single category searches, the account group is expected to
            // be incomplete without ids and complete once both ids are set.
            var filter = new FindTransactionsSearchFilter { AccountSearchType = AccountSearchTypes.SingleAccount, CategorySearchType = CategorySearchTypes.SingleCategory };
            Assert.False(filter.IsAccountFilterComplete);
            filter.AccountID = 12;
            filter.CategoryID = 3;
            Assert.True(filter.IsAccountFilterComplete);

            // Switching to the All types is expected to clear the chosen ids.
            filter.AccountSearchType = AccountSearchTypes.AllAccounts;
            filter.CategorySearchType = CategorySearchTypes.AllCategorys;
            filter.PayrollCategorySearchType = PayrollCategorySearchTypes.AllPayrollCategorys;
            Assert.Null(filter.AccountID);
            Assert.Null(filter.CategoryID);
            Assert.True(filter.IsCategoryFilterComplete);

            // The invoice id is cleared too, so only SaleOrderID decides whether this purchase
            // order search is complete.
            filter.InvoiceSearchType = InvoiceSearchTypes.CustomerPurchaseOrderNumber;
            filter.SaleOrderID = null;
            filter.InvoiceID = null;
            Assert.False(filter.IsInvoiceFilterComplete);
            filter.SaleOrderID = 4;
            Assert.True(filter.IsInvoiceFilterComplete);
        }

        /// <summary>
        /// Journals with a same-named data-layer type map to it; All and Payroll have none and give
        /// null.
        /// </summary>
        [Theory]
        [InlineData(JournalTransactions.Sales, SourceJournalType.Sales)]
        [InlineData(JournalTransactions.CashReceipts, SourceJournalType.CashReceipts)]
        [InlineData(JournalTransactions.All, null)]
        [InlineData(JournalTransactions.Payroll, null)]
        public void JournalMapsToTheDataLayersType(JournalTransactions journal, SourceJournalType? expected)
        {
            Assert.Equal(expected, new FindTransactionsSearchFilter { SourceJournal = journal }.SearchJournalType);
        }

        [Fact]
        public void MergeCopiesTheCriteriaWithoutPropertyNotices()
        {
            // The source differs from the target in search type and several criteria, so a copy
            // can be seen.
            var source = new FindTransactionsSearchFilter { CurrentSearchType = FindTransactionsType.Job, JobSearchType = JobSearchTypes.SingleJob, JobID = 8, MemoPayee = "fuel", FromAmount = 10m };
            var (target, changed, queries) = Watched(FindTransactionsType.Account);

            target.Merge(source);

            Assert.Equal(FindTransactionsType.Job, target.CurrentSearchType);
            Assert.Equal(8, target.JobID);
            Assert.Equal("fuel", target.MemoPayee);
            Assert.Equal(10m, target.FromAmount);
            // Merge is expected to assign values without raising PropertyChanged or NeedToQuery.
            Assert.Empty(changed);
            Assert.Equal(0, queries());
        }
    }
}
