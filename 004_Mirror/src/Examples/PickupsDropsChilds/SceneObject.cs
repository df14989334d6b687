/*
 * Networked object state: three prefabs, a force, a direction, and two synced equipment values.
 */
using UnityEngine;
using Mirror;

namespace Mirror.Examples.PickupsDropsChilds
{
    public partial class SceneObject : NetworkBehaviour
    {
        public GameObject ballPrefab;
        public GameObject batPrefab;
        public GameObject boxPrefab;

        public float force = 0f;

        /// <summary>
        /// Server-side assignments replicate to clients, where Mirror calls the named hook with old
        /// and new values.
        /// </summary>
        [SyncVar(hook = nameof(OnChangeEquippedItemConfig))]
        public EquippedItemConfig equippedItemConfig;
        [SyncVar(hook = nameof(OnChangeEquipment))]
        public EquippedItem equippedItem;
        public GameObject equippedObject;

        public Vector3 direction;

        public IEquipped iEquipped;
    }
}
