// Tests of the runtime stand-in's rules that the wrappers rest on, through 003's wrappers.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.StandIn;
using Il2CppSystem.Runtime.CompilerServices;
using Mirror;
using Xunit;

namespace Parts.Tests
{
    public class RuntimeStandInTests
    {
        [Fact]
        public unsafe void Each_field_has_its_own_slot_and_a_write_reads_back_through_the_wrapper()
        {
            IntPtr klass = Il2CppClassPointerStore<RpcBufferMessage>.NativeClassPtr;
            IntPtr payload = IL2CPP.GetIl2CppField(klass, "payload");
            IntPtr other = IL2CPP.GetIl2CppField(klass, "neighbour");
            Assert.Equal(payload, IL2CPP.GetIl2CppField(klass, "payload"));
            long gap = (long)IL2CPP.il2cpp_field_get_offset(other) - IL2CPP.il2cpp_field_get_offset(payload);
            Assert.True(Math.Abs(gap) >= NativeRuntime.SlotSize);

            var message = new RpcBufferMessage();
            byte* slot = Part003Tests.PayloadSlot(message);
            new Span<byte>(slot, 16).Fill(0x3C);
            new Span<byte>((byte*)message.Pointer + IL2CPP.il2cpp_field_get_offset(other), NativeRuntime.SlotSize).Fill(0xFF);

            byte* value = (byte*)IL2CPP.il2cpp_object_unbox(message.payload.Pointer);
            Assert.Equal(new Span<byte>(slot, 16).ToArray(), new Span<byte>(value, 16).ToArray());
            Assert.Equal(0x3C3C3C3C3C3C3C3C, *(long*)value);
        }

        [Fact]
        public unsafe void Strings_round_trip_through_native_memory()
        {
            const string text = "héllo ✓ world";
            var message = new RpcBufferMessage();
            IL2CPP.il2cpp_gc_wbarrier_set_field(message.Pointer, (IntPtr)Part003Tests.PayloadSlot(message), IL2CPP.ManagedStringToIl2Cpp(text));

            IntPtr copied = *(IntPtr*)IL2CPP.il2cpp_object_unbox(message.payload.Pointer);

            Assert.Equal(text, IL2CPP.Il2CppStringToManaged(copied));
            Assert.Equal("", IL2CPP.Il2CppStringToManaged(IL2CPP.ManagedStringToIl2Cpp("")));
            Assert.Equal(IntPtr.Zero, IL2CPP.ManagedStringToIl2Cpp(null));
            Assert.Null(IL2CPP.Il2CppStringToManaged(IntPtr.Zero));
        }

        [Fact]
        public void Pool_gives_one_wrapper_per_native_object()
        {
            var message = new RpcBufferMessage();
            Assert.Same(message, Il2CppObjectPool.Get<RpcBufferMessage>(message.Pointer));
            Assert.Same(message, Il2CppObjectPool.Get<Il2CppSystem.ValueType>(message.Pointer));

            IntPtr unseen = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RpcBufferMessage>.NativeClassPtr);
            RpcBufferMessage wrapped = Il2CppObjectPool.Get<RpcBufferMessage>(unseen);
            Assert.Equal(unseen, wrapped.Pointer);
            Assert.Same(wrapped, Il2CppObjectPool.Get<RpcBufferMessage>(unseen));
            Assert.Null(Il2CppObjectPool.Get<RpcBufferMessage>(IntPtr.Zero));
        }

        [Fact]
        public unsafe void Invoke_records_method_instance_and_arguments_and_reports_no_exception()
        {
            var attribute = new IsUnmanagedAttribute();
            NativeRuntime.Invocation ctorCall = Assert.Single(NativeRuntime.Invocations, c => c.Instance == attribute.Pointer);

            IntPtr method = ctorCall.Method;
            NativeRuntime.DeclareParameterCount(method, 2);
            int number = 42;
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = (IntPtr)(&number);
            args[1] = attribute.Pointer;
            IntPtr exc = (IntPtr)1;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, attribute.Pointer, (void**)args, ref exc);

            Assert.Equal(IntPtr.Zero, result);
            Assert.Equal(IntPtr.Zero, exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            NativeRuntime.Invocation call = Assert.Single(NativeRuntime.Invocations, c => c.Instance == attribute.Pointer && c.ArgsPointer != IntPtr.Zero);
            Assert.True(call.Method == method, NativeRuntime.DescribeMethod(call.Method));
            Assert.Equal(42, call.ArgValue<int>(0));
            Assert.Equal(attribute.Pointer, call.Args[1]);
            Assert.Equal(0, *(long*)IL2CPP.il2cpp_object_unbox(result));
        }

        [Fact]
        public unsafe void Methods_by_name_are_one_handle_per_signature_and_record_their_arguments()
        {
            IntPtr klass = IL2CPP.GetIl2CppClass("Trial.dll", "", "ByName");
            IntPtr method = IL2CPP.GetIl2CppMethod(klass, false, "Join", "System.Void", "System.String");
            Assert.Equal(method, IL2CPP.GetIl2CppMethod(klass, false, "Join", "System.Void", "System.String"));
            Assert.NotEqual(method, IL2CPP.GetIl2CppMethod(klass, false, "Join", "System.Void"));
            Assert.NotEqual(method, IL2CPP.GetIl2CppMethodByToken(klass, 1));
            Assert.Contains("ByName Join(System.String)System.Void", NativeRuntime.DescribeMethod(method));

            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.ManagedStringToIl2Cpp("code");
            IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, (void**)args, out IntPtr exc);
            NativeRuntime.Invocation call = Assert.Single(NativeRuntime.Invocations, c => c.Method == method);
            Assert.Equal("code", IL2CPP.Il2CppStringToManaged(call.Args[0]));
        }
    }
}
