// Stand-in for the game engine's web request (UnityEngine.Networking.UnityWebRequest), written from
// the callers in 001_Mirror: a type only, the wrapped native object that RemoteConfigLoader's async
// state machine holds.
using System;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : Il2CppSystem.Object
    {
        public UnityWebRequest(IntPtr pointer) : base(pointer)
        {
        }
    }
}
