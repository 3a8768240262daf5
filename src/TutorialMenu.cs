/*
 * A tutorial panel that cycles through DEFAULT, ZOOM_IN, PAN and ZOOM_OUT. Each enable writes the
 * current phase's sentence and turns off the camera's CameraZoomTutorial. Each disable counts the
 * showing, advances the phase and turns that zoom script on for every phase but DEFAULT.
 * PlayFocusAnimation centres the cutout circle on a target.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialMenu : MonoBehaviour
{
    public Animator cutoutCircleAnimator;

    [HideInInspector]
    public Enums.TutorialPhases TutorialPhases = Enums.TutorialPhases.DEFAULT;
    [HideInInspector]
    public int Counter;

    /// <summary>
    /// Hashed once per instance from the state's full path, then reused by every PlayFocusAnimation
    /// call.
    /// </summary>
    int cutoutCircleFocusStateHash = Animator.StringToHash("Base Layer.MaskHoleAnimation");

    void OnEnable()
    {
        Text sentence = GetComponentInChildren<Text>();
        switch (TutorialPhases)
        {
            case Enums.TutorialPhases.ZOOM_IN:
                sentence.text = LanguageManager.tutorialSentenceZoomIn;
                break;
            case Enums.TutorialPhases.PAN:
                sentence.text = LanguageManager.tutorialSentencePan;
                break;
            case Enums.TutorialPhases.ZOOM_OUT:
                sentence.text = LanguageManager.tutorialSentenceZoomOut;
                break;
            default:
                // Counter is 0 only on the first showing, so the hidden-objects sentence appears
                // once. When DEFAULT comes round again after ZOOM_OUT, the default sentence
                // appears instead.
                sentence.text = (Counter == 0) ? LanguageManager.tutorialSentenceHiddenObjects : LanguageManager.tutorialSentenceDefault;
                break;
        }

        Camera.main.GetComponent<CameraZoomTutorial>().enabled = false;
    }

    void OnDisable()
    {
        // Counted here, on disable, so the next OnEnable already sees the earlier showings.
        Counter++;
        switch (TutorialPhases)
        {
            case Enums.TutorialPhases.DEFAULT:
                TutorialPhases = Enums.TutorialPhases.ZOOM_IN;
                break;
            case Enums.TutorialPhases.ZOOM_IN:
                TutorialPhases = Enums.TutorialPhases.PAN;
                break;
            case Enums.TutorialPhases.PAN:
                TutorialPhases = Enums.TutorialPhases.ZOOM_OUT;
                break;
            default:
                TutorialPhases = Enums.TutorialPhases.DEFAULT;
                break;
        }

        // After ZOOM_OUT the phase wraps to DEFAULT, and the zoom script stays off while the
        // tutorial is back in its default phase.
        Camera.main.GetComponent<CameraZoomTutorial>().enabled = TutorialPhases != Enums.TutorialPhases.DEFAULT;
    }

    public void PlayFocusAnimation(Transform target)
    {
        Vector2 viewportPoint = Camera.main.WorldToViewportPoint(target.position);

        // Setting both anchors to the same point centres the circle on the target. A target at the
        // camera's position gives (0.5, 0.5).
        cutoutCircleAnimator.GetComponent<RectTransform>().anchorMin = viewportPoint;
        cutoutCircleAnimator.GetComponent<RectTransform>().anchorMax = viewportPoint;
        // A normalized time of 0 restarts the focus state from its beginning on every call.
        cutoutCircleAnimator.Play(cutoutCircleFocusStateHash, -1, 0f);
    }
}
