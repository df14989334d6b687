// EquippedItemConfig: how a SceneObject's held item sits, a plain struct its SyncVar and the
// generated reader and writer use by value.
using UnityEngine;

namespace Mirror.Examples.PickupsDropsChilds
{
    /// <summary>How the held item sits in the hand.</summary>
    public struct EquippedItemConfig
    {
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale;
    }
}
