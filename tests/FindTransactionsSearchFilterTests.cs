using System;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.API.Shared;
using Xunit;

namespace Tests
{
    public class FindTransactionsSearchFilterTests
    {
        [Fact]
        public void CriteriaChangeOnAccountSearchAsksForQuery()
        {
            var filter = new FindTransactionsSearchFilter { CurrentSearchType = FindTransactionsType.Account };
            var queries = 0;
            filter.NeedToQuery += (s, e) => queries++;

            filter.AccountSearchType = AccountSearchTypes.AllAccounts;

            Assert.Equal(1, queries);
        }
    }
}
