/*
 * Zooms the camera out: a coroutine eases its orthographic size from its current value to 5.1 over
 * half a second of frame time. It then clears Variables.isZoomedIn and calls the callback, so the
 * caller learns when the zoom has finished.
 */
using System;
using System.Collections;
using UnityEngine;

public class CameraZoom : MonoBehaviour
{
    const float maxCameraSize = 5.1f;

    float totalTime = 0.5f; //Half a second;

    public void StartZoomingOut(Action onZoomedOut)
    {
        StartCoroutine(ZoomOut(onZoomedOut));
    }

    IEnumerator ZoomOut(Action onZoomedOut)
    {
        Camera linkedCamera = GetComponent<Camera>();
        float startSize = linkedCamera.orthographicSize;
        float elapsedTime = 0f;

        while (elapsedTime < totalTime)
        {
            elapsedTime += Time.deltaTime;
            // Lerp clamps t to 1, so a final frame that overshoots half a second still lands on
            // exactly 5.1.
            linkedCamera.orthographicSize = Mathf.Lerp(startSize, maxCameraSize, elapsedTime / totalTime);
            yield return null;
        }

        Variables.isZoomedIn = false;
        onZoomedOut();
    }
}
