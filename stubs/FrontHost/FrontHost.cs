// Stand-in for the front program that loads plug-ins; it is not the real front. It keeps users and
// the registered cheque task processors, loads CashierNamePlugin and prints cheques through it.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Front.Api;
using Brarovo.Front.Api.CashierName;
using Brarovo.Front.Api.Data.Device.Tasks;
using Brarovo.Front.Api.Data.Security;
using Brarovo.Front.Api.Devices;

namespace FrontHost
{
    public sealed class User : IUser
    {
        public Guid Id { get; set; }

        public string Card { get; set; }
    }

    public sealed class OperationService : IOperationService
    {
        public List<User> Users { get; } = new List<User>();

        public List<IChequeTaskProcessor> Processors { get; } = new List<IChequeTaskProcessor>();

        public IDisposable RegisterChequeTaskProcessor(IChequeTaskProcessor processor)
        {
            Processors.Add(processor);
            return new Registration(() => Processors.Remove(processor));
        }

        public IUser TryGetUserById(Guid id) => Users.FirstOrDefault(user => user.Id == id);

        /// <summary>Asks each processor before the cheque is printed; returns the cashier name set last.</summary>
        public string PrintCheque(Guid cashierId)
        {
            var chequeTask = new ChequeTask { CashierId = cashierId };
            string cashierName = null;
            foreach (var processor in Processors)
                cashierName = processor.BeforeDoCheckAction(chequeTask, null, null, null)?.CashierName ?? cashierName;
            return cashierName;
        }

        private sealed class Registration : IDisposable
        {
            private readonly Action remove;

            public Registration(Action remove) => this.remove = remove;

            public void Dispose() => remove();
        }
    }

    public static class Program
    {
        public static void Main(string[] cards)
        {
            var operations = new OperationService();
            operations.Users.AddRange(cards.Select(card => new User { Id = Guid.NewGuid(), Card = card }));
            PluginContext.Operations = operations;
            using (new CashierNamePlugin())
            {
                foreach (var user in operations.Users)
                    Console.WriteLine($"cheque of cashier {user.Id}: name '{operations.PrintCheque(user.Id)}'");
                Console.WriteLine($"cheque of unknown cashier: name '{operations.PrintCheque(Guid.NewGuid())}'");
            }
            Console.WriteLine($"{operations.Processors.Count} processors registered");
        }
    }
}
