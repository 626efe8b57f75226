/*
 * Checks CashierNamePlugin against the host's OperationService: creating the plug-in adds exactly
 * one cheque processor and disposing it removes that processor, and a printed cheque carries the
 * cashier's card as its name.
 */
using System;
using Brarovo.Front.Api;
using Brarovo.Front.Api.CashierName;
using FrontHost;
using Xunit;

namespace CashierName.Tests
{
    public class CashierNamePluginTests
    {
        [Fact]
        public void LoadRegistersOneProcessorAndDisposeRemovesIt()
        {
            var operations = new OperationService();
            // The context is static, so each test sets its own service before creating the
            // plug-in.
            PluginContext.Operations = operations;
            var plugin = new CashierNamePlugin();
            Assert.Single(operations.Processors);
            plugin.Dispose();
            Assert.Empty(operations.Processors);
        }

        [Fact]
        public void ChequeGetsCashierCardOrSingleSpace()
        {
            var operations = new OperationService();
            var anna = new User { Id = Guid.NewGuid(), Card = "Anna" };
            var noCard = new User { Id = Guid.NewGuid(), Card = "" };
            operations.Users.AddRange(new[] { anna, noCard });
            PluginContext.Operations = operations;
            using (new CashierNamePlugin())
            {
                Assert.Equal("Anna", operations.PrintCheque(anna.Id));
                // An empty card and an unknown cashier id both yield a single space rather than an
                // empty string.
                Assert.Equal(" ", operations.PrintCheque(noCard.Id));
                Assert.Equal(" ", operations.PrintCheque(Guid.NewGuid()));
            }
        }
    }
}
