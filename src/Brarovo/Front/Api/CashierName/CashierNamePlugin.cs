/*
 * Sets the cashier name printed on each cheque from the cashier user's Card value. The plugin
 * constructor registers one processor and keeps the returned handle, which Dispose releases. Of
 * the processor's hooks, only BeforeDoCheckAction does work: it looks up the cheque's cashier by
 * id and returns that user's Card, or a single space when no value is found. Every other hook is
 * empty.
 */
using System;
using Brarovo.Front.Api.Attributes;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Device.Results;
using Brarovo.Front.Api.Data.Device.Tasks;
using Brarovo.Front.Api.Data.Security;
using Brarovo.Front.Api.Devices;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Api.CashierName
{
    [PluginLicenseModuleId(21032001)]
    public sealed class CashierNamePlugin : IFrontPlugin
    {
        private readonly IDisposable subscriptions;

        public CashierNamePlugin()
        {
            subscriptions = PluginContext.Operations.RegisterChequeTaskProcessor(new CashierNameProcessor());
        }

        public void Dispose()
        {
            subscriptions?.Dispose();
        }
    }

    internal sealed class CashierNameProcessor : IChequeTaskProcessor
    {
        /// <summary>
        /// Used as the name whenever the lookup gives no user or an empty Card, so CashierName is
        /// never null or empty.
        /// </summary>
        private const string EmptyCashier = " ";

        public void AfterOpenSession(ICashRegisterInfo device, PostResult result, IViewManager viewManager) { }

        public bool IsPrimary => false;

        public void BeforePayIn(ICashRegisterInfo device, decimal sumToPayIn, bool isCloseSession, IUser cashier, IViewManager viewManager) { }

        public void BeforePayOut(ICashRegisterInfo device, decimal availableSum, ref decimal sumToPayOut, bool isCloseSession, IUser cashier, IViewManager viewManager) { }

        public BeforeDoCheckActionResult BeforeDoCheckAction(ChequeTask chequeTask, ICashRegisterInfo device, CashRegisterChequeExtensions chequeExtensions, IViewManager viewManager)
        {
            // The result may be null, for example when no user matches the cheque's CashierId; the
            // null-conditional below covers that case.
            var cashier = PluginContext.Operations.TryGetUserById(chequeTask.CashierId);

            // A user whose Card is "0042" yields CashierName "0042". A missing user, or a Card
            // that is null or empty, yields " ".
            return new BeforeDoCheckActionResult
            {
                CashierName = string.IsNullOrEmpty(cashier?.Card) ? EmptyCashier : cashier.Card
            };
        }

        public void BeforeZReport(ICashRegisterInfo device, decimal cashRest, IUser authUser, IViewManager viewManager) { }

        public void BeforeXReport(ICashRegisterInfo device, IUser authUser, IViewManager viewManager) { }

        public void BeforeOpenSession(ICashRegisterInfo device, IUser authUser, IViewManager viewManager) { }

        public void AfterDoCheckAction(ChequeTask chequeTask, PostResult result, ICashRegisterInfo device, IViewManager viewManager) { }

        public void AfterZReport(ICashRegisterInfo device, PostResult result, IUser authUser, IViewManager viewManager) { }

        public void AfterXReport(ICashRegisterInfo device, PostResult result, IViewManager viewManager) { }

        public void AfterPayIn(ICashRegisterInfo device, decimal sum, PostResult result, IViewManager viewManager) { }

        public void AfterPayOut(ICashRegisterInfo device, decimal sum, PostResult result, IViewManager viewManager) { }
    }
}
