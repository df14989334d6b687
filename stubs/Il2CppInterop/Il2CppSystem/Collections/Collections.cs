// Stand-in for the game's native runtime and its interop library: the wrapped base library
// (Il2CppSystem, native mscorlib), written from the callers in 001-004. The collections keep their
// items on the managed side: the native runtime that would hold them is not here.
using System;
using System.Collections.Generic;

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Object
    {
        public IEnumerator(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Object
    {
        private readonly System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();

        public List(IntPtr pointer) : base(pointer)
        {
        }

        public List()
        {
        }

        public int Count => items.Count;

        public void Add(T item) => items.Add(item);

        public Enumerator GetEnumerator() => new Enumerator(items);

        /// <summary>A struct, as 002 declares it <c>= default</c> and passes it by ref: a default one yields nothing.</summary>
        public struct Enumerator
        {
            private readonly System.Collections.Generic.List<T> list;
            private int index;

            internal Enumerator(System.Collections.Generic.List<T> list)
            {
                this.list = list;
                index = -1;
            }

            public T Current => list != null && index >= 0 && index < list.Count ? list[index] : default;

            public bool MoveNext() => list != null && ++index < list.Count;

            public void Dispose()
            {
            }
        }
    }

    public class HashSet<T> : Object
    {
        private readonly System.Collections.Generic.HashSet<T> items = new System.Collections.Generic.HashSet<T>();

        public HashSet(IntPtr pointer) : base(pointer)
        {
        }

        public HashSet()
        {
        }

        public int Count => items.Count;

        public bool Add(T item) => items.Add(item);

        public bool Contains(T item) => items.Contains(item);
    }

    public class Dictionary<TKey, TValue> : Object
    {
        public Dictionary(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Queue<T> : Object
    {
        public Queue(IntPtr pointer) : base(pointer)
        {
        }
    }
}
