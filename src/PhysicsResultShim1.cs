namespace Agilent.Physics {
    
    
    /// <summary>
    /// The shared base of result shims, so a shim can be handed on wherever this type is expected.
    /// </summary>
    public abstract class PhysicsResultShim1 {
    }
}
