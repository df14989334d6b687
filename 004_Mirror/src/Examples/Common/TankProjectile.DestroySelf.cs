// TankProjectile's DestroySelf, which Start schedules and OnCollisionEnter calls
// (TankProjectile.cs).

namespace Mirror.Examples.Common
{
    public partial class TankProjectile
    {
        /// <summary>The projectile is gone: destroyed here, on this machine.</summary>
        void DestroySelf() => Destroy(gameObject);
    }
}
