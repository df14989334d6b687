using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace Mirror.Examples.LagCompensationDemo
{
    public class ClientCube : MonoBehaviour
    {
        /// <summary>
        /// Required. OnMessage reads its connection for simulated lag, and OnGUI shows nothing
        /// while it is null.
        /// </summary>
        public ServerCube server;
        /// <summary>
        /// Required before Awake, which reads its material color.
        /// </summary>
        public Renderer render;

        [Header("Interpolation")]
        public bool interpolate = true;
        public SnapshotInterpolationSettings snapshotSettings =
            new SnapshotInterpolationSettings();
        public SortedList<double, Snapshot3D> snapshots =
            new SortedList<double, Snapshot3D>();
        /// <summary>
        /// Read-only view of the settings value, so the inspector settings stay the single source.
        /// </summary>
        public double bufferTime => snapshotSettings.bufferTime;

        // local second timeline
        public double localTimeline;
        /// <summary>
        /// Multiplier on how fast localTimeline advances per snapshot. 1 means real speed.
        /// </summary>
        public double localTimescale = 1;

        // drift might start outside of threshold.
        // start catchup immediately in that case.
        ExponentialMovingAverage driftEma =
            new ExponentialMovingAverage(NetworkClient.snapshotSettings.driftEmaDuration);

        // delivery time might have low variance.
        // start with sane standard deviation.
        ExponentialMovingAverage deliveryTimeEma =
            new ExponentialMovingAverage(NetworkClient.snapshotSettings.deliveryTimeEmaDuration);

        /// <summary>
        /// lowFpsMode also changes the delivery delay passed to the simulated lag below.
        /// </summary>
        [Header("Simulation Effects")]
        public Color hitColor;
        public Color missedColor;
        public Color originalColor;
        public bool lowFpsMode;

        /// <summary>
        /// Only grows while lowFpsMode is on, from Update and from delivered snapshots.
        /// </summary>
        double accumulatedDeltaTime = 0;

        /// <summary>
        /// Must run before any flash, because the flash restores this value.
        /// </summary>
        void Awake()
        {
            // remember original color for hit/missed visual
            originalColor = render.material.color;
        }

        void Update()
        {
            // remember total delta time only in low fps simulation
            if (lowFpsMode)
                accumulatedDeltaTime += Time.deltaTime;
        }

        /// <summary>
        /// Every snapshot goes through the lag simulation first, so nothing is applied on the frame
        /// it arrives.
        /// </summary>
        public void OnMessage(Snapshot3D snap)
        {
            // simulate lag
            LagCompensation.Simulate(server.connectionToClient, snap, () =>
            {
                // insert into snapshot interpolation
                if (interpolate)
                {
                    // progress local timeline by NetworkTime.deltaTime.
                    // but dynamically adjust speed via EMA drift.
                    localTimeline += NetworkTime.deltaTime * localTimescale;

                    // calculate snapshot arrival wrt local timeline
                    double drift = snap.localTime - localTimeline;
                    // The EMA smooths per-snapshot jitter in the drift, so one late or early
                    // arrival does not swing the timeline speed on its own.
                    driftEma.Add(drift);

                    // is this the first snapshot ever?
                    if (snapshots.Count == 0)
                    {
                        // initialize local timeline half a buffer behind.
                        // so we always have things to interpolate between
                        // while waiting for more.
                        localTimeline = snap.localTime - snapshotSettings.bufferTime / 2;
                    }

                    // insert snapshot into buffer sorted by remote time.
                    // inserting in a full list is O(N).
                    // BinarySearch+Insert is O(log(N)) (although Insert is then O(N), far too
                    //  expensive for large lists).
                    //
                    // possible alternative:
                    //   for loop from end to start
                    //   insert when snap.timestamp > iterator.timestamp
                    //   then break (to avoid inserting in the middle a 2nd time)
                    //
                    // even full list insertion is only ~0.0003ms though.
                    // let's optimize this if it becomes a problem.
                    snapshots.SmartInsert(snap.remoteTime, snap);

                    // snapshot interpolation will do the work from here
                }
                // otherwise we could interpolate but it's turned off.
                // show the exact server state including ping latency.
                // this is the typical unoptimized way to play with ~ping(rtt) latency.
                else
                {
                    // simply set the latest state
                    render.material.color = snap.color;
                    transform.localPosition = snap.position;
                    transform.localEulerAngles = new Vector3(0, snap.angle, 0);
                    // Scale is not set outright but moved a fraction toward the snapshot size each
                    // time one arrives, using the shared default catchup speed as the lerp factor,
                    // so size changes show up gradually.
                    transform.localScale = Vector3.Lerp(transform.localScale, snap.size, SnapshotInterpolationSettings.defInstance.catchupSpeed);
                }

                // remember total delta time only if snapshot scheduled for low fps simulation arrived
                if (lowFpsMode)
                    accumulatedDeltaTime += Time.deltaTime;
            }, lowFpsMode ? deliveryTimeEma.Variance : 0);
        }
        /// <summary>
        /// The hit is sent with the transform as displayed. When interpolation is on, that is the
        /// buffered, older state the player actually clicked.
        /// </summary>
        void OnMouseDown()
        {
            // flash green
            FlashColor(hitColor);

            // send a command to the server
            NetworkClient.Send(new TryHitMsg
            {
                position = transform.localPosition,
                angle = transform.localEulerAngles.y,
                size = transform.localScale
            });
        }

        /// <summary>
        /// Despite the coroutine's name, any color can be passed. A miss can use missedColor the
        /// same way.
        /// </summary>
        void FlashColor(Color color)
        {
            // change to color, then back to the original color
            StartCoroutine(TemporarilyChangeColorToGreen(color));
        }

        IEnumerator TemporarilyChangeColorToGreen(Color color)
        {
            // The renderer is captured once so the whole flash, including the restore after the
            // wait, applies to the same renderer.
            Renderer r = render;
            r.material.color = color;
            // Each click starts its own coroutine, so rapid clicks overlap and the first to finish
            // restores the original color while later flashes are still waiting.
            yield return new WaitForSeconds(0.5f);
            // This restores the color remembered in Awake, not the color shown before the flash. A
            // snapshot color applied during the wait is overwritten here, and overlapping flashes
            // each restore the same original.
            r.material.color = originalColor;
        }

        // show data for last received state for debugging
        void OnGUI()
        {
            // only if server exists, otherwise we have nothing to show
            if (NetworkClient.active && server != null)
            {
                // Stays empty unless low fps simulation is on, so the label gains no extra lines.
                string fpsWarning = "";
                if (lowFpsMode)
                {
                    fpsWarning = "\nLow FPS Simulation!!\n";
                    if (!interpolate)
                        fpsWarning += "You may need to enable interpolation if you want to control the cube (suggested ping of at least 100).\n";
                }

                // The collider lines differ depending on whether this client owns the server
                // cube's connection.
                string colliders = "\nColliders:\n";
                // snapshots are only updated for our authority
                if (NetworkClient.connection == server.connectionToClient)
                {
                    colliders += $"  Server: {server.currentCollider}\n";
                    colliders += $"  Client: {LagCompensation.lagged.Collider}";
                }
                else
                {
                    // show the material collider state that was simulated
                    colliders += $"  {LagCompensation.lagged.Collider}";
                }

                // show snapshots in color, so that changes are easier to debug
                string interp = "\n<color=magenta>Interpolated Snapshots:</color>\n";
                // The buffer is sorted by remote time, so rows list oldest to newest.
                foreach (KeyValuePair<double, Snapshot3D> kvp in snapshots)
                {
                    interp += $"  {kvp.Value}\n";
                }

                // Everything is rebuilt each OnGUI call. The label's color tags are rich text
                // markup, not plain characters.
                GUILayout.Label(
                    $"<color=white>Lag Compensation\n(Entity {server.netId})</color>\n" +
                    "\n" +
                    $"Traveled time: {LagCompensation.lagged.traveledTime}\n" +
                    $"{fpsWarning}" +
                    $"Authority: {LagCompensation.isAuthority}\n" +
                    $"Rewind: {LagCompensation.rewind}\n" +
                    $"{colliders}" +
                    $"{interp}" +
                    $"\n" +
                    $"<color=yellow>Received:</color>\n" +
                    $"  localTime: {LagCompensation.lagged.snap.localTime:F2}\n" +
                    $"  remoteTime: {LagCompensation.lagged.snap.remoteTime:F2}\n" +
                    $"  delivery time:{LagCompensation.lagged.deliveryTime:F5}\n" +
                    $"  lag based on client clock: {(NetworkTime.localTime - LagCompensation.lagged.snap.localTime) * 1000:F0} ms\n" +
                    $"  lag based on server clock: {(NetworkTime.localTime - LagCompensation.lagged.snap.remoteTime) * 1000:F0} +- {Math.Sqrt(NetworkClient.connection.remoteTimestampVar) * 1000:F0} ms\n" +
                    $"  rtt: {NetworkClient.connection.rtt * 1000:F0} ms\n" +
                    $"\n" +
                    $"Buffer Size: {snapshots.Count}\n" +
                    $"Local Timeline: {localTimeline:F2}, Drift: {driftEma.Value:F3}±{Math.Sqrt(driftEma.Variance):F3}, Scale:{localTimescale:F3}\n" +
                    $"DeliveryTimeEMA: {deliveryTimeEma.Value:F3}±{Math.Sqrt(deliveryTimeEma.Variance):F3}");
            }
        }

        /// <summary>
        /// Runs in the editor when inspector values change, keeping the settings within valid
        /// ranges.
        /// </summary>
        void OnValidate()
        {
            snapshotSettings.Validate();
        }
    }
}
