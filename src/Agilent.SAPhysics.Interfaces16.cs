/*
 * Wraps a completion callback so callers get a CompleteEventHandler whose target is an EventShim1
 * object rather than the original handler. Create builds the shim, and invoking the returned
 * delegate passes sender and outputs straight through to the wrapped handler. The file also
 * declares the self-test type enum, an interface for adding and removing handlers by Guid, and the
 * delegate itself.
 */
namespace Agilent.SAPhysics.CRFSSelfTest {
    using System;
    
    
    public class EventShim1 : Agilent.Physics.PhysicsResultShim1 {
        
        private CompleteEventHandler m_CompleteEvent;
        
        /// <summary>
        /// The constructor is private, so Create is the only way to get a shim.
        /// </summary>
        private EventShim1(CompleteEventHandler completeEvent) {
            this.m_CompleteEvent = completeEvent;
        }
        
        public void CompleteEventShim(object sender, object outputs) {
            this.m_CompleteEvent(sender, outputs);
        }
        
        public static CompleteEventHandler Create(CompleteEventHandler target) {
            return new CompleteEventHandler(new EventShim1(target).CompleteEventShim);
        }
    }
}
namespace Agilent.Physics {
    
    
    public enum CRFSSelfTestType {
        
        /// <summary>
        /// Being zero, TestAll is also the enum's default value.
        /// </summary>
        TestAll = 0,
        
        Communication = 1,
        
        PowerSupply = 2,
        
        CarrierTest = 3,
        
        PLLSynthesizer = 4,
        
        DetectorTest = 5,
        
        FilterBank1 = 6,
        
        ModulatorLeveling = 7,
        
        IQModulator = 8,
        
        ALCTest = 9,
    }
}
namespace Agilent.SAPhysics.CRFSSelfTest {
    
    
    public interface ICRFSSelfTestEventsAlgorithm {
        void AddCompleteEventHandler(CompleteEventHandler d, System.Guid guid);

        void RemoveCompleteEventHandler(CompleteEventHandler d, System.Guid guid);
    }
    
    public delegate void CompleteEventHandler(object sender, object outputs);
}
