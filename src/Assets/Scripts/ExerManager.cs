/*
 * Drives the exercise menu. SetExers shows the exercise list that matches the player's weight
 * tier. SelectExer fills the info panel with the chosen exercise's texts, calorie cost and count
 * cost. StartExer then spends both costs and loads the exercise scene. SelectExer must run before
 * StartExer, since StartExer reads the requiredKcal, exerNum and exerType it leaves behind. Text
 * follows DataManager.languageNum: 1 selects English and 2 Korean.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ExerManager : MonoBehaviour
{
    /// <summary>
    /// One list panel per tier: index 0 beginner, 1 intermediate, 2 expert, 3 and 4 the two
    /// variants below 45 chosen by LastStatus, so SetExers needs at least five entries.
    /// </summary>
    public GameObject[] exerSelectPanel;
    public GameObject exerPanel;
    public GameObject exerInfoPanel;
    public Text exerMyKcalTxt;
    public Text exerLevelTxt;
    public Text exerTitleTxt;
    public Text exerRewardPriceTxt;
    public Text exerResultTxt;
    public Text exerInfoTxt;
    public Text exerRequiredTxt;

    private DataManager dataMgr;
    private SoundManager soundMgr;

    /// <summary>
    /// The eNum code of the last selected exercise, such as 11 or 46; StartExer saves it and
    /// compares it with the tutorial steps.
    /// </summary>
    private int exerType;
    /// <summary>
    /// Exercise counts the selected exercise consumes from DataManager's exercise number; it
    /// matches the figure shown in exerResultTxt, e.g. 3 for squat ("- 3").
    /// </summary>
    private int exerNum;
    /// <summary>
    /// Intake calories the selected exercise requires and deducts when it starts.
    /// </summary>
    private float requiredKcal;
    /// <summary>
    /// The title size as set in the scene. SelectExer restores it before each selection, because
    /// some long titles shrink the font.
    /// </summary>
    private int titleFontSize;

    void Start()
    {
        dataMgr = GameObject.Find("DataManager").GetComponent<DataManager>();
        soundMgr = GameObject.Find("SoundManager").GetComponent<SoundManager>();
        titleFontSize = exerTitleTxt.fontSize;
    }

    void SetExers()
    {
        float PWeight = dataMgr.GetPlayerWeight();
        int language = dataMgr.languageNum;

        // Every list panel is hidden first, so at most one tier's panel is visible after this
        // method.
        for (int i = 0; i < exerSelectPanel.Length; i++)
        {
            if (exerSelectPanel[i].activeInHierarchy)
            {
                exerSelectPanel[i].SetActive(false);
            }
        }

        // The boundaries fall as follows: exactly 80 is beginner, exactly 65 intermediate, and
        // exactly 45 goes to the LastStatus branch; 64.9 lands in expert. A language other than 1
        // or 2 leaves the level text as it was.
        if (PWeight >= 80)
        {
            if (language == 1)
            {
                exerLevelTxt.text = "Beginner";
            }
            else if (language == 2)
            {
                exerLevelTxt.text = "초보자";
            }
            if (exerSelectPanel[0].activeInHierarchy == false)
            {
                exerSelectPanel[0].SetActive(true);
            }
        }
        else if (PWeight >= 65 && PWeight < 80)
        {
            if (language == 1)
            {
                exerLevelTxt.text = "Intermediate";
            }
            else if (language == 2)
            {
                exerLevelTxt.text = "중급자";
            }
            if (exerSelectPanel[1].activeInHierarchy == false)
            {
                exerSelectPanel[1].SetActive(true);
            }
        }
        else if (PWeight < 65 && PWeight > 45)
        {
            if (language == 1)
            {
                exerLevelTxt.text = "Expert";
            }
            else if (language == 2)
            {
                exerLevelTxt.text = "숙련자";
            }
            if (exerSelectPanel[2].activeInHierarchy == false)
            {
                exerSelectPanel[2].SetActive(true);
            }
        }
        else if (PWeight <= 45)
        {
            // At 45 or below, LastStatus 1 shows panel 3 and 2 shows panel 4; any other value
            // leaves all panels hidden and the level text unchanged.
            if (PlayerPrefs.GetInt("LastStatus") == 1)
            {
                if (language == 1)
                {
                    exerLevelTxt.text = "Muscular";
                }
                else if (language == 2)
                {
                    exerLevelTxt.text = "머슬형";
                }
                if (exerSelectPanel[3].activeInHierarchy == false)
                {
                    exerSelectPanel[3].SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LastStatus") == 2)
            {
                if (language == 1)
                {
                    exerLevelTxt.text = "Sexy";
                }
                else if (language == 2)
                {
                    exerLevelTxt.text = "섹시형";
                }
                if (exerSelectPanel[4].activeInHierarchy == false)
                {
                    exerSelectPanel[4].SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// The tens digit of eNum picks the tier (1 beginner, 2 intermediate, 3 expert, 4 muscular, 5
    /// sexy) and the units digit picks the exercise. Each matching branch sets the title,
    /// description, reward text, result text, requiredKcal and exerNum. An eNum with no branch
    /// keeps the previous selection's texts and costs, while exerType still takes the new code.
    /// </summary>
    public void SelectExer(int eNum)
    {
        soundMgr.PushSoundOn();
        int language = dataMgr.languageNum;
        // The font is reset before the branches because codes 14, 44 and 51 shrink it, and a later
        // selection would otherwise keep the small size.
        exerTitleTxt.fontSize = titleFontSize;
        // beginner
        if (eNum == 11) // running
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Running";
                exerInfoTxt.text = "The most basic aerobic exercise.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "런닝";
                exerInfoTxt.text = "가장 기본적인 유산소 운동이다.";
            }
            
            exerRewardPriceTxt.text = "~700";
            exerResultTxt.text = "- 1";
            // Running is the cheapest entry: 130 kcal and one exercise count.
            requiredKcal = 130;
            exerNum = 1;

            // Only Running reacts to the tutorial here: while DataManager.isTuto is true it calls
            // ShowTutorialClose(3).
            if (dataMgr.isTuto == true)
            {
                dataMgr.ShowTutorialClose(3);
            }
        }
        else if (eNum == 12) // dumbbell Curl
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Dumbbell curl";
                exerInfoTxt.text = "Representative biceps workout.\nIt is effective to remove the flesh forearm.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "덤벨컬";
                exerInfoTxt.text = "대표적인 이두 운동\n팔뚝살을 제거하는데 효율적이다.";
            }
            exerRewardPriceTxt.text = "~900";
            exerResultTxt.text = "- 1";
            requiredKcal = 150;
            exerNum = 1;
        }
        else if (eNum == 13) // sit up
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Sit-up";
                exerInfoTxt.text = "Try hard, it you want great abdominal muscles.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "싯업";
                exerInfoTxt.text = "윗몸 일으키기\n갈라진 복근을 원한다면 열심히 해볼 것.";
            }
            exerRewardPriceTxt.text = "~1,200";
            exerResultTxt.text = "- 2";
            requiredKcal = 180;
            exerNum = 2;
        }
        else if (eNum == 14) // dumbbell kick back
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Kickback-Dumbbell";
                // This long title is shrunk to fit: 60 for English and 64 for Korean. Codes 44 and
                // 51 do the same.
                exerTitleTxt.fontSize = 60;
                exerInfoTxt.text = "Typical triceps exercise.\nDespite difficult stance, it makes up for its difficult stance.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "덤벨킥백";
                exerTitleTxt.fontSize = 64;
                exerInfoTxt.text = "대표적인 삼두 운동\n약간 자세가 어렵지만 그만큼 효과가 좋다.";
            }
            exerRewardPriceTxt.text = "~1,600";
            exerResultTxt.text = "- 2";
            requiredKcal = 220;
            exerNum = 2;
        }

        // Intermediate
        if (eNum == 21)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Push-up";
                exerInfoTxt.text = "Representative body workout.\nIt can train every part from chest to arms.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "푸쉬업";
                exerInfoTxt.text = "대표적인 상체 운동\n가슴부터 팔까지 모든 부위를 단련시킬 수 있다.";
            }

            // Intermediate costs run from 300 kcal and 2 counts (push-up) to 450 kcal and 4 counts
            // (barbell row).
            exerRewardPriceTxt.text = "~2,000";
            exerResultTxt.text = "- 2";
            requiredKcal = 300;
            exerNum = 2;
        }
        else if (eNum == 22)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Shoulder Press";
                exerInfoTxt.text = "Want sexy shoulder lines? Then let`s start!";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "숄더프레스";
                exerInfoTxt.text = "섹시한 어깨 라인을 원하는가~ 실시한다!";
            }
            exerRewardPriceTxt.text = "~2,500";
            exerResultTxt.text = "- 2";
            requiredKcal = 325;
            exerNum = 2;
        }
        else if (eNum == 23)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Squat";
                exerInfoTxt.text = "Core exercise based on lower body exercise.\nYou can have an elastic hips and thighs.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "스쿼트";
                exerInfoTxt.text = "하체 운동의 핵심 운동\n탄력있는 엉덩이, 허벅지를 가질 수 있다.";
            }
            exerRewardPriceTxt.text = "~3,100";
            exerResultTxt.text = "- 3";
            requiredKcal = 360;
            exerNum = 3;
        }
        else if (eNum == 24)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "BenchPress";
                exerInfoTxt.text = "It is more efficient for chest exercise than push up through heavy weights.\nFacialBe careful for facial injuries. You might be in a big trouble..";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "벤치프레스";
                exerInfoTxt.text = "고중량으로 푸쉬업보다 효과좋은 가슴 운동을 할 수 있다.\n얼굴 부상 조심! 큰일난다..";
            }
            exerRewardPriceTxt.text = "~3,700";
            exerResultTxt.text = "- 3";
            requiredKcal = 410;
            exerNum = 3;
        }
        else if (eNum == 25)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Barbell Low";
                exerInfoTxt.text = "Back exercise, also known as Latissimus dorsi exercise, which is really difficult.\nIf you try hard, every man would fall in love just through your appearance from behind.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "바벨로우";
                exerInfoTxt.text = "난이도가 높은 등(활배근)운동이다.\n열심히 하면 뒷모습만 보고 반할지도..";
            }
            exerRewardPriceTxt.text = "~4,500";
            exerResultTxt.text = "- 4";
            requiredKcal = 450;
            exerNum = 4;
        }

        // Expert
        if (eNum == 31)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Lateral Raise";
                exerInfoTxt.text = "Shoulder(deltoid muscle) exercises.\nIt is the key to a lot of low weight.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "레터럴레이즈";
                exerInfoTxt.text = "어깨(삼각근)운동\n낮은 무게로 많이 하는 것이 핵심이다.";
            }
            exerRewardPriceTxt.text = "~4,800";
            exerResultTxt.text = "- 4";
            requiredKcal = 480;
            exerNum = 4;
        }
        else if(eNum == 32)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Deadlift";
                exerInfoTxt.text = "Exercise strengthening your back and waist.\nDeadlift is considered the best by body builders.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "데드리프트";
                exerInfoTxt.text = "등, 허리 강화 운동\n데드리프트는 많은 보디빌더들이 최고로 치는 운동이다.";
            }
            exerRewardPriceTxt.text = "~5,200";
            exerResultTxt.text = "- 4";
            requiredKcal = 520;
            exerNum = 4;
        }
        else if(eNum == 33)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Leg Raise";
                exerInfoTxt.text = "Lower abdominal muscles exercise.\nYou can have the hottest hip line. If done every day, you get more confident when wearing bikinis!";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "레그레이즈";
                exerInfoTxt.text = "하복근 운동\n섹시한 골반라인을 가질 수 있다. 매일매일 한다면 비키니 입을 때 자신감 업!";
            }
            exerRewardPriceTxt.text = "~5,800";
            exerResultTxt.text = "- 5";
            requiredKcal = 570;
            exerNum = 5;
        }
        else if(eNum == 34)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Lunge";
                exerInfoTxt.text = "The best lower body workout with squats.\nIf you often wear hot pants? Omitted below..";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "런지";
                exerInfoTxt.text = "스쿼트와 더불어 최고의 하체 운동\n핫팬츠를 자주 입는다면? 이하 생략..";
            }
            exerRewardPriceTxt.text = "~6,700";
            exerResultTxt.text = "- 5";
            requiredKcal = 630;
            exerNum = 5;
        }

        // Muscler
        if (eNum == 41)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Flank";
                exerInfoTxt.text = "Then train all the core muscles in front of the abdomen, flanks, and the like.\nThe essence of the core exercises! Flank is a must!";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "플랭크";
                exerInfoTxt.text = "복부의 앞, 옆구리, 등 모든 코어 근육을 단련시킨다.\n코어 운동의 진수! 플랭크는 필수!";
            }
            exerRewardPriceTxt.text = "~7,500";
            exerResultTxt.text = "- 5";
            requiredKcal = 700;
            exerNum = 5;
        }
        else if (eNum == 42)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Dumbbell Low";
                exerInfoTxt.text = "Exercise improving visibility of back muscles.\nThe key for victory of muscle competition is the appearance from behind. Let`s try harder.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "덤벨 로우";
                exerInfoTxt.text = "등 근육의 선명도를 증가시키는 운동이다.\n머슬 대회의 우승의 관건은 뒷태다. 열심히 하자.";
            }
            exerRewardPriceTxt.text = "~8,500";
            exerResultTxt.text = "- 5";
            requiredKcal = 750;
            exerNum = 5;
        }
        else if (eNum == 43)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Hard Clean";
                exerInfoTxt.text = "Exercise the body to grow muscle quickly.\nIt used a lot in the training of athletes.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "하드 클린";
                exerInfoTxt.text = "빠른 시간 안에 전신 근력을 키워주는 운동.\n운동선수들의 트레이닝에 많이 쓰인다.";
            }
            exerRewardPriceTxt.text = "~10,000";
            exerResultTxt.text = "- 6";
            requiredKcal = 820;
            exerNum = 6;
        }
        else if (eNum == 44)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Leg Raise - Hanging";
                exerTitleTxt.fontSize = 60;
                exerInfoTxt.text = "High intensity exercise performed for training the lower abdomen.\nIt is important to maintain the balance, since the whole body hanging!";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "행잉 레그레이즈";
                exerTitleTxt.fontSize = 64;
                exerInfoTxt.text = "하복부의 단련을 위해 실시하는 고강도의 운동.\n몸 전체가 매달려 있기 때문에 균형을 유지하는 것이 중요!!";
            }

            exerRewardPriceTxt.text = "~11,700";
            exerResultTxt.text = "- 6";
            requiredKcal = 900;
            exerNum = 6;
        }
        else if (eNum == 45)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Overhead Press";
                exerInfoTxt.text = "It can train lower body part, back, shoulder, and arms.\nSince it is very hard, it is not good for beginners.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "오버헤드 프레스";
                exerInfoTxt.text = "하체.등.어깨.팔 모든 부위를 단련시킬 수 있다.\n고난이도 운동이므로 초보는 절대 해선 안된다.";
            }
            exerRewardPriceTxt.text = "~13,500";
            exerResultTxt.text = "- 7";
            requiredKcal = 990;
            exerNum = 7;
        }
        else if (eNum == 46)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Pull-up";
                exerInfoTxt.text = "It makes back muscles wider.\nIt is efficient for development of muscle latissimus dorsi.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "풀 업";
                exerInfoTxt.text = "등 근육을 넓게 만들어주는 운동이다.\n광배근의 근력 발달에 엄청난 효과가 있다.";
            }
            exerRewardPriceTxt.text = "~16,000";
            exerResultTxt.text = "- 7";
            requiredKcal = 1100;
            exerNum = 7;
        }

        // Sexy
        if (eNum == 51)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Pullover - Dumbbell";
                exerTitleTxt.fontSize = 60;
                exerInfoTxt.text = "It develops your chest generally.\nIt is very efficient for developing upper body part in a brief space of time.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "덤벨 풀오버";
                exerTitleTxt.fontSize = 64;
                exerInfoTxt.text = "가슴을 전체적으로 발달시킨다.\n짧은 시간 동안에 상체 전반을 키우는 데 아주 효과적이다.";
            }
            exerRewardPriceTxt.text = "~7,500";
            exerResultTxt.text = "- 5";
            requiredKcal = 700;
            exerNum = 5;
        }
        else if (eNum == 52)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Knee-up Seated";
                exerInfoTxt.text = "You can exercise your upper and lower abs at the same time.\nMake beautiful belly lines.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "시티드 니업";
                exerInfoTxt.text = "상하복근을 동시에 운동할 수 있다.\n멋진 허리라인을 완성시켜라.";
            }
            exerRewardPriceTxt.text = "~8,500";
            exerResultTxt.text = "- 5";
            requiredKcal = 750;
            exerNum = 5;
        }
        else if (eNum == 53)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Fly - Dumbbell";
                exerInfoTxt.text = "It is the wrapping behavior or chest exercise.\nIt is very attractive exercise allowing people to have beautiful chest lines.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "덤벨 플라이";
                exerInfoTxt.text = "가슴 운동의 마무리 동작이다.\n업된 가슴 라인을 가질 수 있는 매력적인 운동이다.";
            }
            exerRewardPriceTxt.text = "~10,000";
            exerResultTxt.text = "- 6";
            requiredKcal = 820;
            exerNum = 6;
        }
        else if (eNum == 54)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Jump Squat";
                exerInfoTxt.text = "It burns up fats in lower body parts and improves elasticity.\nIf done consistently, you can make elastic leg lines.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "점프 스쿼트";
                exerInfoTxt.text = "하체의 체지방을 연소시키고 탄력을 향상시키는 데 효과적이다.\n지속적으로 실시하면 탄력있는 다리 라인을 만들 수 있다.";
            }
            exerRewardPriceTxt.text = "~11,700";
            exerResultTxt.text = "- 6";
            requiredKcal = 900;
            exerNum = 6;
        }
        else if (eNum == 55)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Dips";
                exerInfoTxt.text = "Difficult core exercise training lower chest part and triceps.\nIt will draw every man`s attrition.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "딥스";
                exerInfoTxt.text = "아랫 가슴과 삼두근의 고난이도 핵심 운동.\n헬스장에서 하면 모든 남자들이 쳐다볼 것이다.";
            }
            exerRewardPriceTxt.text = "~13,500";
            exerResultTxt.text = "- 7";
            requiredKcal = 990;
            exerNum = 7;
        }
        else if (eNum == 56)
        {
            if (language == 1)
            {
                exerTitleTxt.text = "Burpee Test";
                exerInfoTxt.text = "It is a core exercise for athletes to improve.\nIt is difficult, but very efficient.";
            }
            else if (language == 2)
            {
                exerTitleTxt.text = "버피 테스트";
                exerInfoTxt.text = "운동선수들의 체력 향상을 위한 필수 운동이다.\n그만큼 운동 강도가 높고, 그만큼 효과가 크다.";
            }
            exerRewardPriceTxt.text = "~16,000";
            exerResultTxt.text = "- 7";
            requiredKcal = 1100;
            exerNum = 7;
        }



        // exerType is stored after the branches, so it always names the code that was passed in.
        exerType = eNum;
        float intakeKcal = dataMgr.GetIntakeKcal();
        // Intake shows one decimal and the requirement none: 152.37 displays as "152.4 kcal" and
        // 130 as "130 kcal".
        exerMyKcalTxt.text = string.Format("{0:f1}", intakeKcal) + " kcal";
        exerRequiredTxt.text = string.Format("{0:f0}", requiredKcal) + " kcal";        

        // The info panel opens last, after every text is filled.
        if (exerInfoPanel.activeInHierarchy == false)
        {
            exerInfoPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Both panels close before the checks, so a failed start also leaves them closed, with only
    /// the notice shown.
    /// </summary>
    public void StartExer()
    {
        if (exerInfoPanel.activeInHierarchy == true)
        {
            exerInfoPanel.SetActive(false);
        }
        if (exerPanel.activeInHierarchy == true)
        {
            exerPanel.SetActive(false);
        }

        float intakeKcal = dataMgr.GetIntakeKcal();
        // The exercise number acts as a budget of counts; exerNum is taken from it on success.
        int exerBonus = dataMgr.GetExerNumber();

        // Counts are checked before calories, so a player short of both gets notice 3, not notice
        // 2.
        if (exerBonus >= exerNum)
        {
            //섭취된 칼로리가 있다면, 섭취 칼로리 100 - 30 = 70
            if (intakeKcal >= requiredKcal)
            {
                // button push sound
                soundMgr.PushSoundOn();
                // 운동 가능횟수 차감
                exerBonus -= exerNum;
                
                // 섭취 칼로리 차감
                intakeKcal -= requiredKcal;

                // Worked example: 3 counts and 200 kcal with Running selected leave 2 counts and
                // 70 kcal. Both are saved back before the scene load.
                dataMgr.SetExerNumber(exerBonus);
                dataMgr.SetIntakeKcal(intakeKcal);
                // The chosen code goes to PlayerPrefs so it persists across the scene load below.
                PlayerPrefs.SetInt("ExerType", exerType);

                // 튜토리얼 두번째에서 런닝 선택시 - 운동완료
                if (exerType == 11)
                {
                    // The completion flag is set only when the saved tutorial step matches:
                    // Running at step 1 sets CompleteExer to 1.
                    if (PlayerPrefs.GetInt("TutorialNum") == 1)
                    {
                        PlayerPrefs.SetInt("CompleteExer", 1);
                    }
                }
                // 튜토리얼 다섯번째에서 덤벨컬 선택시 - 운동완료
                else if (exerType == 12)
                {
                    // Dumbbell curl at tutorial step 4 sets CompleteExer to 4; other steps write
                    // nothing.
                    if (PlayerPrefs.GetInt("TutorialNum") == 4)
                    {
                        PlayerPrefs.SetInt("CompleteExer", 4);
                    }
                }
                // 운동애니메이션 씬으로 이동                
                dataMgr.AddPtGauge(2);
                // The scene loads last, after the counts, calories, type and tutorial flag are all
                // written.
                SceneManager.LoadScene("ExerScene");                
            }
            else
            {
                soundMgr.NoSoundOn();
                // Notice 2 covers intake calories below requiredKcal. No counts or calories are
                // deducted, and the appetite flag is set again.
                dataMgr.SendMessage("ShowNotice", 2);
                dataMgr.appetiteStart = true;
            }
        }
        else
        {
            soundMgr.NoSoundOn();
            // Notice 3 covers an exercise number below exerNum. Nothing is deducted, and the
            // appetite flag is set as in the calorie case.
            dataMgr.SendMessage("ShowNotice", 3);
            dataMgr.appetiteStart = true;
        }
    }

    /// <summary>
    /// Closes only the info panel. The list panel stays open and no data changes, so another
    /// exercise can be picked at once.
    /// </summary>
    public void CancelExer()
    {
        soundMgr.BackSoundOn();
        if (exerInfoPanel.activeInHierarchy == true)
        {
            exerInfoPanel.SetActive(false);
        }
    }
}
