/*
 * Drives the camera during the zoom and pan steps of the tutorial. A two-finger move switches an
 * orthographic camera between two fixed sizes with a half-second coroutine, and a one-finger drag
 * pans the camera while it is zoomed in. Update picks the gesture handler from tutorialPhase and
 * does nothing while the tutorial menu is shown. A finished zoom or pan reopens that menu, and
 * OnDisable advances tutorialPhase so the next enable handles the next step. Each camera move is
 * clamped so the view stays inside the background's BoxCollider2D, which is sized in Start.
 */
using System.Collections;
using UnityEngine;

public class CameraZoomTutorial : MonoBehaviour
{
    /// <summary>
    /// These are the orthographic half-heights for fully zoomed in and fully zoomed out.
    /// CheckForMultiTouch compares the size to them exactly. That works because each zoom coroutine
    /// ends with a Lerp whose t is at least 1, and such a Lerp returns the target itself.
    /// </summary>
    const float minCameraSize = 2.5f;
    const float maxCameraSize = 5.1f;
    const float zoomFactor = 0.1f;

    public GameControllerTutorial gameController;

    /// <summary>
    /// Set while a zoom coroutine runs, so a second two-finger move cannot start another zoom;
    /// cleared by the coroutine itself or by Wait.
    /// </summary>
    bool isStartZoomingOut = false;
    /// <summary>
    /// Becomes true once a one-finger drag has moved the camera, so releasing the button reopens
    /// the tutorial menu only after a real pan.
    /// </summary>
    bool isDragging = false;
    bool isStartZoomingIn = false;
    bool isMousePressed = false;

    Camera linkedCamera;
    BoxCollider2D boxCollider;

    public GameObject background;

    bool isMidPointCalculated = false;

    /// <summary>
    /// World point under the finger when the current drag began; the drag keeps this point under
    /// the finger.
    /// </summary>
    Vector3 origin;
    Vector3 difference;

    /// <summary>
    /// Step of the tutorial cycle this component handles; it starts at zoom-in and is advanced in
    /// OnDisable.
    /// </summary>
    Enums.TutorialPhases tutorialPhase = Enums.TutorialPhases.ZOOM_IN;


    /// <summary>
    /// elapsedTime is shared by both zoom coroutines and is reset to zero when one finishes;
    /// totalTime is the zoom duration in seconds.
    /// </summary>
    float elapsedTime = 0f;
    float totalTime = 0.5f; //Half a second;


    // Use this for initialization
    void Start()
    {
        linkedCamera = GetComponent<Camera>();
        boxCollider = background.GetComponent<BoxCollider2D>();

        // Sizes the background collider to the view at start. With orthographicSize 5 on a
        // 1920x1080 screen, the height is 10 and the width is 10 * 1920 / 1080 ≈ 17.8, so the
        // later clamps keep the camera inside that first view.
        float vertExtent = linkedCamera.orthographicSize * 2.0f;
        float horizExtent = vertExtent * Screen.width / Screen.height;
        boxCollider.size = new Vector2(horizExtent, vertExtent);

        Input.multiTouchEnabled = true;

        isMousePressed = isStartZoomingOut = isDragging = isStartZoomingIn = false;
    }


    // Update is called once per frame
    void Update()
    {
        // No gesture is read while the tutorial menu is active, so touches meant for the menu do
        // not move the camera.
        if (gameController.firstOtherRunElements.tutorialMenu.activeInHierarchy)
        {
            return;
        }
        
        if (tutorialPhase == Enums.TutorialPhases.ZOOM_IN || tutorialPhase == Enums.TutorialPhases.ZOOM_OUT)    
            CheckForMultiTouch();
        
        else if (tutorialPhase == Enums.TutorialPhases.PAN)
            DragImage();
    }

    void DragImage()
    {
        // A press arms the drag, and a release after a drag counts as the finished pan step.
        if (Input.GetMouseButtonDown(0))
        {
            isMousePressed = true;
        }
        else if (Input.GetMouseButtonUp(0) && isDragging)
        {
            isMousePressed = false;
            //pan selesai
            gameController.menuManager.ShowMenu(gameController.firstOtherRunElements.tutorialMenu);
        }

        // Only a single moving touch pans, and only while the size is below maxCameraSize, that
        // is, while zoomed in.
        if (isMousePressed && Input.touchCount == 1
            && Input.GetTouch(0).phase == TouchPhase.Moved && linkedCamera.orthographicSize < maxCameraSize)
        {
            isDragging = true;
            // This is the offset of the finger's world point from the camera centre; moving the
            // camera to origin minus this offset puts origin back under the finger. Example:
            // origin is (1,0) and the finger moves until its offset is (1.5,0); the camera goes to
            // (-0.5,0), and the finger's world point is again 1.
            difference = linkedCamera.ScreenToWorldPoint(Input.mousePosition) - linkedCamera.transform.position;

            // Variables.isMovingZoomedImage is a shared static flag; origin is captured only while
            // it is false.
            if (!Variables.isMovingZoomedImage)
            {
                Variables.isMovingZoomedImage = true;
                origin = linkedCamera.ScreenToWorldPoint(Input.mousePosition);
            }

            if (Variables.isMovingZoomedImage)
            {
                linkedCamera.transform.position = origin - difference;
                //bounding clamping

                float vertExtent = linkedCamera.orthographicSize;
                float horizExtent = vertExtent * Screen.width / Screen.height;

                Vector3 linkedCameraPos = linkedCamera.transform.position;
                Bounds bounds = boxCollider.bounds;

                // Clamping the centre between min plus half-extent and max minus half-extent keeps
                // the whole view inside the background bounds. Example: bounds x runs from -8.9 to
                // 8.9 and the half-width is 4.4, so the centre can range from -4.5 to 4.5.
                linkedCamera.transform.position = new Vector3(Mathf.Clamp(linkedCameraPos.x, bounds.min.x + horizExtent, bounds.max.x - horizExtent),
                    Mathf.Clamp(linkedCameraPos.y, bounds.min.y + vertExtent, bounds.max.y - vertExtent),
                    linkedCameraPos.z);
            }
        }
        else
        {
            // Any other frame starts Wait, which clears the drag flags once every finger is
            // lifted.
            StartCoroutine(Wait());
        }
    }
    
