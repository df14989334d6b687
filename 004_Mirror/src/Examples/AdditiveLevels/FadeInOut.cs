//https://support.unity.com/hc/en-us/articles/206187956-How-can-I-fade-the-screen-in-at-start-and-out-at-exit-
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Fades Unity UI.Image in for FadeDuration
// Addonto a panel / image that you want to fade out / in
namespace Mirror.Examples.AdditiveLevels
{
    public class FadeInOut : MonoBehaviour
    {
        public Image panelImage;
        public byte fadeInTime = 1;
        public byte fadeOutTime = 1;
        public bool isFading;

        void OnValidate()
        {
            // A byte cannot be negative, so this only replaces 0. With a duration of 0 the fade
            // loop would never run and the alpha would never change.
            if (fadeInTime <= 0) fadeInTime = 1;
            if (fadeOutTime <= 0) fadeOutTime = 1;
        }

        public float GetFadeInTime() { return fadeInTime; }

        public IEnumerator FadeIn()
        {
            // Panel goes from opaque to transparent, revealing the scene.
            yield return FadeImage(1f, 0f, fadeInTime);
        }

        public float GetFadeOutTime() { return fadeOutTime; }

        public IEnumerator FadeOut()
        {
            yield return FadeImage(0f, 1f, fadeOutTime);
        }

        IEnumerator FadeImage(float startAlpha, float endAlpha, float duration)
        {
            // Alpha is between 0 (invisible) and 1 (visible).
            // So we can't fade from 0 -> 0 or 1 -> 1, but only:
            //   1 -> 0 (fading out) and
            //   0 -> 1 (fading in)
            if (startAlpha != endAlpha)
            {
                Color color = panelImage.color;
                float elapsedTime = 0f;

                // Stays true only while the loop runs, so callers can poll it.
                isFading = true;

                // Allows for both Time.fixedDeltaTime or Time.deltaTime depending on the call
                while (elapsedTime < duration)
                {
                    // Elapsed time advances by the frame time each frame, so the fade lasts
                    // about duration seconds regardless of frame rate.
                    elapsedTime += Time.deltaTime;
                    color.a = Mathf.Lerp(startAlpha, endAlpha, elapsedTime / duration);
                    panelImage.color = color;
                    // Waits one frame between alpha steps.
                    yield return null;
                }

                isFading = false;
            }
        }
    }
}
