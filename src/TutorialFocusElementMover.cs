/*
 * Moves a tutorial focus element to the first hidden object and then shows a tapping hand. The
 * coroutine first waits for the focus animator to finish its clip, then plays a second mask
 * animation on this object's own animator. It then slides the element in world space, pinning its
 * RectTransform anchors to the matching viewport point so the UI follows. At the end it enables
 * the scene's hidden-object colliders and starts the hand animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TutorialFocusElementMover : MonoBehaviour
{
    public GameControllerTutorial gameController;
    public Animator tutorialFocusAnimator;
    public Animator tapHandAnimator;
    public Transform positionForTapHand;
    int tutorialFocusAnimStateHash2, tapHandStateHash;

    // Use this for initialization
    void Start()
    {
        // State hashes are computed once for the later Play calls.
        tutorialFocusAnimStateHash2 = Animator.StringToHash("Base Layer.MaskHoleAnimation2");
        tapHandStateHash = Animator.StringToHash("Base Layer.TutorialMoveHand");
    }

    public void StartMoveFocusToObject()
    {
        StartCoroutine("MoveFocusToObject");
    }
 
    IEnumerator MoveFocusToObject()
    {
        AnimatorStateInfo animState;
        do
        {
            yield return null;
            // Polls each frame until the focus clip's normalizedTime reaches 1, which means its
            // first play has ended.
            animState = tutorialFocusAnimator.GetCurrentAnimatorStateInfo(0);
        } while (animState.normalizedTime < 1f);
        yield return new WaitForSeconds(0.5f);

        GetComponent<Animator>().Play(tutorialFocusAnimStateHash2, -1, 0f);
        yield return new WaitForSeconds(0.5f);
        // Moves at 100 world units per second until within 1 unit of hiddenObjectsInThisGame[0];
        // the target position is read each frame, so a moving object is followed.
        while (Vector3.Distance(transform.position, gameController.hiddenObjectsInThisGame[0].transform.position) > 1f)
        {
            yield return null;
            float smoothFactor = 100f;

            transform.position = Vector3.MoveTowards(transform.position, gameController.hiddenObjectsInThisGame[0].transform.position, Time.deltaTime * smoothFactor);
            Vector2 viewportPoint = Camera.main.WorldToViewportPoint(transform.position);

            // Setting both anchors to the same viewport point places the element at that point of
            // its parent.
            GetComponent<RectTransform>().anchorMin = viewportPoint;
            GetComponent<RectTransform>().anchorMax = viewportPoint;
        }
        yield return new WaitForSeconds(0.5f);

        // Colliders are enabled only after the move and the half-second pause, so taps before then
        // find nothing.
        HelperClass.EnableCollidersOnScene(gameController.hiddenObjectsInThisGame);

        //activate tap hand
        tapHandAnimator.gameObject.transform.position = positionForTapHand.position;
        tapHandAnimator.gameObject.SetActive(true);
        tapHandAnimator.Play(tapHandStateHash, -1, 0f);

    }
}
