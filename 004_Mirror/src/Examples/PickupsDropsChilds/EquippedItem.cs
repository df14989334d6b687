// EquippedItem: what a SceneObject holds, a plain enum its SyncVar and the generated reader and
// writer use.

namespace Mirror.Examples.PickupsDropsChilds
{
    public enum EquippedItem : byte { nothing, ball, box, bat }
}
