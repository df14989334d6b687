/*
 * Drives the client side of a peer connection. CreateClient forwards the client's connect,
 * disconnect and data events to the transport's callbacks, then Connect stores the host and starts
 * a session search. The search result arrives through OnSessionFound, which fails at once on an
 * error result or an empty host. Otherwise it waits for either the connection signal or a timeout.
 * SetConnectedComplete ends that wait early, and Disconnect resets the flags, drops the handlers
 * and closes the shared session connection.
 */
using System;
using System.Threading;
using Cysharp.Threading.Tasks;
using Epic.OnlineServices;
using Epic.OnlineServices.P2P;
using UnityEngine;

namespace EpicTransport
{
    public class Client : Common
    {
        public SocketId socketId;

        // Client specific
        public bool Connected { get; private set; }
        public bool Error { get; private set; }

        private event Action<byte[], int> OnReceivedData;
        private event Action OnConnected;
        public event Action OnDisconnected;
        /// <summary>
        /// Upper bound for the wait in AsyncOnSessionFound: a connection not signalled within 25
        /// seconds is treated as failed.
        /// </summary>
        private TimeSpan ConnectionTimeout = TimeSpan.FromSeconds(25);
        private bool isConnecting;
        private string hostAddress;
        private ProductUserId hostProductId;
        /// <summary>
        /// Set only while AsyncOnSessionFound is waiting; resolving it ends the wait before the
        /// timeout.
        /// </summary>
        private UniTaskCompletionSource connectedComplete;
        private CancellationTokenSource cancelToken;

        private Client(EosTransport transport)
        {
        }

        public static Client CreateClient(EosTransport transport, string host)
        {
            Client c = new Client(transport);

            c.OnConnected += () => transport.OnClientConnected.Invoke();
            c.OnDisconnected += () => transport.OnClientDisconnected.Invoke();
            c.OnReceivedData += (data, channel) => transport.OnClientDataReceived.Invoke(data, channel);

            c.Connect(host);

            return c;
        }

        public void OnSessionFound(Result result)
        {
            // Forget starts the async check without awaiting it, so this returns before the
            // timeout wait finishes.
            AsyncOnSessionFound(result).Forget();
        }

        private async UniTaskVoid AsyncOnSessionFound(Result result)
        {
            if (result != Result.Success)
            {
                Error = true;
                return;
            }

            string host = hostAddress;
            if (string.IsNullOrEmpty(host))
            {
                Error = true;
                return;
            }

            // session found
            Connected = false;

            isConnecting = true;
            connectedComplete = new UniTaskCompletionSource();

            // Wait for connection to be established
            await UniTask.WhenAny(connectedComplete.Task, UniTask.Delay(ConnectionTimeout));

            if (EosTransport.Instance.debugLog) Deb.Log($"{ConnectionTimeout.TotalSeconds} seconds, timeout complete");

            // failed to connected if not successfull yet
            if (!Connected)
            {
                Error = true;
                OnDisconnected?.Invoke();
            }

            connectedComplete = null;
        }

        protected new void Dispose()
        {
            EosStatic.SetConnectionState(ConnectionState.Disconnected);
            base.Dispose();
        }

        protected override bool HadEstablishedSession =>
            EosStatic.SessionId != null && EosStatic.sessionConnection != null;

        public async void Connect(string host)
        {
            hostAddress = host;
            SteamReferences.FindSession();
        }

        public void Disconnect()
        {
            isConnecting = false;

            Connected = false;
            Error = false;

            // After these are cleared, a timeout still pending in AsyncOnSessionFound raises no
            // disconnect callback, since OnDisconnected is null-checked.
            OnConnected = null;
            OnDisconnected = null;
            OnReceivedData = null;

            EosStatic.sessionConnection?.Disconnect();
        }

        private void SetConnectedComplete()
        {
            connectedComplete?.TrySetResult();
            // Nulling the field after TrySetResult makes a second call a no-op.
            connectedComplete = null;
        }

        protected override void OnReceiveData(byte[] data, ProductUserId clientUserId, int clientConnection)
        {
        }

        protected override void OnNewConnection(ref OnIncomingConnectionRequestInfo result)
        {
            // not used
        }

        protected override bool IsActiveConnection(ProductUserId puid)
        {
            // Only the peer whose id equals the stored host id counts as the active connection.
            return hostProductId == puid;
        }

        protected override void OnConnectionFailed(ProductUserId remoteId)
        {
        }

        public void EosNotInitialized()
        {
            Debug.LogError("EOS is not initialized.");
        }
    }
}
