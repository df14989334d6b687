/*
 * Declares a Mirror Transport subclass holding a second Transport instance and a boolean flag,
 * without defining any methods.
 */
global using System;
global using System.Linq;
global using System.Text;
global using Il2CppInterop.Runtime.Attributes;
global using Il2CppInterop.Runtime.Injection;
global using UnityEngine;

#nullable enable
using UnityEngine;

namespace Mirror
{
    public class ThrottledTransport : Transport
    {
        public Transport inner;

        public bool dropUnreliableTraffic;
    }
}
