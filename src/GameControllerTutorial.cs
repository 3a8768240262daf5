/*
 * Runs the tutorial level of a hidden-object game. A tap becomes a 2D raycast, and hitting a
 * HiddenObject hides it, scores it, raises the combo and refills the three-slot list of items to
 * find. The list is fed from hiddenObjectsDictionary, which Start builds from object names and
 * translated words. Each entry shown is removed and its object's collider enabled, so only listed
 * objects can be hit. A combo bar drains in Update and sets the score multiplier, hints place a
 * pooled marker over a listed object, and pause and resume wait on menu animations before
 * switching the shared Variables flags.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ItemsTutorial
{
    public Image item1, item2, item3, item4;
    public Text item1text, item2text, item3text;

    public GameObject item1AnimHolder, item2AnimHolder, item3AnimHolder;
}

[System.Serializable]
public class CombosTutorial
{
    public Image comboFull;

    /// <summary>
    /// AddScore checks these flags from 2x upward and uses the first one set; isCombo is cleared by
    /// ComboByTime once no level is set.
    /// </summary>
    [HideInInspector]
    public bool combo2x, combo3x, combo4x, combo5x, combo6x, isCombo;
}

[System.Serializable]
public class MenusTutorial
{
    public GameObject gamePlayMenu, highScoreMenu, pauseMenu;
}

[System.Serializable]
public class HintTutorial
{
    public Text coinsForHintText;
    public Button btnHint;

    [HideInInspector]
    public bool hintOn;
    /// <summary>
    /// lostCoinsState holds the animator state hash set in Awake, not a count.
    /// </summary>
    [HideInInspector]
    public int lostCoinsState;
    public Animator lostCoinsAnimator;
}

[System.Serializable]
public class BingoTutorial
{
    public GameObject bingo;
    public Text bingoMultiplierText;
    public Animator bingoAnimator; //bingoBarBonus

    [HideInInspector]
    public int bingoStateHash;
}

[System.Serializable]
public class FirstOtherRunElements
{
    public GameObject tutorialMenu;
    public GameObject blackBackground;
    public GameObject[] tutorialMenus;
    /// <summary>
    /// Hash of the "ZoomIn" trigger name, passed to SetTrigger in Hint.
    /// </summary>
    public int cutoutCircleZoomInStateHash;
}

public class GameControllerTutorial : MonoBehaviour
{
    public MenuManager menuManager;
    public CameraZoom cameraZoomScript;
    public GameObject game;

    public ItemsTutorial items;
    public CombosTutorial combos;
    public MenusTutorial menus;
    public HintTutorial hints;
    public BingoTutorial bingos;
    public FirstOtherRunElements firstOtherRunElements;

    [HideInInspector]
    public int pointsSum, numberOfHiddenObjects;

    /// <summary>
    /// Maps each hidden object's GameObject name to its translated word; entries are removed as
    /// they are shown in the list, so it holds only objects not yet listed.
    /// </summary>
    [HideInInspector]
    public Dictionary<string, string> hiddenObjectsDictionary;

    public GameObject[] hiddenObjectsInThisGame;

    void Awake()
    {
        numberOfHiddenObjects = pointsSum = 0;
        GeneralSettings.pointsSum = 0;
        // Chained assignment: item3's current text is copied into item1 and item2 before Start
        // fills all three slots.
        items.item2text.text = items.item1text.text = items.item3text.text;

        // Animator state hashes are computed once here, so later Play calls avoid hashing strings.
        bingos.bingoStateHash = Animator.StringToHash("Base Layer.Bingo2Animation");
        hints.lostCoinsState = Animator.StringToHash("Base Layer.LoseCoins");
        firstOtherRunElements.cutoutCircleZoomInStateHash = Animator.StringToHash("ZoomIn");

        game.SetActive(true);
        // Variables.startGame gates Update; it is cleared when pausing and set again once the
        // pause menu has closed.
        Variables.startGame = true;
        combos.comboFull.fillAmount = 0f;
        combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;

        SoundManager.Instance.BackgroundMenuMusicStop();
        SoundManager.Instance.BackgroundMusicPlay();
        if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null)
            GetComponent<AudioSource>().Play();
    }

    void Start()
    {
        // Words are paired with hiddenObjectsInThisGame by index, so that array must have at most
        // six entries in this order. Each object name must be distinct, since Dictionary.Add
        // throws on a duplicate key.
        string[] translatedWords = { LanguageManager.Lock, LanguageManager.diamond, LanguageManager.Dates, LanguageManager.CrystalBall, LanguageManager.books, LanguageManager.snake };
        hiddenObjectsDictionary = new Dictionary<string, string>();
        for (int i = 0; i < hiddenObjectsInThisGame.Length; i++)
        {
            hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = translatedWords[i];
            hiddenObjectsDictionary.Add(hiddenObjectsInThisGame[i].name, translatedWords[i]);
        }

        // The three calls fill the three slots, each one consuming a dictionary entry and enabling
        // that object's collider.
        SetAndRemoveText(items.item1text, items.item1AnimHolder);
        SetAndRemoveText(items.item2text, items.item2AnimHolder);
        SetAndRemoveText(items.item3text, items.item3AnimHolder);
    }

    void Update()
    {
        if (!Variables.startGame)
            return;

        // The combo bar drains every frame while play runs, including frames with no tap.
        ComboByTime();

        if (Input.GetMouseButtonDown(0))
        {
            Transform hit = RaycastFunct2D(Input.mousePosition);
            if (hit != null && hit.GetComponent<HiddenObject>() != null)
            {
                // The collider is switched off along with the object, which keeps HintTheObject
                // from picking it, since that method looks for enabled colliders.
                hit.GetComponent<Collider2D>().enabled = false;
                hit.gameObject.SetActive(false);
                numberOfHiddenObjects++;
                // AddScore runs before FillCombo, so a find is scored at the multiplier reached by
                // the previous find. The first find gives 100, and a second find before the bar
                // empties gives 200.
                AddScore(100);
                FillCombo();
                DisableHint();
                ChangeObjectInList(hit.name, hit.GetComponent<HiddenObject>().translatedWord);
            }
        }
    }

    /// <summary>
    /// Waits for the pause menu animation to play through before stopping play; if the menu's
    /// object is disabled first, because play resumed early, it ends without stopping anything.
    /// </summary>
    public IEnumerator WaitForAnimation(Animator animator)
    {
        AnimatorStateInfo animState;
        do
        {
            yield return null;
            if (!animator.gameObject.activeSelf) //resumed before the animation ended
                yield break;
            animState = animator.GetCurrentAnimatorStateInfo(0);
        } while (animState.normalizedTime < 1f);

        // Hides the whole level, and StopAllCoroutines then halts coroutines started on this
        // component, such as DelayBlockRaycast.
        game.SetActive(false);

        StopAllCoroutines();
        ResetCombo();
        DisableHint();

        SoundManager.Instance.BackgroundMusicStop();
        SoundManager.Instance.BackgroundMenuMusicPlay();
        if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null)
            GetComponent<AudioSource>().Stop();
    }

    public void PauseGame()
    {
        SoundManager.Instance.SoundClickPlay();
        menuManager.ShowMenu(menus.pauseMenu);

        Variables.startGame = false;
        Variables.pauseOn = true;

        // Play stays off from this point, and WaitForAnimation hides the level once the menu has
        // finished opening.
        StartCoroutine(WaitForAnimation(menus.pauseMenu.GetComponent<Animator>()));
    }

    public void ResumeGame()
    {
        menuManager.EnableObject(menus.gamePlayMenu);
        menuManager.CloseMenu(menus.pauseMenu);

        // startGame is restored only after the pause menu is fully inactive, so a tap during its
        // closing animation is not taken as a find.
        StartCoroutine(WaitForPauseMenuToClose());

        if (!game.activeSelf)
            game.SetActive(true);

        SoundManager.Instance.BackgroundMenuMusicStop();
        SoundManager.Instance.BackgroundMusicPlay();
        SoundManager.Instance.SoundClickPlay();
        if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null)
            GetComponent<AudioSource>().Play();
    }

    IEnumerator WaitForPauseMenuToClose()
    {
        do
        {
            yield return null;
        } while (menus.pauseMenu.activeSelf);

        Variables.startGame = true;
        Variables.pauseOn = false;
    }

    public void ChangeObjectInList(string key, string value)
    {
        // Finds the slot showing the found object's word and refills it; the slot text must equal
        // the translated word exactly, and if no slot matches, nothing changes.
        if (items.item1text.text.Equals(value))
        {
            SetAndRemoveText(items.item1text, items.item1AnimHolder);
        }
        else if (items.item2text.text.Equals(value))
        {
            SetAndRemoveText(items.item2text, items.item2AnimHolder);
        }
        else if (items.item3text.text.Equals(value))
        {
            SetAndRemoveText(items.item3text, items.item3AnimHolder);
        }
    }

    void SetAndRemoveText(Text itemText, GameObject itemAnimationHolder)
    {
        // With words left, the slot shows the next one and plays the appear animation; otherwise
        // the slot is cleared and plays the disappear animation.
        if (hiddenObjectsDictionary.Count > 0)
        {
            itemText.text = hiddenObjectsDictionary.First().Value;
            itemAnimationHolder.GetComponent<Animation>().Play("ItemsAnimation");
        }
        else
        {
            itemText.text = string.Empty;
            itemAnimationHolder.GetComponent<Animation>().Play("ItemsDisapearAnimation");
        }

        // EnableCollider removes the same first entry whose value was just shown, so the slot text
        // and the enabled collider belong to the same object.
        EnableCollider();
    }

    public void EnableCollider()
    {
            if (hiddenObjectsDictionary.Count > 0)
            {
                // Keys are GameObject names, and each case maps a name to its index in
                // hiddenObjectsInThisGame, so names and array order must agree. A name with no
                // case enables nothing but is still removed.
                switch (hiddenObjectsDictionary.First().Key)
                {
                    case "Lock":
                        hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                        break;
                    case "Diamond":
                        hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                        break;
                    case "Dates":
                        hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                        break;
                    case "Cristal Ball":
                        hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                        break;
                    case "Books":
                        hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                        break;
                    case "Snake":
                        hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                        break;
                }

                hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
            }
    }

    public void AddScore(int pointsPerObject)
    {
        // The first set flag wins, checked from 2x to 6x; with none set the multiplier is 1.
        // Example: 100 points at 4x adds 400.
        if (combos.combo2x)
            pointsSum += 2 * pointsPerObject;
        else if (combos.combo3x)
            pointsSum += 3 * pointsPerObject;
        else if (combos.combo4x)
            pointsSum += 4 * pointsPerObject;
        else if (combos.combo5x)
            pointsSum += 5 * pointsPerObject;
        else if (combos.combo6x)
            pointsSum += 6 * pointsPerObject;
        else
            pointsSum += 1 * pointsPerObject;

        // Copies the total into the static GeneralSettings.pointsSum for use outside this
        // component.
        GeneralSettings.pointsSum = pointsSum;
    }

    public void FillCombo()
    {
        combos.isCombo = true;

        // Each find refills the bar and raises the multiplier one level: 2x, then 3x, 4x, 5x and
        // 6x, where it stays. ComboByTime drains the bar in Update before the tap is handled, so
        // by the next find the bar is below 1 and the level can rise.
        if (numberOfHiddenObjects > 0)
        {
            // Image.fillAmount is clamped to 0..1, so a drained bar reads exactly 0 here and
            // restarts the chain at 2x.
            if (combos.comboFull.fillAmount == 0)
            {
                combos.comboFull.fillAmount = 1f;
                combos.combo2x = true;
            }
            else if (combos.comboFull.fillAmount < 1f && combos.combo2x)
            {
                combos.comboFull.fillAmount = 1f;
                combos.combo2x = false;
                combos.combo3x = true;
            }
            else if (combos.comboFull.fillAmount < 1f && combos.combo3x)
            {
                combos.comboFull.fillAmount = 1f;
                combos.combo2x = combos.combo3x = false;
                combos.combo4x = true;
            }
            else if (combos.comboFull.fillAmount < 1f && combos.combo4x)
            {
                combos.comboFull.fillAmount = 1f;
                combos.combo2x = combos.combo3x = combos.combo4x = false;
                combos.combo5x = true;
            }
            else if (combos.comboFull.fillAmount < 1f && combos.combo5x)
            {
                combos.comboFull.fillAmount = 1f;
                combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = false;
                combos.combo6x = true;
            }
            else if (combos.comboFull.fillAmount < 1f && combos.combo6x)
            {
                combos.comboFull.fillAmount = 1f;
                combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = false;
                combos.combo6x = true;
            }
        }
    }

    public void ComboByTime()
    {
        if (combos.combo2x)
        {
            // The bar loses a third of its length per second, so a full bar empties in 3 seconds.
            // At 0 every level is cleared, and the next find starts again at 2x.
            combos.comboFull.fillAmount -= (1f / 3) * Time.deltaTime;
            if (combos.comboFull.fillAmount <= 0f)
            {
                combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
        else if (combos.combo3x)
        {
            // Lower flags are cleared so only the current level stays set.
            combos.combo2x = false;
            combos.comboFull.fillAmount -= (1f / 3) * Time.deltaTime;

            if (combos.comboFull.fillAmount <= 0f)
            {
                combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
        else if (combos.combo4x)
        {
            combos.combo2x = combos.combo3x = false;
            combos.comboFull.fillAmount -= (1f / 3) * Time.deltaTime;

            if (combos.comboFull.fillAmount <= 0f)
            {
                combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
        else if (combos.combo5x)
        {
            combos.combo2x = combos.combo3x = combos.combo4x = false;
            combos.comboFull.fillAmount -= (1f / 3) * Time.deltaTime;

            if (combos.comboFull.fillAmount <= 0f)
            {
                combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
        else if (combos.combo6x)
        {
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = false;
            combos.comboFull.fillAmount -= (1f / 3) * Time.deltaTime;

            if (combos.comboFull.fillAmount <= 0f)
            {
                combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
        else
        {
            // With no level set, the combo is marked as off.
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.isCombo = false;
        }
    }

    /// <summary>
    /// Drops all levels and empties the bar; it is called on each hint request and when the pause
    /// menu finishes opening.
    /// </summary>
    public void ResetCombo()
    {
        combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
        combos.comboFull.fillAmount = 0f;
    }

    public void Hint()
    {
        // Shows -50 and replays the lost-coins animation from its start only when no hint is
        // active; the combo is reset and the click plays either way.
        if (!hints.hintOn)
        {
            hints.coinsForHintText.text = "-50";
            hints.lostCoinsAnimator.Play(hints.lostCoinsState, -1, 0f);

            //tutorial handling
            if (firstOtherRunElements.tutorialMenu.GetComponent<TutorialMenu>().TutorialPhases != Enums.TutorialPhases.DEFAULT
                    ||
                firstOtherRunElements.tutorialMenu.GetComponent<TutorialMenu>().Counter == 0)
            {
                // This path runs while TutorialMenu's phase is not DEFAULT or its Counter is 0.
                // The cutout circle is triggered, the black background blocks raycasts, and the
                // marker goes to a fixed object.
                firstOtherRunElements.tutorialMenu.GetComponent<TutorialMenu>().cutoutCircleAnimator.SetTrigger(firstOtherRunElements.cutoutCircleZoomInStateHash);
                firstOtherRunElements.blackBackground.GetComponent<CanvasGroup>().blocksRaycasts = true;
                HintTheObjectForTutorial();
            }
            else
            {
                // Outside the tutorial, a zoomed-in view is zoomed out first, and the hint is
                // placed from the callback passed to StartZoomingOut.
                if (Variables.isZoomedIn)
                {
                    cameraZoomScript.StartZoomingOut(() =>
                    {
                        HintTheObject();
                    });
                }
                else
                {
                    HintTheObject();
                }
            }
        }

        ResetCombo();
        SoundManager.Instance.SoundClickPlay();
    }

    void HintTheObjectForTutorial()
    {
        // The tutorial hint always targets hiddenObjectsInThisGame[1].
        if (hiddenObjectsInThisGame[1]!=null)
        {
            GameObject pooledHint = HintObjectPooler.instance.GetPooledObject();
            // If the pool returns no object, no marker is placed and hintOn stays false.
            if(pooledHint == null)
            {
                return;
            }

            hints.hintOn = true;

            Transform animPivot = hiddenObjectsInThisGame[1].transform.Find("AnimationHolder/Pivot");
            // The marker goes to the object's AnimationHolder/Pivot child when it has one,
            // otherwise to the object itself.
            pooledHint.transform.position = (animPivot != null) ? animPivot.position : hiddenObjectsInThisGame[1].transform.position;
            pooledHint.transform.rotation = hiddenObjectsInThisGame[1].transform.rotation;
            pooledHint.SetActive(true);
            firstOtherRunElements.blackBackground.SetActive(true);

            firstOtherRunElements.tutorialMenu.GetComponent<TutorialMenu>().PlayFocusAnimation(hiddenObjectsInThisGame[1].transform);

            // The hint button is locked only if the marker is really active in the hierarchy, that
            // is, its parents are active too.
            if (pooledHint.activeInHierarchy)
            {
                DisableBtnHint();
            }
        }
    }

    void HintTheObject()
    {
        GameObject hiddenObjectsGO = GameObject.FindGameObjectWithTag("HiddenObjects");
        if(hiddenObjectsGO != null)
        {
            int childObjCount = hiddenObjectsGO.transform.childCount;
            for (int i = 0; i < childObjCount; i++)
            {
                // An enabled collider marks an object that is listed and not yet found, so the
                // first such child gets the marker; each child is expected to carry a Collider2D.
                if (hiddenObjectsGO.transform.GetChild(i).GetComponent<Collider2D>().enabled)
                {
                    GameObject pooledHint = HintObjectPooler.instance.GetPooledObject();
                    if(pooledHint == null)
                    {
                        return;
                    }

                    hints.hintOn = true;

                    Transform animPivot = hiddenObjectsGO.transform.GetChild(i).transform.Find("AnimationHolder/Pivot");
                    pooledHint.transform.position = (animPivot != null) ? animPivot.position: hiddenObjectsGO.transform.GetChild(i).transform.position;
                    pooledHint.transform.rotation = hiddenObjectsGO.transform.GetChild(i).transform.rotation;
                    pooledHint.SetActive(true);

                    if (pooledHint.activeInHierarchy)
                    {
                        DisableBtnHint();
                    }
                    // Only one marker is placed per hint.
                    break;
                }
            }
        }
    }

    public void DisableHint()
    {
        hints.hintOn = false;
        // FindGameObjectsWithTag returns only active objects, so this hides each marker currently
        // shown.
        GameObject[] activeHints = GameObject.FindGameObjectsWithTag("Hint");

        if (activeHints != null)
        {
            for (int i = 0; i < activeHints.Length; i++)
            {
                activeHints[i].SetActive(false);
            }

            // Since Update calls this on every find, the hint button becomes usable again after
            // each hit.
            EnableBtnHint();
        }
    }

    void EnableBtnHint()
    {
        hints.btnHint.interactable = true;
    }

    void DisableBtnHint()
    {
        hints.btnHint.interactable = false;
    }

    public void StartDelayBlockRaycast()
    {
        // The coroutine is started by name, so it can also be stopped by name.
        StartCoroutine("DelayBlockRaycast");
    }

    IEnumerator DelayBlockRaycast()
    {
        // One second after the call, the black background stops blocking raycasts, undoing what
        // the tutorial hint path set.
        yield return new WaitForSeconds(1f);
        firstOtherRunElements.blackBackground.GetComponent<CanvasGroup>().blocksRaycasts = false;
    }


    public Transform RaycastFunct2D(Vector3 v)
    {
        Vector2 v2 = Camera.main.ScreenToWorldPoint(v);
        // A zero direction makes this a point query that returns the collider at the world point
        // under the screen position, as seen by Camera.main.
        RaycastHit2D hit = Physics2D.Raycast(v2, Vector2.zero);

        if (hit.collider != null)
        {
            return hit.transform;
        }
        return null;
    }
}
