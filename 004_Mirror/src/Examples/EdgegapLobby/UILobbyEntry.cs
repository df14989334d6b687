/*
 * Shows one lobby's name and player count in a list row, and sends join clicks for that lobby back
 * to the owning list.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.EdgegapLobby
{
	public class UILobbyEntry : MonoBehaviour
	{
		public Button JoinButton;
		public Text Name, PlayerCount;

		Edgegap.LobbyBrief _lobby;
		UILobbyList _list;

		 public void Awake()
		{
			// The lambda reads the fields when clicked, so values set later by Init are used.
			JoinButton.onClick.AddListener(() => _list.Join(_lobby));
		}

		public void Init(UILobbyList list, Edgegap.LobbyBrief lobby, bool localPlayerIsHost)
		{
			_list = list;
			_lobby = lobby;

			Name.text = lobby.name;
			
			string host = string.Empty;
			if(localPlayerIsHost)
				host = " (You)";

			// For example, 3 of 8 players with the local player hosting shows "3/8 (You)".
			PlayerCount.text = $"{lobby.current_players}/{lobby.max_players}{host}";
		}
	}
}
