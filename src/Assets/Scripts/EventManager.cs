/*
 * Runs a timed tap-to-eat mini-event. StartEventEat swaps the main canvas and sprites for the
 * event ones, resets the gained weight and fills a slider with a random time. Update then drains
 * the slider each frame and reacts to touches. When the slider reaches zero, Update adds the
 * gained weight to the player's weight through DataManager, changes the character if a weight
 * threshold was crossed upward, restores the main view and sets the appetite flag. Start looks up
 * the managers by name, so StartEventEat must not run before Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class EventManager : MonoBehaviour
{
    public Slider eventTimeSlider;
    public Text eventWeightTxt;
    public Text[] eventFunTxt;
    public GameObject eventCanvas;
    public GameObject eventSprites;
    public GameObject mainCanvas;
    public GameObject mainSprites;
    /// <summary>
    /// Drain rate of the slider per real second; at 0.5 the countdown lasts twice eventTime, so a
    /// roll of 3 to 5 gives 6 to 10 real seconds.
    /// </summary>
    private float eventSpeed = 0.5f;

    private float eventTime;
    private float eventWeight;
    public Animator anim;
    public GameObject startTxt;

    private int fingerCount;
    private bool isTouch;
    private int maxFinger=1;
    private bool eventStart;

    private SoundManager soundMgr;
    private DataManager dataMgr;
    private CharacterManager charMgr;
    void Start()
    {
        // The managers are found by GameObject name; a renamed or missing object leaves the field
        // null and the later calls throw.
        soundMgr = GameObject.Find("SoundManager").GetComponent<SoundManager>();
        dataMgr = GameObject.Find("DataManager").GetComponent<DataManager>();
        charMgr = GameObject.Find("CharacterManager").GetComponent<CharacterManager>();
    }

    public void StartEventEat()
    {
        eventWeight = 0;
        eventWeightTxt.text = "0 kg";
        SetEventSprites();
        // play sound
        soundMgr.EventSoundOn();
        
        StartCoroutine(ShowTextAnim());

        // The float overload of Random.Range rolls a value from 3 to 5, used as both max and start
        // value so the slider begins full.
        eventTime = Random.Range(3.0f, 5.0f);
        eventTimeSlider.maxValue = eventTime;
        eventTimeSlider.value = eventTime;
        eventStart = true;
        anim.SetFloat("UpHand", 2);
    }

    void SetEventSprites()
    {
        if (mainCanvas.activeInHierarchy == true)
        {
            mainCanvas.SetActive(false);
        }
        if (mainSprites.activeInHierarchy == true)
        {
            mainSprites.SetActive(false);
        }
        if (eventCanvas.activeInHierarchy == false)
        {
            eventCanvas.SetActive(true);
        }
        if (eventSprites.activeInHierarchy == false)
        {
            eventSprites.SetActive(true);
        }
    }

    void ChangeCanvas()
    {
        if (eventCanvas.activeInHierarchy == true)
        {
            eventCanvas.SetActive(false);
        }
        if (eventSprites.activeInHierarchy == true)
        {
            eventSprites.SetActive(false);
        }
        if (mainCanvas.activeInHierarchy == false)
        {
            mainCanvas.SetActive(true);
        }
        if (mainSprites.activeInHierarchy == false)
        {
            mainSprites.SetActive(true);
        }
        // main sound on
        soundMgr.MainSoundOn();
    }

    IEnumerator ShowTextAnim()
    {
        if (startTxt.activeInHierarchy == false)
        {
            startTxt.SetActive(true);
        }
        yield return new WaitForSeconds(3.0f);
        startTxt.SetActive(false);
    }

    void Update()
    {
        if (eventStart == true)
        {
            eventTimeSlider.value -= Time.deltaTime * eventSpeed;
            // This block runs once per event because it sets eventStart to false.
            if (eventTimeSlider.value <= 0)
            {
                // event end
                float playerWeight = dataMgr.GetPlayerWeight();
                float playerBeforeWeight = playerWeight;
                playerWeight += eventWeight;
                dataMgr.SetPlayerWeight(playerWeight);

                // Each band only reacts when the new weight passes the band's upper bound: before
                // 64 plus a gain of 1.5 gives 65.5 > 65, so SetCharacter(1) runs. A weight above
                // 80 before the event matches no band.
                if (playerBeforeWeight <= 80 && playerBeforeWeight > 65)
                {
                    if (playerWeight > 80)
                    {
                        charMgr.SetCharacter(1);
                    }
                }
                else if (playerBeforeWeight <= 65 && playerBeforeWeight > 45)
                {
                    if (playerWeight > 65)
                    {
                        charMgr.SetCharacter(1);
                    }
                }
                else if (playerBeforeWeight <= 45)
                {
                    if (playerWeight > 45)
                    {
                        charMgr.SetCharacter(1);
                    }
                }               

                // all sprite off, all sprite on
                ChangeCanvas();                
                eventStart = false;
                dataMgr.SetDataText();
                dataMgr.SetAppetiteSpeed();
                dataMgr.appetiteStart = true;

            }
            // Only a touch in the Began phase plays the sound, lowers the hand and flashes a text;
            // any other phase sets UpHand to 4.
            foreach (Touch touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    soundMgr.TouchSoundOn();
                    anim.SetFloat("UpHand", -0.3f);
                    StartCoroutine(ShowRandomText());
                }
                else
                {
                    anim.SetFloat("UpHand", 4);
                }
            }
        }
    }

    void AddKcal()
    {
        soundMgr.EatSoundOn();
        // Adds 0.01 to 0.2 kg per call to the running total, shown with two decimals: a total of
        // 0.137 displays as "+0.14 kg".
        float wantToGetWeight = Random.Range(0.01f, 0.2f);
        eventWeight += wantToGetWeight;
        eventWeightTxt.text = "+" + string.Format("{0:f2}",eventWeight) + " kg";
    }
    IEnumerator ShowRandomText()
    {
        // The int overload excludes the upper bound, so the index is 0, 1 or 2 and eventFunTxt
        // needs at least three entries.
        int ranNum = Random.Range(0, 3);
        eventFunTxt[ranNum].gameObject.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        eventFunTxt[ranNum].gameObject.SetActive(false);
    }

}
