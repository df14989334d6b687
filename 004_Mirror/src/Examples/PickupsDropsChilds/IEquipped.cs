// IEquipped: the interface of the object a SceneObject holds, through which it takes its placement.

namespace Mirror.Examples.PickupsDropsChilds
{
    /// <summary>What a held object offers its holder.</summary>
    public interface IEquipped
    {
        void Configure(EquippedItemConfig config);
    }
}
