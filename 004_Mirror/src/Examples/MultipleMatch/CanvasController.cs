// 004's own classes that nothing in the tree defines, as MultipleMatch's manager, rows, message
// structs and the generated readers/writers use them: the match operations and cell values (plain
// enums, read by value), the client's match message (a wrapped native value) and the lobby canvas.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.MultipleMatch
{
    /// <summary>What the server tells a client about matches.</summary>
    public enum ServerMatchOperation : byte { None, List, Created, Cancelled, Joined, Departed, UpdateRoom, Started }

    /// <summary>What a client asks of the server about matches.</summary>
    public enum ClientMatchOperation : byte { None, List, Create, Cancel, Join, Leave, Ready, Start }

    /// <summary>A player's score in a match.</summary>
    public enum CellValue : ushort { None }

    /// <summary>A client's match request: a wrapped native value.</summary>
    public class ClientMatchMessage : Il2CppSystem.ValueType
    {
        public ClientMatchMessage(IntPtr pointer) : base(pointer) { }
        public ClientMatchMessage() { }
    }

    /// <summary>
    /// The lobby canvas: the match rows' toggles, whether the client is in a match room, and whether
    /// the canvas is shown at all (not on a headless client).
    /// </summary>
    public class CanvasController : MonoBehaviour
    {
        public List<Toggle> toggles = new();
        public bool showCanvas = true;
        public bool inRoom;

        public void OnClientEnterRoom() => inRoom = true;

        public void OnClientExitRoom() => inRoom = false;

        /// <summary>Back to the empty lobby: out of any room, no rows.</summary>
        public void ResetCanvas()
        {
            inRoom = false;
            toggles.Clear();
        }
    }
}
