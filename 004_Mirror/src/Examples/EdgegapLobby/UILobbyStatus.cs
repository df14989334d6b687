/*
 * Shows the UI object group and status label for the current Mirror network mode, and wires three
 * buttons to stop the server, host or client. Update polls NetworkServer and NetworkClient each
 * frame and calls Refresh only when the mode changes. Start calls Refresh once because the cached
 * mode begins as Offline, so Update alone would never build an Offline UI.
 */
using Edgegap;
using UnityEngine;
using UnityEngine.UI;

namespace Mirror.Examples.EdgegapLobby
{
    public partial class UILobbyStatus : MonoBehaviour
    {
        public enum Status { Offline, Server, Host, Client };

        public GameObject[] ShowDisconnected;
        public GameObject[] ShowServer;
        public GameObject[] ShowHost;
        public GameObject[] ShowClient;
        public Button StopServer;
        public Button StopHost;
        public Button StopClient;
        public Text StatusText;
        Status _status;
        EdgegapLobbyKcpTransport _transport;

        void Awake()
        {
            _transport = NetworkManager.singleton.transport as EdgegapLobbyKcpTransport;
            StopServer.onClick.AddListener(() => NetworkManager.singleton.StopServer());
            StopHost.onClick.AddListener(() => NetworkManager.singleton.StopHost());
            StopClient.onClick.AddListener(() => NetworkManager.singleton.StopClient());
        }

        void Start()
        {
            Refresh();
        }

        void Update()
        {
            Status status = GetStatus();
            if (status != _status)
            {
                _status = status;
                Refresh();
            }
        }

        void Refresh()
        {
            // The four comparisons exclude each other, so exactly one flag passed to SetUI is
            // true.
            SetUI(ShowDisconnected, _status == Status.Offline);
            SetUI(ShowServer, _status == Status.Server);
            SetUI(ShowHost, _status == Status.Host);
            SetUI(ShowClient, _status == Status.Client);
            StatusText.text = _status.ToString();
        }

        Status GetStatus()
        {
            // Host must be tested first: a host has both server and client active, so testing the
            // client alone first would report it as Client.
            if (NetworkServer.active && NetworkClient.active)
                return Status.Host;
            if (NetworkClient.active)
                return Status.Client;
            if (NetworkServer.active)
                return Status.Server;
            return Status.Offline;
        }
    }
}
