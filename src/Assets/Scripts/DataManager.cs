/*
 * Keeps the player's stats in fields, saves them to PlayerPrefs and shows them in UI texts. The
 * stats are money, exercise count, weight, current and daily intake calories, consumed calories,
 * the appetite gauge and the PT gauge. Awake either writes first-run defaults or loads saved
 * values, then adds offline weight gain when a saved timestamp is flagged; Start then picks the
 * appetite speed and refreshes every text. Update fills the appetite slider while appetiteStart is
 * true and hands off to EventManager when it is full. Help, notice, PT, exit, opening and tutorial
 * panels switch that flag off while shown and back on when closed. Setters write field, key and
 * text together, while getters re-read PlayerPrefs into the field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;
using System;

public class DataManager : MonoBehaviour
{
    /// <summary>
    /// Peer managers are looked up by scene object name in Awake, so these stay null until Awake
    /// has run; soundMgr is only found in Start.
    /// </summary>
    CharacterManager charMgr;
    FashionManager fashionMgr;

    public Text moneyTxt;
    public Text exerTxt;
    public Text weightTxt;
    public Text bodyTxt;
    public Text iKcalTxt;
    public Text tIKcalTxt;
    public Text tCKcalTxt;
    /// <summary>
    /// Its value is copied from appetiteVal each frame, and Update compares it with maxValue to
    /// start the eating event.
    /// </summary>
    public Slider appetiteSlider;

    /// <summary>
    /// appetiteVal grows by appetiteSpeed per second in Update; appetiteSpeed comes from the weight
    /// band chosen in SetAppetiteSpeed.
    /// </summary>
    float appetiteVal;
    float appetiteSpeed;

    /// <summary>
    /// Cached copies of the values saved under the ExerNumber, GameMoney, PlayerWeight, IntakeKcal,
    /// TotalIntakeKcal and ConsumeKcal keys.
    /// </summary>
    int exerNumber;
    int gameMoney;
    float playerWeight;
    float intakeKcal;
    float consumeKcal;
    float totalIntakeKcal;

    /// <summary>
    /// Master switch for the appetite gauge: Update only fills it while true, and most panels turn
    /// it off while they are shown.
    /// </summary>
    public bool appetiteStart;

    public GameObject noticePanel;
    public Text noticeTxt;

    public GameObject openingPanel;
    public Image[] openingCut;
    /// <summary>
    /// Index into openingCut of the cut on screen; ButtonNextOpening moves it up from 0 and leaves
    /// the opening once it reaches 4.
    /// </summary>
    int checkOpening;

    SoundManager soundMgr;

    public GameObject exitPanel;

    public GameObject gameNoticePanel;
    public GameObject[] gameHelpPanel;
    /// <summary>
    /// Current help page, kept between 0 and 2 by the Next and Prev buttons.
    /// </summary>
    int helpNum;

    public GameObject timeResultPanel;
    public Text timeKgTxt;

    bool isReset;
    /// <summary>
    /// Remembers whether the appetite gauge was running when the exit panel opened, so cancelling
    /// can restore it.
    /// </summary>
    bool appetiteBeforeExit;

    /// <summary>
    /// PT gauge, saved under PtGauge; once it reaches ptMaxGauge (12) the slider is hidden and
    /// ptButton is shown instead.
    /// </summary>
    int ptGauge;
    int ptMaxGauge = 12;
    public Slider ptSlider;
    public Button ptButton;

    public GameObject ptSelectPanel;

    EventManager eventMgr;
    BonusEvent ptMgr;

    LocalManager localMgr;
    public GameObject selectLanguagePanel;
    /// <summary>
    /// 1 selects the English strings and 2 the Korean ones throughout this class; any other value
    /// leaves localized texts unchanged.
    /// </summary>
    public int languageNum;

    public GameObject[] tutoPanels;
    public GameObject tutoEndingPanel;
    /// <summary>
    /// While true, Update ignores the Escape key; it is set for new players and cleared by
    /// ButtonTutoEnd.
    /// </summary>
    public bool isTuto;
    public Button[] tutoBtns;

    void Awake()
    {
        // Requests a 720x1280 full-screen resolution.
        Screen.SetResolution(720, 1280, true);
        charMgr = GameObject.Find("CharacterManager").GetComponent<CharacterManager>();
        fashionMgr = GameObject.Find("FashionManager").GetComponent<FashionManager>();

        eventMgr = GameObject.Find("EventManager").GetComponent<EventManager>();
        ptMgr = GameObject.Find("PTManager").GetComponent<BonusEvent>();
        localMgr = GameObject.Find("LocalManager").GetComponent<LocalManager>();

        // The Join34 key separates a returning player from a first run. A returning player loads
        // saved stats; a first run writes defaults and then sets the key. On a first run the gauge
        // stays off here.
        if (PlayerPrefs.HasKey("Join34"))
        {
            appetiteStart = true;
            GetOldData();
            // SendMessage dispatches by method name, so renaming GetFashionData or SetNewFashion
            // in FashionManager is not caught by the compiler.
            fashionMgr.SendMessage("GetFashionData");
        }
        else
        {
            appetiteStart = false;
            PlayerPrefs.SetInt("Join34", 1);
            GetNewData();
            fashionMgr.SendMessage("SetNewFashion");
        }

        // Every launch starts with SetCharacter(0); CalculateTime below may switch it to 1 when
        // offline gain crosses a band.
        charMgr.SetCharacter(0);

        // CheckTime is 1 only after OnApplicationPause or OnApplicationQuit saved a timestamp. It
        // is reset to 0 before the gap is applied, so the same absence is counted only once.
        if (PlayerPrefs.HasKey("CheckTime") && PlayerPrefs.GetInt("CheckTime") == 1)
        {
            DateTime nowTime = System.DateTime.Now;
            // SaveTime holds DateTime.ToBinary written as a decimal string, which FromBinary turns
            // back into the saved moment.
            long temp = Convert.ToInt64(PlayerPrefs.GetString("SaveTime"));
            DateTime saveTime = DateTime.FromBinary(temp);

            TimeSpan tInterval = nowTime.Subtract(saveTime);

            PlayerPrefs.SetInt("CheckTime", 0);
            CalculateTime(tInterval);
            
        }
        
        // Keeps the device screen from dimming while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Start()
    {
        // The sound manager is found here rather than in Awake, so button handlers that play
        // sounds rely on Start having run.
        soundMgr = GameObject.Find("SoundManager").GetComponent<SoundManager>();
        
        // Speed depends on the weight loaded in Awake, so it must be chosen after Awake.
        SetAppetiteSpeed();
        SetDataText();
        SetPtGauge();
        isReset = false;
    }

    //식욕 게이지 스피드 결정
    public void SetAppetiteSpeed()
    {
        // Heavier players fill the gauge more slowly. The speed per second is 3 to 5 above 80 kg,
        // 4 to 6 above 65, 5 to 7 above 45, and 6 to 8 at 45 or less. For example, at 70 kg a
        // speed of 5 would fill a slider whose maxValue is 100 in 20 seconds.
        if (playerWeight > 80)
        {
            appetiteSpeed = UnityEngine.Random.Range(3.0f, 5.0f);

        }
        else if(playerWeight <= 80 && playerWeight > 65)
        {
            appetiteSpeed = UnityEngine.Random.Range(4.0f, 6.0f);
        }
        else if (playerWeight <= 65 && playerWeight > 45)
        {
            appetiteSpeed = UnityEngine.Random.Range(5.0f, 7.0f);
        }
        else if (playerWeight <= 45)
        {
            appetiteSpeed = UnityEngine.Random.Range(6.0f, 8.0f);
        }
    }

    void ShowGameNotice()
    {
        // Pauses the gauge; CloseNotice only turns it back on the first time help is closed.
        if (appetiteStart)
        {
            appetiteStart = false;
        }
        //우선적으로 모두 비활성화
        for (int i = 0; i < gameHelpPanel.Length; i++)
        {
            if (gameHelpPanel[i].activeInHierarchy)
            {
                gameHelpPanel[i].SetActive(false);
            }
        }

        if (!gameNoticePanel.activeInHierarchy)
        {
            gameNoticePanel.SetActive(true);
        }
        //1페이지로 이동
        helpNum = 0;
        gameHelpPanel[helpNum].SetActive(true);
    }

    public void ButtonNextHelp()
    {
        //우선적으로 모두 비활성화
        for (int i = 0; i < gameHelpPanel.Length; i++)
        {
            if (gameHelpPanel[i].activeInHierarchy)
            {
                gameHelpPanel[i].SetActive(false);
            }
        }
        soundMgr.PushSoundOn();

        // Stops at index 2, so Next never goes past the third page; pressing it on that page just
        // shows the same page again.
        if (helpNum < 2)
        {
            helpNum++;
        }

        gameHelpPanel[helpNum].SetActive(true);
    }

    public void ButtonPrevHelp()
    {
        //우선적으로 모두 비활성화
        for (int i = 0; i < gameHelpPanel.Length; i++)
        {
            if (gameHelpPanel[i].activeInHierarchy)
            {
                gameHelpPanel[i].SetActive(false);
            }
        }
        soundMgr.PushSoundOn();

        // Stops at 0; pressing Prev on the first page shows it again.
        if (helpNum > 0)
        {
            helpNum--;
        }

        gameHelpPanel[helpNum].SetActive(true);
    }

    public void CloseNotice()
    {
        soundMgr.BackSoundOn();

        // Only the first close, before NotShowHelp exists, stores the flag and restarts the gauge.
        // Later closes leave appetiteStart as it is, which is false after ShowGameNotice.
        if (!PlayerPrefs.HasKey("NotShowHelp"))
        {
            PlayerPrefs.SetInt("NotShowHelp", 1);
            appetiteStart = true;
        }

        if (gameNoticePanel.activeInHierarchy)
        {
            gameNoticePanel.SetActive(false);
        }
    }

    /// <summary>
    /// Adds offline weight only for absences of 180 minutes or more, at 1 kg per 3000 minutes, and
    /// never past 99 kg. It then swaps the character if the gain crosses a band limit and shows the
    /// gain. Example: 600 minutes adds 0.2 kg, so 80.0 kg becomes 80.2 kg, which crosses the 80
    /// limit and calls SetCharacter(1).
    /// </summary>
    void CalculateTime(TimeSpan tInterval)
    {
        double tMinute = tInterval.TotalMinutes;
        
        //3시간 이상이면 계산
        if (tMinute >= 180)
        {
            // Stops the appetite gauge while the result is shown; nothing here starts it again.
            appetiteStart = false;

            float addWeight = (float)(tMinute / 3000);
            // Weight before the gain, used to tell whether the gain moved the player above the top
            // of their band.
            float checkWeight = playerWeight;
            
            // Caps the gain at the distance to 99 kg: 6000 minutes at 98.5 kg would add 2.0 but is
            // cut to 0.5.
            if ((playerWeight + addWeight) > 99.0f)
            {
                addWeight = 99.0f - playerWeight;
            }

            if ((playerWeight + addWeight) <= 99.0f)
            {
                playerWeight += addWeight;

                SetPlayerWeight(playerWeight);
            }

            // The old weight's band decides which limit (80, 65 or 45) the new weight must pass to
            // call SetCharacter(1). A player already above 80 kg never triggers it.
            if (checkWeight <= 80 && checkWeight > 65)
            {
                if (playerWeight > 80)
                {
                    charMgr.SetCharacter(1);
                }
            }
            else if (checkWeight <= 65 && checkWeight > 45)
            {
                if (playerWeight > 65)
                {
                    charMgr.SetCharacter(1);
                }
            }
            else if (checkWeight <= 45)
            {
                if (playerWeight > 45)
                {
                    charMgr.SetCharacter(1);
                }
                
            }

            // Shows the gain after capping, with two decimals.
            timeKgTxt.text = String.Format("{0:f2}", addWeight);
            StartCoroutine(ShowAddKg());
           
        }
        
    }

    /// <summary>
    /// Waits 1 s, shows the result panel for 3 s and hides it. It then sends GiveDumbellReward by
    /// name to the UnityAdsManager on the object named UNITYADS, so that object must exist.
    /// </summary>
    IEnumerator ShowAddKg()
    {
        yield return new WaitForSeconds(1.0f);

        if (!timeResultPanel.activeInHierarchy)
        {
            timeResultPanel.SetActive(true);
        }

        yield return new WaitForSeconds(3.0f);

        timeResultPanel.SetActive(false);

        GameObject.Find("UNITYADS").GetComponent<UnityAdsManager>().SendMessage("GiveDumbellReward");

    }

    void Update()
    {
        //식욕 적용
        if (appetiteStart)
        {
            // appetiteVal keeps growing, but the Slider clamps its value to maxValue, so the
            // equality test passes once the accumulated value reaches the maximum.
            if(appetiteSlider.value <= appetiteSlider.maxValue)
            {
                appetiteVal += Time.deltaTime * appetiteSpeed;
                appetiteSlider.value = appetiteVal;

                if(appetiteSlider.value == appetiteSlider.maxValue)
                {
                    // GoAppetite clears appetiteStart and zeroes the value, so the event fires
                    // once per fill.
                    GoAppetite();
                }
            }
        }

        //휴대폰 백 버튼
        if (!isTuto)
        {
            // Escape, the Android back button, opens the exit panel and pauses the gauge. The
            // running state is stored only when the panel first opens, so a second press does not
            // overwrite it with false.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                soundMgr.PushSoundOn();
                if (!exitPanel.activeInHierarchy)
                {
                    exitPanel.SetActive(true);
                    appetiteBeforeExit = appetiteStart;
                }
                appetiteStart = false;
            }
        }
    }

    public void ButtonExit()
    {
        soundMgr.PushSoundOn();
        Application.Quit();
    }

    public void ButtonExitCancel()
    {
        soundMgr.PushSoundOn();
        exitPanel.SetActive(false);
        // Restores the gauge only if it was running when the exit panel opened.
        if (appetiteBeforeExit)
        {
            appetiteStart = true;
        }
    }

    //식욕 이벤트 시작
    void GoAppetite()
    {
        // Resets the gauge and slider before handing off to EventManager.StartEventEat;
        // appetiteStart stays false during the event.
        appetiteStart = false;

        appetiteVal = 0;
        appetiteSlider.value = appetiteVal;

        eventMgr.StartEventEat();
    }

    //전체 텍스트 갱신
    public void SetDataText()
    {
        // Money uses the n0 format, with group separators and no decimals (1500 shows as 1,500
        // under an en-US culture). Weight shows two decimals plus kg, and calories show one
        // decimal.
        moneyTxt.text = gameMoney.ToString("n0");
        exerTxt.text = "x " + exerNumber.ToString();
        weightTxt.text = String.Format("{0:f2}", playerWeight) + " kg";
        iKcalTxt.text = String.Format("{0:f1}", intakeKcal);
        tIKcalTxt.text = String.Format("{0:f1}", totalIntakeKcal);
        tCKcalTxt.text = String.Format("{0:f1}", consumeKcal);
    }

    public void SetPtGauge()
    {
        // Reloads the gauge from PlayerPrefs, which gives 0 when the key is absent. It then shows
        // the slider below 12, or the PT button at 12 or more.
        ptGauge = PlayerPrefs.GetInt("PtGauge");
        if (ptGauge >= ptMaxGauge)
        {
            if (ptSlider.gameObject.activeInHierarchy)
            {
                ptSlider.gameObject.SetActive(false);
            }
            
            if (!ptButton.gameObject.activeInHierarchy)
            {
                ptButton.gameObject.SetActive(true);
            }
        }
        else
        {
            if (ptButton.gameObject.activeInHierarchy)
            {
                ptButton.gameObject.SetActive(false);
            }

            if (!ptSlider.gameObject.activeInHierarchy)
            {
                ptSlider.gameObject.SetActive(true);
            }
        }
        // The slider value is set in both cases, even while the slider is hidden.
        ptSlider.value = ptGauge;
    }

    public void AddPtGauge(int ptNum)
    {
        // Adds ptNum and clamps at ptMaxGauge. For example, 10 + 3 gives 13, stored as 12, which
        // zeroes and hides the slider and shows the button. The result is saved on every call.
        ptGauge += ptNum;

        if (ptGauge >= ptMaxGauge)
        {
            ptGauge = ptMaxGauge;
            ptSlider.value = 0;

            if (ptSlider.gameObject.activeInHierarchy)
            {
                ptSlider.gameObject.SetActive(false);
            }

            if (!ptButton.gameObject.activeInHierarchy)
            {
                ptButton.gameObject.SetActive(true);
            }
        }
        else
        {
            ptSlider.value = ptGauge;
        }
        
        PlayerPrefs.SetInt("PtGauge", ptGauge);
    }

    public void ButtonPT()
    {
        // Pauses the gauge while the PT choice is open; ButtonClosePT or a failed SelectPtTime
        // turns it back on.
        appetiteStart = false;
        soundMgr.PushSoundOn();
        if (!ptSelectPanel.activeInHierarchy)
        {
            ptSelectPanel.SetActive(true);
        }
    }

    public void SelectPtTime(int num)
    {
        soundMgr.PushSoundOn();

        // Option 1 costs 150 kcal and stores PtTime 5, option 2 costs 300 with 7, and option 3
        // costs 600 with 10. Any other num leaves the cost at 0 and PtTime unchanged.
        float pKcal = 0;

        if (num == 1)
        {
            pKcal = 150;            
            PlayerPrefs.SetFloat("PtTime", 5.0f);
        }
        else if (num == 2)
        {
            pKcal = 300;
            PlayerPrefs.SetFloat("PtTime", 7.0f);
        }
        else if (num == 3)
        {
            pKcal = 600;
            PlayerPrefs.SetFloat("PtTime", 10.0f);
        }

        // The cost comes out of both current and daily intake. For example, with 400 kcal taken
        // in, option 2 leaves 100, while option 3 fails and shows notice 2.
        if (intakeKcal >= pKcal)
        {
            intakeKcal -= pKcal;
            totalIntakeKcal -= pKcal;

            SetIntakeKcal(intakeKcal);
            SetTotalIntakeKcal(totalIntakeKcal);

            // A started session empties the PT gauge and stores the chosen option under PtNum.
            ptGauge = 0;
            PlayerPrefs.SetInt("PtGauge", ptGauge);
            
            PlayerPrefs.SetInt("PtNum", num);

            // The appetite gauge restarts from 0, and appetiteStart stays false from ButtonPT.
            appetiteVal = 0;
            appetiteSlider.value = appetiteVal;

            if (ptSelectPanel.activeInHierarchy)
            {
                ptSelectPanel.SetActive(false);
            }
            // StopDrink is sent by name to the UIManager object before BonusEvent starts.
            GameObject.Find("UIManager").GetComponent<UIManager>().SendMessage("StopDrink");
            ptMgr.StartBonusEvent();
        }
        else
        {
            // On failure ButtonClosePT restarts the gauge at once, and notice 2 also sets
            // appetiteStart when its 1.5 s end.
            soundMgr.NoSoundOn();
            ShowNotice(2);
            ButtonClosePT();
        }

    }

    public void ButtonClosePT()
    {
        appetiteStart = true;
        soundMgr.BackSoundOn();
        if (ptSelectPanel.activeInHierarchy)
        {
            ptSelectPanel.SetActive(false);
        }

    }


    //객체 생성 및 시작 값 결정
    void GetNewData()
    {
        // First-run values are 5 exercises, 1500 money, 99 kg, tutorial mode, and zero calories
        // and gauge, and each is also written to PlayerPrefs.
        exerNumber = 5;
        gameMoney = 1500;
        playerWeight = 99.0f;
        isTuto = true;

        intakeKcal = 0;
        totalIntakeKcal = 0;
        consumeKcal = 0;
        appetiteVal = 0;
        appetiteSlider.value = appetiteVal;

        PlayerPrefs.SetInt("ExerNumber", exerNumber);
        PlayerPrefs.SetInt("GameMoney", gameMoney);
        PlayerPrefs.SetFloat("PlayerWeight", playerWeight);
        PlayerPrefs.SetFloat("IntakeKcal", intakeKcal);
        PlayerPrefs.SetFloat("TotalIntakeKcal", totalIntakeKcal);
        PlayerPrefs.SetFloat("ConsumeKcal", consumeKcal);
        PlayerPrefs.SetFloat("AppetiteValue", appetiteVal);
        //운동 튜토리얼
        PlayerPrefs.SetInt("TutorialNum", 0);
        //리뷰 버튼 생성
        PlayerPrefs.SetInt("IsReview", 0);
        //운동량
        PlayerPrefs.SetInt("PtGauge", 0);

        //이벤트 버튼용(0 = 정상, 1 = 뚱뚱, 2 = 마름)
        PlayerPrefs.SetInt("LastStatus", 0);

        //의상
        PlayerPrefs.SetInt("EquipHair", 0);
        PlayerPrefs.SetInt("EquipShirts", 0);
        PlayerPrefs.SetInt("EquipPants", 0);
        PlayerPrefs.SetInt("EquipShoes", 0);
        
        PlayerPrefs.SetFloat("PlayedTime", 0);
        PlayerPrefs.SetInt("ContinuePlay", 0);

        // Accessory keys are deleted rather than zeroed, so they are absent afterwards, as on a
        // fresh install.
        if (PlayerPrefs.HasKey("EquipAcc1"))
        {
            PlayerPrefs.DeleteKey("EquipAcc1");
        }
        if (PlayerPrefs.HasKey("EquipAcc2"))
        {
            PlayerPrefs.DeleteKey("EquipAcc2");
        }

        // Opens the language picker, and ButtonSelectLanguage carries on the first-run flow.
        // languageNum is still 0 here, so the body-type text stays unset until a language is
        // chosen.
        if (!selectLanguagePanel.activeInHierarchy)
        {
            selectLanguagePanel.SetActive(true);
        }

    }

    //객체 로딩 및 시작 값 결정
    void GetOldData()
    {
        // Loads each stat from its key; a missing key reads as 0.
        exerNumber = PlayerPrefs.GetInt("ExerNumber");
        gameMoney = PlayerPrefs.GetInt("GameMoney");
        playerWeight = PlayerPrefs.GetFloat("PlayerWeight");
        intakeKcal = PlayerPrefs.GetFloat("IntakeKcal");
        totalIntakeKcal = PlayerPrefs.GetFloat("TotalIntakeKcal");
        consumeKcal = PlayerPrefs.GetFloat("ConsumeKcal");
        appetiteVal = PlayerPrefs.GetFloat("AppetiteValue");

        
        // Missing PtGauge or GameLanguage keys are created with 0 and 2, so a save without them
        // loads with an empty gauge and Korean text.
        if (!PlayerPrefs.HasKey("PtGauge"))
        {
            PlayerPrefs.SetInt("PtGauge", 0);
        }

        ptGauge = PlayerPrefs.GetInt("PtGauge");

        if (!PlayerPrefs.HasKey("GameLanguage"))
        {
            PlayerPrefs.SetInt("GameLanguage", 2);
        }

        languageNum = PlayerPrefs.GetInt("GameLanguage");

        // Switches localized strings and sets the body-type label using the same weight bands as
        // SetPlayerWeight. At 45 kg or less the label depends on LastStatus: 1 and 2 each pick a
        // label, while 0 leaves the text as it was.
        if (languageNum == 1)
        {
            localMgr.ChangeLanguage(1);

            bodyTxt.fontSize = 50;
            
            if (playerWeight > 80)
            {
                bodyTxt.text = "Obesity";                
            }
            else if (playerWeight <= 80 && playerWeight > 65)
            {
                bodyTxt.text = "Fat";                
            }
            else if (playerWeight <= 65 && playerWeight > 45)
            {
                bodyTxt.text = "Standard";
            }
            else if (playerWeight <= 45)
            {
                //마지막 상태
                if (PlayerPrefs.GetInt("LastStatus") == 1)
                {
                    bodyTxt.text = "Muscular";
                }
                else if (PlayerPrefs.GetInt("LastStatus") == 2)
                {
                    bodyTxt.text = "Sexy";
                }
                
            }
        }

        else if (languageNum == 2)
        {
            localMgr.ChangeLanguage(2);
            bodyTxt.fontSize = 64;
            
            if (playerWeight > 80)
            {
                bodyTxt.text = "비만";                
            }
            else if (playerWeight <= 80 && playerWeight > 65)
            {
                bodyTxt.text = "뚱뚱";                
            }
            else if (playerWeight <= 65 && playerWeight > 45)
            {
                bodyTxt.text = "표준";
            }
            else if (playerWeight <= 45)
            {
                //마지막 상태
                if (PlayerPrefs.GetInt("LastStatus") == 1)
                {
                    bodyTxt.text = "머슬형";
                }
                else if (PlayerPrefs.GetInt("LastStatus") == 2)
                {
                    bodyTxt.text = "섹시형";
                }
                
            }
        }
        
    }

    void GetEndData()
    {
        
        // Resets the progress values the same way GetNewData does. Exercise count, money,
        // language, the tutorial flag and the IsOpening and NotShowHelp keys are left as they are,
        // and no text is refreshed.
        playerWeight = 99.0f;
        
        intakeKcal = 0;
        totalIntakeKcal = 0;
        consumeKcal = 0;
        appetiteVal = 0;
        appetiteSlider.value = appetiteVal;

        PlayerPrefs.SetFloat("PlayerWeight", playerWeight);
        PlayerPrefs.SetFloat("IntakeKcal", intakeKcal);
        PlayerPrefs.SetFloat("TotalIntakeKcal", totalIntakeKcal);
        PlayerPrefs.SetFloat("ConsumeKcal", consumeKcal);
        PlayerPrefs.SetFloat("AppetiteValue", appetiteVal);
        PlayerPrefs.SetInt("PtGauge", 0);

        //이벤트 버튼용(0 = 정상, 1 = 뚱뚱, 2 = 마름)
        PlayerPrefs.SetInt("LastStatus", 0);

        //운동 튜토리얼
        PlayerPrefs.SetInt("TutorialNum", 0);

        PlayerPrefs.SetInt("EquipHair", 0);
        PlayerPrefs.SetInt("EquipShirts", 0);
        PlayerPrefs.SetInt("EquipPants", 0);
        PlayerPrefs.SetInt("EquipShoes", 0);
        //재생시간 모두 0으로      
        PlayerPrefs.SetFloat("PlayedTime", 0);
        PlayerPrefs.SetInt("ContinuePlay", 0);

        if (PlayerPrefs.HasKey("EquipAcc1"))
        {
            PlayerPrefs.DeleteKey("EquipAcc1");
        }
        if (PlayerPrefs.HasKey("EquipAcc2"))
        {
            PlayerPrefs.DeleteKey("EquipAcc2");
        }
    }

    public void ButtonSelectLanguage(int num)
    {
        // Only 1 or 2 are stored; any other value keeps the previous language and leaves the panel
        // open.
        if (num == 1)
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            languageNum = 1;
            localMgr.ChangeLanguage(1);
            selectLanguagePanel.SetActive(false);
        }
        else if (num == 2)
        {
            PlayerPrefs.SetInt("GameLanguage", 2);
            languageNum = 2;
            localMgr.ChangeLanguage(2);
            selectLanguagePanel.SetActive(false);
        }

        // Applying the weight again fills the weight and body-type texts in the chosen language.
        SetPlayerWeight(playerWeight);

        // The opening comic is shown only once per install, and the IsOpening key marks that it
        // has been shown.
        if(!PlayerPrefs.HasKey("IsOpening"))
        {
            ShowOpening();
            PlayerPrefs.SetInt("IsOpening", 1);
        }
    }

    //파라메타에 따라 세팅(1 = 운동량)
    public void SetExerNumber(int eNum)
    {
        // Each setter writes the field, its PlayerPrefs key and its text together, so the saved
        // value and the screen stay in step.
        exerNumber = eNum;
        PlayerPrefs.SetInt("ExerNumber", exerNumber);
        exerTxt.text = "x " + exerNumber.ToString();
    }

    //2 = 머니
    public void SetGameMoney(int gMoney)
    {
        gameMoney = gMoney;
        PlayerPrefs.SetInt("GameMoney", gameMoney);
        moneyTxt.text = gameMoney.ToString("n0");
    }

    //3 = 체중
    public void SetPlayerWeight(float pWeight)
    {
        playerWeight = pWeight;
        PlayerPrefs.SetFloat("PlayerWeight", playerWeight);
        weightTxt.text = String.Format("{0:f2}", playerWeight) + " kg";

        // Body-type bands are above 80, above 65, above 45, and 45 or less, with upper limits
        // inclusive, so 65.0 falls in the third band. This method neither changes the appetite
        // speed nor switches the character.
        if (languageNum == 1)
        {
            bodyTxt.fontSize = 50;
            if (playerWeight > 80)
            {
                bodyTxt.text = "Obesity";
                
            }
            else if (playerWeight <= 80 && playerWeight > 65)
            {
                bodyTxt.text = "Fat";
                
            }
            else if (playerWeight <= 65 && playerWeight > 45)
            {
                bodyTxt.text = "Normal";
            }
            else if (playerWeight <= 45)
            {
                if (PlayerPrefs.GetInt("LastStatus") == 1)
                {
                    bodyTxt.text = "Muscular";
                }
                else if (PlayerPrefs.GetInt("LastStatus") == 2)
                {
                    bodyTxt.text = "Sexy";
                }
            }
        }
        else if (languageNum == 2)
        {
            bodyTxt.fontSize = 64;
            if (playerWeight > 80)
            {
                bodyTxt.text = "비만";
                
            }
            else if (playerWeight <= 80 && playerWeight > 65)
            {
                bodyTxt.text = "뚱뚱";
                
            }
            else if (playerWeight <= 65 && playerWeight > 45)
            {
                bodyTxt.text = "표준";
            }
            else if (playerWeight <= 45)
            {
                if (PlayerPrefs.GetInt("LastStatus") == 1)
                {
                    bodyTxt.text = "머슬형";
                }
                else if (PlayerPrefs.GetInt("LastStatus") == 2)
                {
                    bodyTxt.text = "섹시형";
                }
            }
        }
    }

    //4 = 현재 섭취칼로리
    public void SetIntakeKcal(float iKcal)
    {
        intakeKcal = iKcal;
        PlayerPrefs.SetFloat("IntakeKcal", intakeKcal);
        iKcalTxt.text = String.Format("{0:f1}", intakeKcal);
    }

    //5 = 일일 섭취칼로리
    public void SetTotalIntakeKcal(float tKcal)
    {
        totalIntakeKcal = tKcal;
        PlayerPrefs.SetFloat("TotalIntakeKcal", totalIntakeKcal);
        tIKcalTxt.text = String.Format("{0:f1}", totalIntakeKcal);
    }

    //6 = 소모 칼로리
    public void SetCosumeKcal(float cKcal)
    {
        consumeKcal = cKcal;
        PlayerPrefs.SetFloat("ConsumeKcal", consumeKcal);
        tCKcalTxt.text = String.Format("{0:f1}", consumeKcal);
    }

    //파라메타 반환
    public int GetExerNumber()
    {
        // Getters re-read PlayerPrefs and overwrite the cached field, so a value written to the
        // key elsewhere is picked up here, but the text is not refreshed.
        exerNumber = PlayerPrefs.GetInt("ExerNumber");
        return exerNumber;
    }

    public int GetGameMoney()
    {
        gameMoney = PlayerPrefs.GetInt("GameMoney");
        return gameMoney;
    }

    public float GetPlayerWeight()
    {
        playerWeight = PlayerPrefs.GetFloat("PlayerWeight");
        return playerWeight;
    }

    public float GetIntakeKcal()
    {
        intakeKcal = PlayerPrefs.GetFloat("IntakeKcal");
        return intakeKcal;
    }

    public float GetTotalIntakeKcal()
    {
        totalIntakeKcal = PlayerPrefs.GetFloat("TotalIntakeKcal");
        return totalIntakeKcal;
    }

    public float GetConsumeKcal()
    {
        consumeKcal = PlayerPrefs.GetFloat("ConsumeKcal");
        return consumeKcal;
    }


    //알림창 보여주기(1 = 머니 부족, 2 = 필요 섭취 칼로리 부족, 3 = 운동횟수 부족)
    // 4 = 섭취, 소모 모두 0인 상태, 5 = 이벤트 보상 획득!, 6 = 미션은 하루에 단 한번
    // 7 = 체형 불일치 , 8 = 결제 실패 , 9 = 이미  식욕 억제 중임. 
    void ShowNotice(int num)
    {
        // Runs as a coroutine so the notice can hide itself after 1.5 s.
        StartCoroutine(NoticeCoroutine(num));
    }

    //코루틴
    IEnumerator NoticeCoroutine(int nNum)
    {
        // A second notice started within 1.5 s replaces the text, and the earlier coroutine's
        // timer then hides the panel.
        noticePanel.SetActive(true);

        if(languageNum == 1)
        {
            if (nNum == 1)
            {
                //돈이 부족합니다.
                noticeTxt.text = "There is not enough money.";
            }
            else if (nNum == 2)
            {
                //필요 섭취 칼로리가 부족합니다.
                noticeTxt.text = "Insufficient intake of calories.";
            }
            else if (nNum == 3)
            {
                //운동횟수가 부족합니다.
                noticeTxt.text = "Insufficient dumbbell";
            }
            else if (nNum == 4)
            {
                //섭취, 소모 칼로리가 없습니다.
                noticeTxt.text = "No calories needed to rest.";
            }
            else if (nNum == 5)
            {
                //보상 획득!
                noticeTxt.text = "Obtained reward!";
            }
            else if (nNum == 6)
            {
                //미션은 하루에 단 한번
                noticeTxt.text = "Mission is only once a day!";
            }
            else if (nNum == 7)
            {
                //체형이 안 맞아요
                noticeTxt.text = "Body is not right.";
            }
            else if (nNum == 8)
            {
                //결제 실패 알림창
                noticeTxt.text = "Payment failed. Please try again.";
            }
            else if (nNum == 9)
            {
                //이미 식욕 억제중 알림창
                noticeTxt.text = "It is already inhibiting appetite.";
            }
            
        }
        else if (languageNum == 2)
        {
            if (nNum == 1)
            {
                //돈이 부족합니다.
                noticeTxt.text = "돈이 부족합니다.";
            }
            else if (nNum == 2)
            {
                //필요 섭취 칼로리가 부족합니다.
                noticeTxt.text = "필요 섭취 칼로리가 부족합니다.";
            }
            else if (nNum == 3)
            {
                //운동횟수가 부족합니다.
                noticeTxt.text = "운동횟수가 부족합니다.";
            }
            else if (nNum == 4)
            {
                //섭취, 소모 칼로리가 없습니다.
                noticeTxt.text = "섭취, 소모 칼로리가 없습니다.";
            }
            else if (nNum == 5)
            {
                //보상 획득!
                noticeTxt.text = "보상 획득!";
            }
            else if (nNum == 6)
            {
                //미션은 하루에 단 한번
                noticeTxt.text = "미션은 하루에 단 한번!";
            }
            else if (nNum == 7)
            {
                //체형이 안 맞아요
                noticeTxt.text = "체형이 안 맞아요.";
            }
            else if (nNum == 8)
            {
                //결제 실패 알림창
                noticeTxt.text = "결제 실패. 다시 시도해주세요.";
            }
            else if (nNum == 9)
            {
                //이미 식욕 억제중 알림창
                noticeTxt.text = "이미 식욕을 억제하고 있습니다.";
            }
        }
             

        yield return new WaitForSeconds(1.5f);
        noticePanel.SetActive(false);

        //구입 실패할때는 게임을 멈춘 채로
        if (nNum != 1 && nNum != 5 && nNum != 8 && nNum != 9)
        {
            if (!appetiteStart)
            {
                appetiteStart = true;
            }
        }
        
    }

    //오프닝컷 보여주기
    void ShowOpening()
    {
        if (!openingPanel.activeInHierarchy)
        {
            openingPanel.SetActive(true);
        }
        
        // Loads the opening comic images for the current language; with languageNum outside 1 and
        // 2 none are swapped.
        if(languageNum == 1)
        {
            localMgr.ChangeOpenToonLang(1);
        }
        else if (languageNum == 2)
        {
            localMgr.ChangeOpenToonLang(2);
        }
    }

    public void ButtonNextOpening()
    {
        soundMgr.PushSoundOn();
        //꺼짐 -> 다음 동화 체크
        if (openingCut[checkOpening].gameObject.activeInHierarchy)
        {
            openingCut[checkOpening].gameObject.SetActive(false);
            checkOpening++;

            //=4 (튜토리얼 컷이 시작되려 할 때)
            if(checkOpening == 4)
            {
                if (openingPanel.activeInHierarchy)
                {
                    openingPanel.SetActive(false);
                }
                ShowTutorialOpen(0);
            }

            //0 ~ 3
            if (checkOpening <= 3)
            {
                openingCut[checkOpening].gameObject.SetActive(true);
            }

        }
    }

    public void ShowTutorialOpen(int num)
    {
        // For steps 0, 2 and 4, every tutorial button is locked except one (index 2, 1 and 0 in
        // that order), steering the player's next tap. Other steps leave the buttons as they are.
        if(num == 0)
        {
            for(int i = 0; i < tutoBtns.Length; i++)
            {
                tutoBtns[i].interactable = false;
            }
            tutoBtns[2].interactable = true;
        }
        else if(num == 2)
        {
            for (int i = 0; i < tutoBtns.Length; i++)
            {
                tutoBtns[i].interactable = false;
            }
            tutoBtns[1].interactable = true;
        }
        else if(num == 4)
        {
            for (int i = 0; i < tutoBtns.Length; i++)
            {
                tutoBtns[i].interactable = false;
            }
            tutoBtns[0].interactable = true;
        }

        // The step is stored as FirstTuto only when its panel was not already open.
        if (!tutoPanels[num].activeInHierarchy)
        {
            tutoPanels[num].SetActive(true);
            PlayerPrefs.SetInt("FirstTuto", num);
        }
    }

    public void ShowTutorialClose(int num)
    {
        tutoPanels[num].SetActive(false);

        // Closing step 5 opens the tutorial ending panel.
        if(num == 5)
        {
            if (!tutoEndingPanel.activeInHierarchy)
            {
                tutoEndingPanel.SetActive(true);
            }
        }
    }

    public void ButtonTutoEnd()
    {
        
        if (tutoEndingPanel.activeInHierarchy)
        {
            tutoEndingPanel.SetActive(false);
            
        }
        // Stores 6, one past the last panel step, before the reward is sent by name to
        // UnityAdsManager on the UNITYADS object.
        PlayerPrefs.SetInt("FirstTuto", 6);

        //보상 지급
        GameObject.Find("UNITYADS").GetComponent<UnityAdsManager>().SendMessage("GiveOperReward", 5);

        // Clearing isTuto turns the Escape handling in Update back on.
        isTuto = false;

        // Every tutorial button is unlocked and every tutorial panel hidden, whichever step was
        // reached.
        for(int i = 0; i < tutoBtns.Length; i++)
        {
            if (!tutoBtns[i].interactable)
            {
                tutoBtns[i].interactable = true;
            }
        }
        
        for (int i = 0; i < tutoPanels.Length; i++)
        {
            tutoPanels[i].SetActive(false);
        }

        StartCoroutine(TutoOpenTemp());
    }

    IEnumerator TutoOpenTemp()
    {
        // After a 1.5 s delay, calls ButtonTutoOpen on the object named TutorialManager.
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("TutorialManager").GetComponent<TutorialManager>().ButtonTutoOpen();
    }

    void ResetCheck()
    {
        isReset = true;
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        //백그라운드에서 종료될 수 있으므로 저장
        if (pauseStatus)
        {
            // Saves the timestamp when the app goes to the background, since a suspended mobile
            // app may be closed without OnApplicationQuit. Coming back to the foreground does not
            // apply the gap; only Awake on the next launch reads it.
            OnApplicationQuit();
        }
    }

    private void OnApplicationQuit()
    {
        //3시간 체크를 위해 저장
        PlayerPrefs.SetString("SaveTime", System.DateTime.Now.ToBinary().ToString());
        // The timestamp and the CheckTime flag are read by Awake on the next launch to work out
        // offline weight gain.
        PlayerPrefs.SetInt("CheckTime", 1);
        // Writes every PlayerPrefs key set so far to disk.
        PlayerPrefs.Save();
    }
}
