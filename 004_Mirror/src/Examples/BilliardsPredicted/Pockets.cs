/*
 * Declares an empty Unity component with no fields or behavior.
 */
using UnityEngine;

namespace Mirror.Examples.BilliardsPredicted
{
    public class Pockets : MonoBehaviour
    {
    }
}
