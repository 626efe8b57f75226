// Stand-in for the front's plug-in API (Brarovo.Front.Api), written from what the plug-in calls.
// It is not the maker's API: it holds only the types and members that CashierNamePlugin uses.
using System;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Device.Results;
using Brarovo.Front.Api.Data.Device.Tasks;
using Brarovo.Front.Api.Data.Security;
using Brarovo.Front.Api.Devices;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Api
{
    public interface IFrontPlugin : IDisposable { }

    public interface IOperationService
    {
        IDisposable RegisterChequeTaskProcessor(IChequeTaskProcessor processor);

        IUser TryGetUserById(Guid id);
    }

    public static class PluginContext
    {
        public static IOperationService Operations { get; set; }
    }
}

namespace Brarovo.Front.Api.Attributes
{
    /// <summary>Declares the plug-in's licence module id; the front does the licence check.</summary>
    public sealed class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId) { }
    }
}

namespace Brarovo.Front.Api.Devices
{
    public interface IChequeTaskProcessor
    {
        BeforeDoCheckActionResult BeforeDoCheckAction(ChequeTask chequeTask, ICashRegisterInfo device, CashRegisterChequeExtensions chequeExtensions, IViewManager viewManager);
    }
}

namespace Brarovo.Front.Api.Data.Device
{
    public interface ICashRegisterInfo { }

    public sealed class CashRegisterChequeExtensions { }
}

namespace Brarovo.Front.Api.Data.Device.Tasks
{
    public sealed class ChequeTask
    {
        public Guid CashierId { get; set; }
    }
}

namespace Brarovo.Front.Api.Data.Device.Results
{
    public sealed class BeforeDoCheckActionResult
    {
        public string CashierName { get; set; }
    }

    public sealed class PostResult { }
}

namespace Brarovo.Front.Api.Data.Security
{
    public interface IUser
    {
        string Card { get; }
    }
}

namespace Brarovo.Front.Api.UI
{
    public interface IViewManager { }
}
