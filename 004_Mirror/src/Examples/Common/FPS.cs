// Simple FPS Display for Unity

// Attach to any GameObject to make a Frames/Second indicator.

// note: this isn't FPS of rendering. It's logic/Update updates per second.

using UnityEngine;

namespace Mirror.Examples.Common
{
public class FPS : MonoBehaviour
{
    public int framesPerSecond { get; private set; }
    public bool showGUI = false;
    public bool showLog = false;

    int count;
    /// <summary>
    /// Starts at 0, so the first window can close on the very first Update with a count of 1.
    /// </summary>
    double startTime;

    protected void Update()
    {
        ++count;

        // update once a second
        if (NetworkTime.time - startTime > 1)
        {
            // Raw count over a window slightly longer than one second of network time.
            framesPerSecond = count;
            count = 0;
            startTime = NetworkTime.time;

            // log it. easy to send to server and listen in logs
            if (showLog) Debug.Log($"FPS: {framesPerSecond}");
        }
    }

    protected void OnGUI()
    {
        if (showGUI)
        {
            GUI.Label(new Rect(5, 40, 100, 25), $"FPS: {framesPerSecond}");
        }
    }
}
}
