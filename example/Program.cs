/*
 * Simulates a self-test algorithm that stores completion handlers by Guid and, on each Run, calls
 * every stored handler with itself as sender and the test type as outputs. Main adds one
 * shim-wrapped handler, runs twice, removes it and runs once more, so that last run prints
 * nothing.
 */
namespace Agilent.SAPhysics.CRFSSelfTest {
    using System;
    using System.Collections.Generic;
    using Agilent.Physics;

    /// <summary>
    /// Stands in for the instrument's self-test algorithm.
    /// </summary>
    class SelfTestAlgorithm : ICRFSSelfTestEventsAlgorithm {

        private Dictionary<Guid, CompleteEventHandler> m_Handlers = new();

        public void AddCompleteEventHandler(CompleteEventHandler d, Guid guid) {
            // Assigning by key replaces any handler already stored under this Guid rather than
            // throwing.
            this.m_Handlers[guid] = d;
        }

        public void RemoveCompleteEventHandler(CompleteEventHandler d, Guid guid) {
            // Only the Guid selects the entry, and an unknown Guid is ignored.
            this.m_Handlers.Remove(guid);
        }

        public void Run(CRFSSelfTestType type) {
            foreach (CompleteEventHandler handler in this.m_Handlers.Values) {
                handler(this, type);
            }
        }
    }

    static class Program {

        static void Main() {
            SelfTestAlgorithm algorithm = new SelfTestAlgorithm();
            CompleteEventHandler handler = EventShim1.Create((sender, outputs) => Console.WriteLine(outputs));
            Guid guid = Guid.NewGuid();
            algorithm.AddCompleteEventHandler(handler, guid);
            algorithm.Run(default(CRFSSelfTestType));
            algorithm.Run(CRFSSelfTestType.PowerSupply);
            algorithm.RemoveCompleteEventHandler(handler, guid);
            algorithm.Run(CRFSSelfTestType.PowerSupply);
        }
    }
}
