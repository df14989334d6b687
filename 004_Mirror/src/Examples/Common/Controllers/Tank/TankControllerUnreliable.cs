/*
 * Declares a tank controller that adds no members, inheriting all behavior from
 * TankControllerBase.
 */
using Mirror;

namespace Mirror.Examples.Common.Controllers.Tank
{
    public class TankControllerUnreliable : TankControllerBase
    {
    }
}
