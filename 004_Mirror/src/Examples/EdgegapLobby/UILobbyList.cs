// UILobbyList: the lobby list, which fills UILobbyEntry rows and joins the lobby whose Join
// button is clicked.
using System.Collections.Generic;
using Edgegap;
using UnityEngine;

namespace Mirror.Examples.EdgegapLobby
{
    /// <summary>The lobbies the service listed, one row each; a row's Join button joins its lobby as a client.</summary>
    public class UILobbyList : MonoBehaviour
    {
        public UILobbyEntry EntryPrefab;
        public Transform LobbyContent;
        public readonly List<UILobbyEntry> entries = new();

        /// <summary>Rebuilds the rows; the lobby with hostedLobbyId is marked as the local player's.</summary>
        public void SetLobbies(LobbyBrief[] lobbies, string hostedLobbyId = null)
        {
            foreach (UILobbyEntry e in entries) Destroy(e.gameObject);
            entries.Clear();
            foreach (LobbyBrief lobby in lobbies)
            {
                UILobbyEntry entry = Instantiate(EntryPrefab, LobbyContent);
                entry.Init(this, lobby, lobby.lobby_id != null && lobby.lobby_id == hostedLobbyId);
                entries.Add(entry);
            }
        }

        public void Join(LobbyBrief lobby)
        {
            Debug.Log($"Joining lobby {lobby.name} ({lobby.lobby_id})");
            NetworkManager.singleton.networkAddress = lobby.lobby_id;
            NetworkManager.singleton.StartClient();
        }
    }
}
