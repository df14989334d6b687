/*
 * Ties a UI canvas and its controller to server and client lifecycle events on top of the base
 * NetworkManager. The canvas is switched on at wake and at client start, unless the build is
 * headless, and switched off when the server or client stops. The controller is told when a
 * connection becomes ready and when a client disconnects. Base server-disconnect handling is
 * deferred until the end of the frame through a coroutine.
 */
using System.Collections;
using UnityEngine;

namespace Mirror.Examples.MultipleMatch
{
    public class MatchNetworkManager : NetworkManager
    {
        public GameObject canvas;
        public CanvasController canvasController;

        public override void Awake()
        {
            base.Awake();

            canvas.SetActive(true);
        }

        public override void OnServerReady(NetworkConnectionToClient conn)
        {
            base.OnServerReady(conn);

            // tell the client to show the room UI
            canvasController.OnClientEnterRoom();
        }

        public override void OnServerDisconnect(NetworkConnectionToClient conn)
        {
            // Base disconnect handling runs from the coroutine after the current frame ends, not
            // inside this call.
            StartCoroutine(DoServerDisconnect(conn));
        }

        private IEnumerator DoServerDisconnect(NetworkConnectionToClient conn)
        {
            yield return new WaitForEndOfFrame();

            base.OnServerDisconnect(conn);
        }

        public override void OnClientDisconnect()
        {
            // The exit-room signal is sent only while the canvas is active.
            if (canvas.activeSelf)
                canvasController.OnClientExitRoom();

            base.OnClientDisconnect();
        }

        public override void OnStartServer()
        {
            base.OnStartServer();
        }

        public override void OnStartClient()
        {
            // On a headless build the canvas is left as it is and showCanvas is cleared instead.
            if (Utils.IsHeadless())
            {
                canvasController.showCanvas = false;
            }
            else
            {
                canvas.SetActive(true);
            }

            base.OnStartClient();
        }

        public override void OnStopServer()
        {
            if (canvas.activeSelf) canvas.SetActive(false);
        }

        public override void OnStopClient()
        {
            // this is only true if we're not running a headless server
            if (canvas != null)
            {
                // The controller is reset before its canvas is deactivated.
                canvasController.ResetCanvas();

                canvas.SetActive(false);
            }
        }
    }
}
