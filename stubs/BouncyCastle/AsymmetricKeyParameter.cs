// Stand-in for the game's wrapped crypto libraries (Org.BouncyCastle and Mirror's copy,
// Mirror.BouncyCastle), written from the callers in 001_Mirror: the key type of the two PubKeyInfo
// wrappers, a native object of the game's runtime (see stubs/Il2CppInterop).
using System;

namespace Org.BouncyCastle.Crypto
{
    public class AsymmetricKeyParameter : Il2CppSystem.Object
    {
        public AsymmetricKeyParameter(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Mirror.BouncyCastle.Crypto
{
    public class AsymmetricKeyParameter : Il2CppSystem.Object
    {
        public AsymmetricKeyParameter(IntPtr pointer) : base(pointer)
        {
        }
    }
}
