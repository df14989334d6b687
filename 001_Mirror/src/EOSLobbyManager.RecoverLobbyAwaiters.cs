/*
 * Exposes two awaiter fields of the native _RecoverEOSLobby_d__48 value as read-only managed
 * properties. __u__1 holds an awaiter for a UniTask that yields a bool and a LobbyInfo list, and
 * __u__2 holds one for a plain UniTask. Each getter finds its field at the runtime offset and
 * boxes it into a new wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

public partial class EOSLobbyManager : MonoBehaviour
{
	public sealed partial class _RecoverEOSLobby_d__48 : Il2CppSystem.ValueType
	{
		// Properties
		public unsafe UniTask<Il2CppSystem.ValueTuple<bool, List<LobbyInfo>>>.Awaiter __u__1
		{
			get
			{
				// The field address is the instance's native pointer plus the field offset
				// reported by the runtime.
				IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_RecoverEOSLobby_d__48.NativeFieldInfoPtr___u__1));
				return new UniTask<Il2CppSystem.ValueTuple<bool, List<LobbyInfo>>>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask<Il2CppSystem.ValueTuple<bool, List<LobbyInfo>>>.Awaiter>.NativeClassPtr, num));
			}
		}

		public unsafe UniTask.Awaiter __u__2
		{
			get
			{
				IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_RecoverEOSLobby_d__48.NativeFieldInfoPtr___u__2));
				return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, num));
			}
		}
	}
}
