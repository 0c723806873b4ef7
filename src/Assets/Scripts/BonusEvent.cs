/*
 * Runs a timed tap-counting event that swaps the main screen for an event screen. StartBonusEvent
 * hides the main canvas and sprites, shows the event canvas, switches to exercise sound and fills
 * the slider with the duration stored under "PtTime". While eventStart is set, AddCount counts
 * taps and Update drains the slider by frame time. When the slider reaches zero, the count becomes
 * a reward added to the DataManager's exercise number, and the result panel is shown.
 * ButtonConfirm swaps the screens back, restores main sound and sets the DataManager's
 * appetiteStart flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class BonusEvent : MonoBehaviour
{
    public Slider ptTimeSlider;
    public Text ptCountTxt;
    public Text ptResultCountTxt;
    public Text ptRewardTxt;
    public GameObject ptCanvas;
    public GameObject ptResultPanel;
    public GameObject mainCanvas;
    public GameObject mainSprites;

    private int ptCount;
    private bool eventStart;

    private SoundManager soundMgr;
    private DataManager dataMgr;

    void Start()
    {
        // Both managers are found by object name here, so StartBonusEvent must not run before
        // Start.
        soundMgr = GameObject.Find("SoundManager").GetComponent<SoundManager>();
        dataMgr = GameObject.Find("DataManager").GetComponent<DataManager>();
    }

    public void StartBonusEvent()
    {
        if (mainCanvas.activeInHierarchy == true)
        {
            mainCanvas.SetActive(false);
        }
        if (mainSprites.activeInHierarchy == true)
        {
            mainSprites.SetActive(false);
        }
        if (ptCanvas.activeInHierarchy == false)
        {
            ptCanvas.SetActive(true);
        }
        // exercise sound on
        soundMgr.ExerSoundOn();

        ptCount = 0;
        ptCountTxt.text = "0";
        // A missing key reads as 0, so the event ends on the next frame with a reward of 0.
        float ptTime = PlayerPrefs.GetFloat("PtTime");
        ptTimeSlider.maxValue = ptTime;
        ptTimeSlider.value = ptTime;
        eventStart = true;
    }

    public void AddCount()
    {
        if (eventStart == true)
        {
            ptCount++;
            ptCountTxt.text = ptCount.ToString();
        }
    }

    void Update()
    {
        if (eventStart == true)
        {
            ptTimeSlider.value -= Time.deltaTime;
            if (ptTimeSlider.value <= 0)
            {
                // event end, 10 counts = 1 dumbbell
                eventStart = false;
                // Integer division drops the remainder: 27 taps give 2, and 9 taps give 0.
                int reward = ptCount / 10;
                dataMgr.SetExerNumber(dataMgr.GetExerNumber() + reward);

                ptResultCountTxt.text = ptCount.ToString();
                ptRewardTxt.text = "+ " + reward.ToString();
                if (ptResultPanel.activeInHierarchy == false)
                {
                    ptResultPanel.SetActive(true);
                }
            }
        }
    }

    public void ButtonConfirm()
    {
        if (ptResultPanel.activeInHierarchy == true)
        {
            ptResultPanel.SetActive(false);
        }
        if (ptCanvas.activeInHierarchy == true)
        {
            ptCanvas.SetActive(false);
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
        dataMgr.SetPtGauge();
        dataMgr.appetiteStart = true;
    }
}