    void CheckForMultiTouch()
    {
        // Both fingers must be moving in the same frame; direction is not checked, so pinching
        // either way toggles the zoom.
        if (Input.touchCount == 2)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved && Input.GetTouch(1).phase == TouchPhase.Moved)
            {
                // The current size decides the direction: fully in zooms out, fully out zooms in,
                // and a size between the two starts nothing.
                if (linkedCamera.orthographicSize == minCameraSize && !isStartZoomingIn && !isStartZoomingOut)
                {
                    isStartZoomingOut = true;
                    StartCoroutine(ZoomOut());
                }
                else if (linkedCamera.orthographicSize == maxCameraSize && !isStartZoomingOut && !isStartZoomingIn)
                {
                    isStartZoomingIn = true;
                    StartCoroutine(ZoomIn());
                }
            }
        }
        if (Input.touchCount == 2)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled
                || Input.GetTouch(1).phase == TouchPhase.Ended || Input.GetTouch(1).phase == TouchPhase.Canceled)
            {
                // Lifting or cancelling either finger starts Wait, which clears the zoom flags
                // after every finger is up.
                StartCoroutine(Wait());
            }
        }
    }

    IEnumerator ZoomOut()
    {
        // Each frame raises t = elapsed / total and lerps from the current size rather than the
        // starting one, so the change eases off. With deltaTime 0.1, the first frame gives t 0.2
        // and a size of 2.5 + 0.2 * 2.6 = 3.02.
        while (elapsedTime < totalTime)
        {
            elapsedTime += Time.deltaTime;

            if (linkedCamera.orthographicSize < maxCameraSize)
            {
                linkedCamera.orthographicSize = Mathf.Lerp(linkedCamera.orthographicSize, maxCameraSize, (elapsedTime / totalTime));
                float vertExtent = linkedCamera.orthographicSize;
                float horizExtent = vertExtent * Screen.width / Screen.height;

                Vector3 linkedCameraPos = linkedCamera.transform.position;
                Bounds areaBounds = boxCollider.bounds;

                // The view has grown, so the centre is clamped again to keep the larger view
                // inside the background.
                linkedCamera.transform.position = new Vector3(Mathf.Clamp(linkedCameraPos.x, areaBounds.min.x + horizExtent, areaBounds.max.x - horizExtent),
                            Mathf.Clamp(linkedCameraPos.y, areaBounds.min.y + vertExtent, areaBounds.max.y - vertExtent),
                            linkedCameraPos.z);
            }

            yield return null;
        }

        // elapsedTime must be reset before the next zoom, because both coroutines count from this
        // shared field.
        elapsedTime = 0f;
        isStartZoomingOut = false;

        // Reopens the tutorial menu, and Update then ignores input until that menu is no longer
        // active.
        gameController.menuManager.ShowMenu(gameController.firstOtherRunElements.tutorialMenu);
    }

    IEnumerator ZoomIn()
    {
        while (elapsedTime < totalTime)
        {
            elapsedTime += Time.deltaTime;

            // Same easing as ZoomOut, but toward minCameraSize; as the view shrinks, the clamp
            // range widens.
            if (linkedCamera.orthographicSize > minCameraSize)
            {
                linkedCamera.orthographicSize = Mathf.Lerp(linkedCamera.orthographicSize, minCameraSize, (elapsedTime / totalTime));
                float vertExtent = linkedCamera.orthographicSize;
                float horizExtent = vertExtent * Screen.width / Screen.height;

                Vector3 linkedCameraPos = linkedCamera.transform.position;
                Bounds areaBounds = boxCollider.bounds;

                linkedCamera.transform.position = new Vector3(Mathf.Clamp(linkedCameraPos.x, areaBounds.min.x + horizExtent, areaBounds.max.x - horizExtent),
                            Mathf.Clamp(linkedCameraPos.y, areaBounds.min.y + vertExtent, areaBounds.max.y - vertExtent),
                            linkedCameraPos.z);
            }

            yield return null;
        }

        elapsedTime = 0f;
        isStartZoomingIn = false;

        gameController.menuManager.ShowMenu(gameController.firstOtherRunElements.tutorialMenu);
    }

    IEnumerator Wait()
    {
        // Polls each frame until no touch remains, so the gesture flags stay set until the whole
        // hand leaves the screen.
        while (Input.touchCount > 0)
        {
            yield return null;
        }

        isStartZoomingOut = isDragging = isStartZoomingIn = false;
    }

    void OnDisable()
    {
        // Disabling the component advances the tutorial from zoom-in to pan, then to zoom-out,
        // then back to zoom-in; any other value restarts at zoom-in.
        switch (tutorialPhase)
        {
            case Enums.TutorialPhases.ZOOM_IN:
                tutorialPhase = Enums.TutorialPhases.PAN;
                break;
            case Enums.TutorialPhases.PAN:
                tutorialPhase = Enums.TutorialPhases.ZOOM_OUT;
                break;
            case Enums.TutorialPhases.ZOOM_OUT:
                tutorialPhase = Enums.TutorialPhases.ZOOM_IN;
                break;
            default:
                tutorialPhase = Enums.TutorialPhases.ZOOM_IN;
                break;
        }
    }
}
