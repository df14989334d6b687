// 004's own classes that nothing in the tree defines, as PickupsDropsChilds' SceneObject and the
// generated readers/writers use them: what is held (an enum), how it is held (a plain struct read by
// value), the held object's interface, and the other half of SceneObject: its two SyncVar hooks.
using UnityEngine;

namespace Mirror.Examples.PickupsDropsChilds
{
    public enum EquippedItem : byte { nothing, ball, box, bat }

    /// <summary>How the held item sits in the hand.</summary>
    public struct EquippedItemConfig
    {
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale;
    }

    /// <summary>What a held object offers its holder.</summary>
    public interface IEquipped
    {
        void Configure(EquippedItemConfig config);
    }

    public partial class SceneObject
    {
        /// <summary>The held item's placement changed: the held object takes it.</summary>
        void OnChangeEquippedItemConfig(EquippedItemConfig oldConfig, EquippedItemConfig newConfig) => iEquipped?.Configure(newConfig);

        /// <summary>The held item changed: the old one goes, a copy of the new one's prefab becomes this object's child.</summary>
        void OnChangeEquipment(EquippedItem oldItem, EquippedItem newItem)
        {
            if (equippedObject != null) Destroy(equippedObject);
            equippedObject = null;
            iEquipped = null;
            GameObject prefab = newItem switch { EquippedItem.ball => ballPrefab, EquippedItem.box => boxPrefab, EquippedItem.bat => batPrefab, _ => null };
            if (prefab == null) return;
            equippedObject = Instantiate(prefab, transform);
            iEquipped = equippedObject.GetComponent<IEquipped>();
            iEquipped?.Configure(equippedItemConfig);
        }
    }
}
