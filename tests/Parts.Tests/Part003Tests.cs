// The test of 003's interop fragments, through their own code joined to the runtime stand-in: the
// message's payload view, the two attributes' constructors and the blob getters.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.StandIn;
using Il2CppMicrosoft.CodeAnalysis;
using Mirror;
using Xunit;

namespace Parts.Tests
{
    /// <summary>
    /// Writes an array reference and two ints into the native payload field of an RpcBufferMessage.
    /// The payload getter must then return a boxed ArraySegment&lt;byte&gt; with those values that
    /// does not follow later writes to the field. Each attribute wrapper must create an object of
    /// its native class, initialize that class, and log exactly one argument-less invocation of the
    /// method with the given token. Two static blob getters are read between filling a stack canary
    /// and checking it, and the class pointers of the nested one-byte types are compared.
    /// </summary>
    public class Part003Tests
    {
        [Fact]
        public unsafe void Payload_is_a_boxed_copy_of_the_segment_in_the_message_attribute_constructors_run_the_native_constructor_on_a_new_object_and_blob_getters_write_nothing_past_their_one_byte_locals()
        {
            var message = new RpcBufferMessage();
            IntPtr field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RpcBufferMessage>.NativeClassPtr, "payload");
            // The slot address is the object pointer plus the field's native offset. The array
            // reference goes at the slot, followed by the ints at +8 and +12.
            byte* slot = (byte*)message.Pointer + IL2CPP.il2cpp_field_get_offset(field);
            IntPtr array = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Byte[]"));
            // The reference is stored through the write barrier rather than by a raw pointer
            // write.
            IL2CPP.il2cpp_gc_wbarrier_set_field(message.Pointer, (IntPtr)slot, array);
            *(int*)(slot + 8) = 3;
            *(int*)(slot + 12) = 5;

            Il2CppSystem.ArraySegment<byte> payload = message.payload;

            // Unboxing gives a pointer to the copied segment's data, laid out like the slot.
            byte* value = (byte*)IL2CPP.il2cpp_object_unbox(payload.Pointer);
            Assert.Equal(array, *(IntPtr*)value);
            Assert.Equal(3, *(int*)(value + 8));
            Assert.Equal(5, *(int*)(value + 12));
            Assert.Equal("mscorlib.dll:System.ArraySegment`1[mscorlib.dll:System.Byte]",
                NativeRuntime.DescribeClass(NativeRuntime.ClassOf(payload.Pointer)));
            *(int*)(slot + 12) = 9;
            // After the field's count changes to 9, the earlier boxed copy still reads 5, while a
            // fresh getter call reads 9, so each get boxes a new copy.
            Assert.Equal(5, *(int*)(value + 12));
            Assert.Equal(9, *(int*)((byte*)IL2CPP.il2cpp_object_unbox(message.payload.Pointer) + 12));

            foreach (var (attribute, ns, token) in new (Il2CppObjectBase, string, int)[]
            {
                (new EmbeddedAttribute(), "Microsoft.CodeAnalysis", 100663297),
                (new Il2CppSystem.Runtime.CompilerServices.IsUnmanagedAttribute(), "System.Runtime.CompilerServices", 100663298),
            })
            {
                IntPtr klass = IL2CPP.GetIl2CppClass("Mirror.dll", ns, attribute.GetType().Name);
                Assert.Equal(klass, NativeRuntime.ClassOf(attribute.Pointer));
                Assert.True(NativeRuntime.IsInitialized(klass));
                // Assert.Single also fails if the constructor ran more than once on this pointer.
                NativeRuntime.Invocation call = Assert.Single(NativeRuntime.Invocations, c => c.Instance == attribute.Pointer);
                Assert.Equal(IL2CPP.GetIl2CppMethodByToken(klass, token), call.Method);
                Assert.Equal(IntPtr.Zero, call.ArgsPointer);
                Assert.Empty(call.Args);
            }

            // The 4096 bytes are filled with 0xA5 before the getters run. Any getter write that
            // spills into this stack region changes a byte and fails the check below.
            Span<byte> canary = stackalloc byte[4096];
            canary.Fill(0xA5);

            var blob2776 = _PrivateImplementationDetails_._3791976AC169C62D2AA7E0ED35E5291DFB353860B573FCE10C2E0E56D1B8C532;
            var blob2746 = _PrivateImplementationDetails_.FE82432FE01FF2499C7FA87E9CB77F6976E48AB5B199CF1BBF18DCB63497A708;

            Assert.True(canary.ToArray().All(b => b == 0xA5));
            // The nested value type must be exactly one byte, and both getters must return its
            // default.
            Assert.Equal(1, Unsafe.SizeOf<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>());
            Assert.Equal(default, blob2776);
            Assert.Equal(default, blob2746);
            IntPtr outer = IL2CPP.GetIl2CppClass("Mirror.dll", "", "<PrivateImplementationDetails>");
            Assert.Equal(outer, Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr);
            // ValueTypeNPrivateSealed1 must map to the nested type
            // "__StaticArrayInitTypeSize=2776", and ValueTypeNPrivateSealed0 must map to a
            // different class.
            Assert.Equal(IL2CPP.GetIl2CppNestedType(outer, "__StaticArrayInitTypeSize=2776"),
                Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>.NativeClassPtr);
            Assert.NotEqual(Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed0>.NativeClassPtr,
                Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>.NativeClassPtr);
        }
    }
}
