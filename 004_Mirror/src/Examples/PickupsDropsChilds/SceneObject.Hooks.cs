// SceneObject's two SyncVar hooks, which its equippedItemConfig and equippedItem name
// (SceneObject.cs): the held object takes a new placement; a new item replaces the held object.
using UnityEngine;

namespace Mirror.Examples.PickupsDropsChilds
{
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
