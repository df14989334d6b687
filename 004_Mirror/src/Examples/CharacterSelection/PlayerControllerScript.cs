/*
 * Exposes a managed proxy over a native IL2CPP instance of a Mirror networked player controller.
 * Each property reads or writes the native object's memory at a field offset that is looked up by
 * name. Each method forwards to the native implementation through il2cpp_runtime_invoke and
 * rethrows any native exception as a managed one. The static constructor has to complete before
 * any member works, because it fills the static field and method handles that every accessor and
 * call reads. Instance data is never copied into managed fields; it stays in native memory reached
 * through this object's pointer.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Mirror.Examples.CharacterSelection
{
	/// <summary>
	/// Holds no instance state of its own beyond the native pointer kept by the NetworkBehaviour
	/// base. Any two wrappers built over the same pointer therefore read and write the same native
	/// fields.
	/// </summary>
	public class PlayerControllerScript : NetworkBehaviour
	{
		/// <summary>
		/// Reference-typed native field. The getter reads the object pointer stored at the field's
		/// offset and turns it into a managed wrapper. The setter stores a pointer through the
		/// runtime write barrier.
		/// </summary>
		public unsafe CharacterController characterController
		{
			get
			{
				// Field handle resolved once in the static constructor; it is null-pointer until
				// that has run.
				IntPtr intPtr = PlayerControllerScript.NativeFieldInfoPtr_characterController;
				// Field address = native object base + field offset. The offset is asked of the
				// runtime on every access rather than cached here, so each get pays one runtime
				// call.
				IntPtr intPtr2 = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(intPtr)));
				// Dereferencing the field slot yields the address of the referenced native object,
				// or zero when the field is empty.
				intPtr = (*(IntPtr*)intPtr2.ToPointer());
				// A zero slot maps to a managed null, so callers must null-check before use. A
				// non-zero slot is wrapped through Il2CppObjectPool.
				return (intPtr != 0) ? Il2CppObjectPool.Get<CharacterController>(intPtr) : null;
			}
			set
			{
				// Uses Il2CppObjectBaseToPtr, not the NotNull variant the getter applies to this,
				// to convert the incoming value.
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
				// The store goes through il2cpp_gc_wbarrier_set_field, so the garbage collector is
				// informed of the new reference. A raw pointer write, like the ones the float
				// properties use, would bypass that barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (IntPtr)((byte*)(this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_characterController))), intPtr);
			}
		}

		/// <summary>
		/// Value-typed native field. Get and set reinterpret the bytes at the field offset directly
		/// as a float, and no write barrier is involved because no object reference is stored. The
		/// intermediate IntPtr* cast does not change the address.
		/// </summary>
		public unsafe float moveSpeedMultiplier
		{
			get
			{
				// Reads 4 bytes at base + offset; an exception from Il2CppObjectBaseToPtrNotNull
				// comes first if this wrapper has no native object.
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_moveSpeedMultiplier)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_moveSpeedMultiplier))) = value;
			}
		}

		/// <summary>
		/// Same direct float access as moveSpeedMultiplier, against its own field handle.
		/// </summary>
		public unsafe float maxTurnSpeed
		{
			get
			{
				// Any float written from managed code, including NaN or infinity, is stored
				// unchanged; nothing here clamps or validates.
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_maxTurnSpeed)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_maxTurnSpeed))) = value;
			}
		}

		/// <summary>
		/// Float field read and written in place; the value lives only in native memory.
		/// </summary>
		public unsafe float turnDelta
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_turnDelta)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_turnDelta))) = value;
			}
		}

		/// <summary>
		/// Float field; the setter overwrites the native value immediately, with no notification to
		/// native code.
		/// </summary>
		public unsafe float initialJumpSpeed
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_initialJumpSpeed)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_initialJumpSpeed))) = value;
			}
		}

		/// <summary>
		/// Float field with the same offset-based access.
		/// </summary>
		public unsafe float maxJumpSpeed
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_maxJumpSpeed)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_maxJumpSpeed))) = value;
			}
		}

		/// <summary>
		/// Float field; accessed like the other float properties, and changing one field never
		/// touches another.
		/// </summary>
		public unsafe float jumpDelta
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_jumpDelta)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_jumpDelta))) = value;
			}
		}

		/// <summary>
		/// Enum field read through a GroundState pointer. Because GroundState is byte-backed,
		/// exactly one byte at the offset is read or written.
		/// </summary>
		public unsafe PlayerControllerScript.GroundState groundState
		{
			get
			{
				// A byte outside 0 to 2 is returned as an unnamed GroundState value rather than
				// rejected.
				return *(PlayerControllerScript.GroundState*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_groundState)));
			}
			[param: In]
			set
			{
				*(PlayerControllerScript.GroundState*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_groundState))) = value;
			}
		}

		/// <summary>
		/// Float field accessed in place.
		/// </summary>
		public unsafe float horizontal
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_horizontal)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_horizontal))) = value;
			}
		}

		/// <summary>
		/// Float field accessed in place, independent of horizontal.
		/// </summary>
		public unsafe float vertical
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_vertical)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_vertical))) = value;
			}
		}

		/// <summary>
		/// Float field accessed in place.
		/// </summary>
		public unsafe float turnSpeed
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_turnSpeed)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_turnSpeed))) = value;
			}
		}

		/// <summary>
		/// Float field accessed in place.
		/// </summary>
		public unsafe float jumpSpeed
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_jumpSpeed)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_jumpSpeed))) = value;
			}
		}

		/// <summary>
		/// Float field accessed in place.
		/// </summary>
		public unsafe float animVelocity
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_animVelocity)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_animVelocity))) = value;
			}
		}

		/// <summary>
		/// Float field accessed in place.
		/// </summary>
		public unsafe float animRotation
		{
			get
			{
				return *(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_animRotation)));
			}
			[param: In]
			set
			{
				*(float*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_animRotation))) = value;
			}
		}

		/// <summary>
		/// Struct field of three ints (12 bytes) copied out whole on get and written whole on set.
		/// </summary>
		public unsafe Vector3Int velocity
		{
			get
			{
				// The getter returns a copy. For example, setting velocity.x on the result changes
				// only the copy; the native field changes only when a whole Vector3Int is assigned
				// back through the setter.
				return *(Vector3Int*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_velocity)));
			}
			[param: In]
			set
			{
				*(Vector3Int*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_velocity))) = value;
			}
		}

		/// <summary>
		/// Struct field of three floats (12 bytes), copied whole in each direction like velocity.
		/// </summary>
		public unsafe Vector3 direction
		{
			get
			{
				// As with velocity, mutate a local copy and assign it back; changing a component
				// of the returned value leaves native memory untouched.
				return *(Vector3*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_direction)));
			}
			[param: In]
			set
			{
				*(Vector3*)(IntPtr*)(IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_direction))) = value;
			}
		}

		/// <summary>
		/// Reference field holding a Transform, with the same null mapping and write-barrier store
		/// as characterController.
		/// </summary>
		public unsafe Transform cameraObj
		{
			get
			{
				IntPtr intPtr = PlayerControllerScript.NativeFieldInfoPtr_cameraObj;
				IntPtr intPtr2 = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(intPtr)));
				intPtr = (*(IntPtr*)intPtr2.ToPointer());
				// Zero maps to null; otherwise a pooled Transform wrapper is returned.
				return (intPtr != 0) ? Il2CppObjectPool.Get<Transform>(intPtr) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
				// Barrier-aware store of the new Transform pointer into the field slot.
				IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (IntPtr)((byte*)(this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_cameraObj))), intPtr);
			}
		}

		/// <summary>
		/// Second Transform reference field, with its own handle and the same access pattern as
		/// cameraObj.
		/// </summary>
		public unsafe Transform cameraTarget
		{
			get
			{
				IntPtr intPtr = PlayerControllerScript.NativeFieldInfoPtr_cameraTarget;
				IntPtr intPtr2 = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(intPtr)));
				intPtr = (*(IntPtr*)intPtr2.ToPointer());
				return (intPtr != 0) ? Il2CppObjectPool.Get<Transform>(intPtr) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (IntPtr)((byte*)(this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_cameraTarget))), intPtr);
			}
		}

		/// <summary>
		/// Reference field to a SceneReferencer, accessed like the other object fields.
		/// </summary>
		public unsafe SceneReferencer sceneReferencer
		{
			get
			{
				IntPtr intPtr = PlayerControllerScript.NativeFieldInfoPtr_sceneReferencer;
				IntPtr intPtr2 = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(intPtr)));
				intPtr = (*(IntPtr*)intPtr2.ToPointer());
				return (intPtr != 0) ? Il2CppObjectPool.Get<SceneReferencer>(intPtr) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (IntPtr)((byte*)(this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_sceneReferencer))), intPtr);
			}
		}

		/// <summary>
		/// Reference field to a CharacterSelection, accessed like the other object fields.
		/// </summary>
		public unsafe CharacterSelection characterSelection
		{
			get
			{
				IntPtr intPtr = PlayerControllerScript.NativeFieldInfoPtr_characterSelection;
				IntPtr intPtr2 = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(intPtr)));
				intPtr = (*(IntPtr*)intPtr2.ToPointer());
				return (intPtr != 0) ? Il2CppObjectPool.Get<CharacterSelection>(intPtr) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_gc_wbarrier_set_field(this.Pointer, (IntPtr)((byte*)(this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(PlayerControllerScript.NativeFieldInfoPtr_characterSelection))), intPtr);
			}
		}

		/// <summary>
		/// Runs once before first use of the type. The class pointer must be set before anything
		/// else, because every later lookup passes it in.
		/// </summary>
		static PlayerControllerScript()
		{
			// Locates the native class by assembly file, namespace and class name.
			Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mirror.Examples.dll", "Mirror.Examples.CharacterSelection", "PlayerControllerScript");
			// Forces native class initialization before any field or method handle is used.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr);
			// Field handles are resolved by exact name, so each string must match the native
			// field's name for the offset lookups in the properties to target the right memory.
			PlayerControllerScript.NativeFieldInfoPtr_characterController = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "characterController");
			PlayerControllerScript.NativeFieldInfoPtr_moveSpeedMultiplier = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "moveSpeedMultiplier");
			PlayerControllerScript.NativeFieldInfoPtr_maxTurnSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "maxTurnSpeed");
			PlayerControllerScript.NativeFieldInfoPtr_turnDelta = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "turnDelta");
			PlayerControllerScript.NativeFieldInfoPtr_initialJumpSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "initialJumpSpeed");
			PlayerControllerScript.NativeFieldInfoPtr_maxJumpSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "maxJumpSpeed");
			PlayerControllerScript.NativeFieldInfoPtr_jumpDelta = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "jumpDelta");
			PlayerControllerScript.NativeFieldInfoPtr_groundState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "groundState");
			PlayerControllerScript.NativeFieldInfoPtr_horizontal = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "horizontal");
			PlayerControllerScript.NativeFieldInfoPtr_vertical = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "vertical");
			PlayerControllerScript.NativeFieldInfoPtr_turnSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "turnSpeed");
			PlayerControllerScript.NativeFieldInfoPtr_jumpSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "jumpSpeed");
			PlayerControllerScript.NativeFieldInfoPtr_animVelocity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "animVelocity");
			PlayerControllerScript.NativeFieldInfoPtr_animRotation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "animRotation");
			PlayerControllerScript.NativeFieldInfoPtr_velocity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "velocity");
			PlayerControllerScript.NativeFieldInfoPtr_direction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "direction");
			PlayerControllerScript.NativeFieldInfoPtr_cameraObj = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "cameraObj");
			PlayerControllerScript.NativeFieldInfoPtr_cameraTarget = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "cameraTarget");
			PlayerControllerScript.NativeFieldInfoPtr_sceneReferencer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "sceneReferencer");
			PlayerControllerScript.NativeFieldInfoPtr_characterSelection = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, "characterSelection");
			// Method handles are resolved by metadata token rather than by name; each wrapper
			// method below invokes exactly one of them.
			PlayerControllerScript.NativeMethodInfoPtr_Awake_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664475);
			PlayerControllerScript.NativeMethodInfoPtr_OnStartAuthority_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664476);
			PlayerControllerScript.NativeMethodInfoPtr_OnStopAuthority_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664477);
			PlayerControllerScript.NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664478);
			PlayerControllerScript.NativeMethodInfoPtr_HandleTurning_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664479);
			PlayerControllerScript.NativeMethodInfoPtr_HandleJumping_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664480);
			PlayerControllerScript.NativeMethodInfoPtr_HandleMove_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664481);
			PlayerControllerScript.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664482);
			PlayerControllerScript.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr, 100664483);
		}

		/// <summary>
		/// Wraps an existing native object. No native constructor runs and no memory is allocated;
		/// the pointer is handed to the base as-is.
		/// </summary>
		public PlayerControllerScript(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Calls the native Awake directly through its stored method handle, with no virtual
		/// dispatch.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1543634, XrefRangeEnd = 1543658, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Awake()
		{
			// Receives the native exception object, if any; it stays zero on success.
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(PlayerControllerScript.NativeMethodInfoPtr_Awake_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			// Throws a managed exception when the invoke reported a native one, so failures are
			// not silently dropped.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Resolves the override for the object's actual native class via
		/// il2cpp_object_get_virtual_method before invoking. A native subclass override therefore
		/// runs, unlike the direct call in Awake.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1543658, XrefRangeEnd = 1543670, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void OnStartAuthority()
		{
			IntPtr intPtr = default(IntPtr);
			// Null arguments pointer because the native method takes no parameters.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayerControllerScript.NativeMethodInfoPtr_OnStartAuthority_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Virtual dispatch exactly as in OnStartAuthority, against its own method handle.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void OnStopAuthority()
		{
			IntPtr intPtr = default(IntPtr);
			// The looked-up virtual method, not the base handle, is what gets invoked.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayerControllerScript.NativeMethodInfoPtr_OnStopAuthority_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Direct native call of Update, followed by the same exception check as the other
		/// wrappers.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1543670, XrefRangeEnd = 1543712, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Update()
		{
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(PlayerControllerScript.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Direct, non-virtual native call; it takes no arguments and returns nothing.
		/// </summary>
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 1534451, RefRangeEnd = 1534457, XrefRangeStart = 1534451, XrefRangeEnd = 1534457, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void HandleTurning()
		{
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(PlayerControllerScript.NativeMethodInfoPtr_HandleTurning_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Direct native call with the standard exception rethrow.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1543712, XrefRangeEnd = 1543716, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void HandleJumping()
		{
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(PlayerControllerScript.NativeMethodInfoPtr_HandleJumping_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Direct native call; any native exception is rethrown here.
		/// </summary>
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 1543732, RefRangeEnd = 1543733, XrefRangeStart = 1543716, XrefRangeEnd = 1543732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void HandleMove()
		{
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(PlayerControllerScript.NativeMethodInfoPtr_HandleMove_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Allocates a fresh native object with il2cpp_object_new, wraps it through the pointer
		/// constructor, and then invokes the native constructor. Without that invoke, the native
		/// constructor body would not run on the new object.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe PlayerControllerScript() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PlayerControllerScript>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			// Runs the native .ctor on the object just allocated; a native exception here leaves
			// the wrapper pointing at a partly constructed object.
			IL2CPP.il2cpp_runtime_invoke(PlayerControllerScript.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Virtual native call whose bool result comes back boxed.
		/// </summary>
		[CallerCount(20)]
		[CachedScanResults(RefRangeStart = 56357, RefRangeEnd = 56377, XrefRangeStart = 56357, XrefRangeEnd = 56377, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override bool Weaved()
		{
			IntPtr intPtr = default(IntPtr);
			// The return value is a pointer to a boxed native object, not the bool itself.
			IntPtr returned = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), PlayerControllerScript.NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Unboxes and reads the first byte of the payload as a bool; this is only valid
			// because the native method returns a boolean.
			return *(bool*)((void*)IL2CPP.il2cpp_object_unbox(returned));
		}

		/// <summary>
		/// Static handle storage. Each field handle is assigned once in the static constructor and
		/// read by the matching property on every access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_characterController;

		private static readonly IntPtr NativeFieldInfoPtr_moveSpeedMultiplier;

		private static readonly IntPtr NativeFieldInfoPtr_maxTurnSpeed;

		private static readonly IntPtr NativeFieldInfoPtr_turnDelta;

		private static readonly IntPtr NativeFieldInfoPtr_initialJumpSpeed;

		private static readonly IntPtr NativeFieldInfoPtr_maxJumpSpeed;

		private static readonly IntPtr NativeFieldInfoPtr_jumpDelta;

		private static readonly IntPtr NativeFieldInfoPtr_groundState;

		private static readonly IntPtr NativeFieldInfoPtr_horizontal;

		private static readonly IntPtr NativeFieldInfoPtr_vertical;

		private static readonly IntPtr NativeFieldInfoPtr_turnSpeed;

		private static readonly IntPtr NativeFieldInfoPtr_jumpSpeed;

		private static readonly IntPtr NativeFieldInfoPtr_animVelocity;

		private static readonly IntPtr NativeFieldInfoPtr_animRotation;

		private static readonly IntPtr NativeFieldInfoPtr_velocity;

		private static readonly IntPtr NativeFieldInfoPtr_direction;

		private static readonly IntPtr NativeFieldInfoPtr_cameraObj;

		private static readonly IntPtr NativeFieldInfoPtr_cameraTarget;

		private static readonly IntPtr NativeFieldInfoPtr_sceneReferencer;

		private static readonly IntPtr NativeFieldInfoPtr_characterSelection;

		/// <summary>
		/// Method handles used by the wrapper methods; like the field handles, they are set only in
		/// the static constructor.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Awake_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnStartAuthority_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnStopAuthority_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_HandleTurning_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_HandleJumping_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_HandleMove_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Weaved_Public_Virtual_Boolean_0;

		/// <summary>
		/// Byte-backed so that its size matches the one-byte native field read by groundState.
		/// Jumping is 0, Falling 1 and Grounded 2. Changing the underlying type or the order would
		/// make the property misread native memory.
		/// </summary>
		public enum GroundState : byte
		{
			Jumping = 0,
			Falling,
			Grounded
		}
	}
}
