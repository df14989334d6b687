// UILobbyStatus's SetUI, which Refresh (UILobbyStatus.cs) calls to show the current status's
// interface group and hide the others.
using UnityEngine;

namespace Mirror.Examples.EdgegapLobby
{
    public partial class UILobbyStatus
    {
        /// <summary>Shows or hides each object of a group.</summary>
        void SetUI(GameObject[] objects, bool active)
        {
            if (objects == null) return;
            foreach (GameObject go in objects)
                if (go != null) go.SetActive(active);
        }
    }
}
