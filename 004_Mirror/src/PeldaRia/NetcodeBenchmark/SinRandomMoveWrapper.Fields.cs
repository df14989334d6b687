// SinRandomMoveWrapper's managed fields, which SineMoveRandomBehaviour sets and reads; they lie
// after the native struct's own fields (SinRandomMoveWrapper.cs).
using System.Runtime.InteropServices;
using UnityEngine;
namespace PeldaRia.NetcodeBenchmark;

/// <summary>The fields SineMoveRandomBehaviour keeps in it, after the native struct's own.</summary>
public partial struct SinRandomMoveWrapper
{
	[FieldOffset(40)] public int Count;
	[FieldOffset(44)] public Vector3 CenterPoint;
	[FieldOffset(56)] public float MaxRadius;
	[FieldOffset(60)] public float MinRadius;
	[FieldOffset(64)] public float Speed;
}
