/*
 * Shows a rewarded video ad and, once it finishes, grants a random reward. ShowRewardedAd plays
 * the "rewardedVideo" placement when ready and otherwise hands off to admobMgr; only a Finished
 * result reaches GiveAdsReward. That reward adds either exercise count or game money through
 * dataMgr, which Start looks up, so Start must have run first. A caption is chosen from the stored
 * language, then ShowRewardNotice shows the panel briefly before setting appetiteStart and playing
 * the coin sound.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnityAdsManager : MonoBehaviour
{
    
    private DataManager dataMgr;

    public AdMobManager admobMgr;

    public GameObject adsRewardPanel;
    public GameObject tvPanel;
    public GameObject tvNoticePanel;

    /// <summary>
    /// ShowRewardNotice indexes this directly: entry 0 is shown for the exercise reward and entry 1
    /// for money, so it needs at least two elements.
    /// </summary>
    public GameObject[] rewardImg;

    public Text coinRewardTxt;
    public Text dumbellRewardTxt;

    // Start is called before the first frame update
    void Start()
    {
        dataMgr = GameObject.Find("DataManager").GetComponent<DataManager>();
    }

    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else
        {
            admobMgr.ShowAdmobReward();
        }
    }



    /// <summary>
    /// Shows the notice panel and hides it three seconds later, even if it was already showing.
    /// </summary>
    private IEnumerator TvNotice()
    {
        if (tvNoticePanel.activeInHierarchy == false)
        {
            tvNoticePanel.SetActive(true);
        }
        yield return new WaitForSeconds(3);
        tvNoticePanel.SetActive(false);
    }

    void HandleShowResult(ShowResult result)
    {
        // Skipped and Failed results grant nothing.
        switch (result)
        {
            case ShowResult.Finished:
                GiveAdsReward();
                break;
            case ShowResult.Skipped:
                break;
            case ShowResult.Failed:
                break;
        }
    }

    void GiveAdsReward()
    {
        // The integer Range excludes its maximum, giving 0 to 9: values 0 to 3 (4 in 10) give
        // exercise count, and 4 to 9 give money.
        int ramReward = UnityEngine.Random.Range(0, 10);
        int tmpNum;
        int languageIndex = PlayerPrefs.GetInt("GameLanguage");
        if (ramReward <= 3)
        {
            int exerciseNum = dataMgr.GetExerNumber();
            // Adds 3 to 5 inclusive.
            tmpNum = UnityEngine.Random.Range(3, 6);
            exerciseNum += tmpNum;
            dataMgr.SetExerNumber(exerciseNum);
            // For a language index other than 1 or 2 the caption keeps its previous text.
            if(languageIndex == 1)
            {
                dumbellRewardTxt.text = tmpNum + " acquisition!!";
            }else if(languageIndex == 2)
            {
                dumbellRewardTxt.text = tmpNum + "개 획득 !!";
            }
            StartCoroutine(ShowRewardNotice(0));
        }
        else if (ramReward > 3)
        {
              int tmpUserMoney = dataMgr.GetGameMoney();

              // Adds 2000 to 3499; "n0" adds group separators, so 2500 shows as "2,500" where the
              // culture uses commas.
              tmpNum = UnityEngine.Random.Range(2000, 3500);
              tmpUserMoney += tmpNum;
              dataMgr.SetGameMoney(tmpUserMoney);
            if(languageIndex == 1)
            {
                coinRewardTxt.text = tmpNum.ToString("n0") + " acquisition!";
                coinRewardTxt.fontSize = 50;
            }
            else if(languageIndex == 2)
            {
                coinRewardTxt.text =  tmpNum.ToString("n0") + "원 획득 !";
                coinRewardTxt.fontSize = 60;
            }
             StartCoroutine(ShowRewardNotice(1));
        }
        // At tutorial step 3 the reward also completes that step and opens the next.
        if (PlayerPrefs.GetInt("TutorialNum") == 3)
        {
            GameObject.Find("TutorialManager").GetComponent<TutorialManager>().SuccessTuto();
            GameObject.Find("TutorialManager").GetComponent<TutorialManager>().ButtonTutoOpen();
        }
    }

    void GiveDumbellReward()
    {
        // The same 3 to 5 exercise reward as GiveAdsReward, without the money branch.
        GiveOperReward(UnityEngine.Random.Range(3, 6));
    }

    void GiveOperReward(int num)
    {
        int exerciseNum = dataMgr.GetExerNumber();
        int languageIndex = PlayerPrefs.GetInt("GameLanguage");

            exerciseNum += num;
            dataMgr.SetExerNumber(exerciseNum);
            if (languageIndex == 1)
            {
                dumbellRewardTxt.text = num + " acquisition!!";
            }
            else if (languageIndex == 2)
            {
                dumbellRewardTxt.text = num + "개 획득 !!";
            }
            StartCoroutine(ShowRewardNotice(0));

    }

    private IEnumerator ShowRewardNotice(int num)
    {
        adsRewardPanel.SetActive(true);

        // Every image is hidden first, so only the chosen one shows.
        for (int i = 0; i < rewardImg.Length; i++)
        {
            if(rewardImg[i].activeInHierarchy == true)
            {
                rewardImg[i].SetActive(false);
            }
        }
        rewardImg[num].SetActive(true);
            
        yield return new WaitForSeconds(1.5f);
        adsRewardPanel.SetActive(false);
        if (tvPanel.activeInHierarchy == true)
        {
            tvPanel.SetActive(false);
        }

        dataMgr.appetiteStart = true;
        GameObject.Find("SoundManager").GetComponent<SoundManager>().CoinSoundOn();
    }
}
