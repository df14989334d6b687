// CanvasController: the lobby canvas that MatchNetworkManager and MatchGUI hold.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.MultipleMatch
{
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
