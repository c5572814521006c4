/*
 * Checks with xUnit that a handler built by EventShim1.Create has a PhysicsResultShim1 as its
 * delegate target and passes the very same sender and outputs objects to the wrapped lambda, and
 * that the enum's zero value is TestAll.
 */
namespace Agilent.SAPhysics.CRFSSelfTest.Tests {
    using Agilent.Physics;
    using Xunit;

    public class SelfTestTests {

        [Fact]
        public void CreateForwardsSenderAndOutputsThroughAShim() {
            object sender = new object(), outputs = new object(), seenSender = null, seenOutputs = null;
            CompleteEventHandler shim = EventShim1.Create((s, o) => { seenSender = s; seenOutputs = o; });
            Assert.IsAssignableFrom<PhysicsResultShim1>(shim.Target);
            shim(sender, outputs);
            Assert.Same(sender, seenSender);
            Assert.Same(outputs, seenOutputs);
        }

        [Fact]
        public void DefaultSelfTestTypeIsTestAll() {
            Assert.Equal(CRFSSelfTestType.TestAll, default(CRFSSelfTestType));
        }
    }
}
