// Racket: a player's racket, what Ball bounces off.

namespace Mirror.Examples.Pong
{
    /// <summary>A player's racket: the ball bounces off anything that has one.</summary>
    public class Racket : NetworkBehaviour
    {
    }
}
