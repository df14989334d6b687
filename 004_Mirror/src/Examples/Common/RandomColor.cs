// RandomColor: wrapper of the game's reward colour (Mirror.Examples.dll), as the rewards of
// MultipleAdditiveScenes and NetworkRoom hold it.
using System;
using Il2CppInterop.Runtime;

namespace Mirror.Examples.Common
{
    /// <summary>A reward's colour; claiming the reward gives it to the player (in the game's native code).</summary>
    public class RandomColor : NetworkBehaviour
    {
        static readonly IntPtr NativeMethodInfoPtr_ChangePlayerColor;

        static RandomColor()
        {
            Il2CppClassPointerStore<RandomColor>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.Common", "RandomColor");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RandomColor>.NativeClassPtr);
            NativeMethodInfoPtr_ChangePlayerColor = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<RandomColor>.NativeClassPtr, false, "ChangePlayerColor", "System.Void");
        }

        public RandomColor(IntPtr pointer) : base(pointer) { }
        public RandomColor() { }

        public unsafe void ChangePlayerColor()
        {
            IntPtr exc;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ChangePlayerColor, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }
}
