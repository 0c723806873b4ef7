/*
 * Turns the day's calorie balance into a weight change when the player rests, and runs the ending
 * comics that weight thresholds unlock. CheckSubWeight shows the expected change in the confirm
 * panel, and Rest applies the same formula. Rest stores the new weight through DataManager, fires
 * tutorial steps and character updates, and then either fades out and shows the result or opens an
 * ending. PlayerPrefs carries progress between these paths: LastStatus is 0 until a body type is
 * chosen and then holds 1 or 2, and ContinuePlay decides whether the next ending waits at 40 kg or
 * at 30 kg. Each comic moves forward one cut per button press, tracked by the checkEnding and
 * checkSelect counters.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class RestManager : MonoBehaviour {
	public GameObject restPanel;
	public GameObject fadePanel;
	public GameObject restResultPanel;
	public GameObject showKgPanel;
	public Text expectKgTxt;
	public Text restResultText;
	public Text restKgText;
	/// <summary>
	/// Found by GameObject name in Start, so the scene must contain objects named DataManager,
	/// SoundManager, TutorialManager and CharacterManager before any button handler runs.
	/// </summary>
	DataManager dataMgr;
	SoundManager soundMgr;
	TutorialManager tutoMgr;
	CharacterManager charMgr;
	public AdMobManager adsMgr;
	bool checkRest;
	
	public GameObject endingPanel;
	public GameObject finalEndingPanel;
	public Image[] endingCut;
	/// <summary>
	/// Index of the visible cut in endingCut; ButtonNextEnding advances it from 0 up to 2.
	/// </summary>
	int checkEnding;
	
	public GameObject selectToonPanel;
	public Image[] muscleCut;
	public Image[] sexyCut;
	/// <summary>
	/// Index of the visible cut in whichever body-type comic is open; ButtonNextToon and
	/// ButtonNextEndingToon share it, and each resets it to 0 when its comic finishes.
	/// </summary>
	int checkSelect;

	public GameObject lastEndingToonPanel;
	public Image[] muscleEndingCut;
	public Image[] sexyEndingCut;

	public GameObject completePanel;
	public GameObject warningPanel;
	public GameObject selectPanel;
	public GameObject selectWarningPanel;
	
	public GameObject endingConfirmPanel;
	public GameObject continuePanel;

	/// <summary>
	/// Chosen body type, 1 or 2. ButtonSelectBody sets it for the selection comic, and
	/// ShowSelectLastToon reloads it from LastStatus for the ending comic.
	/// </summary>
	int lastSelect;
	
	void Start () {
		dataMgr = GameObject.Find("DataManager").GetComponent<DataManager>();
		soundMgr = GameObject.Find("SoundManager").GetComponent<SoundManager>();
		tutoMgr = GameObject.Find("TutorialManager").GetComponent<TutorialManager>();
		charMgr = GameObject.Find("CharacterManager").GetComponent<CharacterManager>();

		// Reopens the first ending at launch if the weight is already at or below 45 kg but no
		// body type has been chosen yet. appetiteStart is cleared before the ending opens.
		if(dataMgr.GetPlayerWeight() <= 45f && PlayerPrefs.GetInt("LastStatus") == 0){
			if(dataMgr.appetiteStart == true){
				dataMgr.appetiteStart = false;
			}
			ShowEnding();
		}
	}

	/// <summary>
	/// Only opens the confirm panel with the expected change; the weight changes only when
	/// ButtonRealRest calls Rest.
	/// </summary>
	public void ButtonRest(){
		soundMgr.PushSoundOn();
		CheckSubWeight();
		if(showKgPanel.activeInHierarchy == false){
			showKgPanel.SetActive(true);
		}
	}

	public void ButtonRealRest(){
		Rest();
	}

	public void ButtonCancleRest(){
		showKgPanel.SetActive(false);
	}

	/// <summary>
	/// Computes the expected change without storing it. Its brackets and divisors must stay
	/// identical to those in Rest, or the shown and applied values will differ.
	/// </summary>
	void CheckSubWeight(){
		float intakeVal = dataMgr.GetTotalIntakeKcal();
		float exerVal = dataMgr.GetConsumeKcal();
		float playerWeight = dataMgr.GetPlayerWeight();

		// Positive means more kcal burned than eaten, so weight goes down; negative means a gain.
		float checkKcal = exerVal - intakeVal;

		// Brackets by current weight: 1 above 80 kg, 2 above 65, 3 above 45, 4 at 45 or below.
		int weightStandard = 0;
		if (playerWeight >80f){
			weightStandard = 1;
		}else if(playerWeight <= 80f && playerWeight >65f){
			weightStandard = 2;
		}else if(playerWeight <= 65f && playerWeight >45f){
			weightStandard = 3;
		}else if(playerWeight <= 45f){
			weightStandard = 4;
		}
		
		// Each bracket divides the surplus by a kcal-per-kg figure. Heavier brackets use smaller
		// divisors, and larger surpluses use smaller divisors within a bracket. Example: at 70 kg
		// (bracket 2), a 2000 kcal surplus is divided by 750 and shows "- 2.67 kg".
		if (checkKcal > 0f){
			float subVal = 0f;
			if(weightStandard == 1){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/500f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/450f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/400f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/380f;
				}
			}else if(weightStandard == 2){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/800f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/750f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/700f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/650f;
				}
			}else if(weightStandard == 3){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/1200f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/1100f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/1000f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/900f;
				}
			}else if(weightStandard == 4){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/2500f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/2400f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/2300f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/2200f;
				}
			}
			expectKgTxt.text = "- " + string.Format ("{0:f2}", subVal) + " kg";
		}else if (checkKcal < 0f){
			float checkVal = intakeVal - exerVal;
			float resultVal = checkVal / 1000f;
			expectKgTxt.text = "+ " + string.Format ("{0:f2}", resultVal) + " kg";
		}else if(checkKcal == 0f){
			// Only language types 1 and 2 set text; any other value leaves the previous text in
			// place.
			int langType = PlayerPrefs.GetInt("GameLanguage");
			if(langType == 1){
				expectKgTxt.text = "You don't have calories.";
			}else if(langType == 2){
				expectKgTxt.text = "칼로리가 없어요.";
			}
		}
	}
	
	/// <summary>
	/// Applies the change that CheckSubWeight shows, then sends play to the result fade or to an
	/// ending, depending on the new weight, LastStatus and ContinuePlay.
	/// </summary>
	void Rest(){
		float intakeVal = dataMgr.GetTotalIntakeKcal();
		float exerVal = dataMgr.GetConsumeKcal();
		float playerWeight = dataMgr.GetPlayerWeight();

		float checkKcal = exerVal - intakeVal;

		int weightStandard = 0;
		if (playerWeight >80f){
			weightStandard = 1;
		}else if(playerWeight <= 80f && playerWeight >65f){
			weightStandard = 2;
		}else if(playerWeight <= 65f && playerWeight >45f){
			weightStandard = 3;
		}else if(playerWeight <= 45f){
			weightStandard = 4;
		}
		
		if (checkKcal > 0f){
			float subVal = 0f;
			if(weightStandard == 1){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/500f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/450f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/400f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/380f;
				}
			}else if(weightStandard == 2){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/800f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/750f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/700f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/650f;
				}
			}else if(weightStandard == 3){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/1200f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/1100f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/1000f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/900f;
				}
			}else if(weightStandard == 4){
				if(checkKcal >= 0 && checkKcal<=1000){
					subVal = checkKcal/2500f;
				}else if(checkKcal > 1000 && checkKcal<=3000){
					subVal = checkKcal/2400f;
				}else if(checkKcal > 3000 && checkKcal<=5000){
					subVal = checkKcal/2300f;
				}else if(checkKcal > 5000){
					subVal = checkKcal/2200f;
				}
			}

			int lastStatus = PlayerPrefs.GetInt("LastStatus");
			int langType = PlayerPrefs.GetInt("GameLanguage");
			// If the loss is at least as large as the current weight, the weight is left unchanged
			// and the ending for the current stage opens at once.
			if(playerWeight>subVal){
				// Weight before resting, kept so the character is refreshed only when a bracket
				// boundary is crossed.
				float checkWeight = playerWeight;
				if(langType == 1){
					restResultText.text = "Weight loss success!";
					restKgText.text = string.Format ("{0:f2}", subVal) + " kg reduced";
				}else if(langType == 2){
					restResultText.text = "체중 감량 성공!";
					restKgText.text = string.Format ("{0:f2}", subVal) + " kg 감소";
				}

				playerWeight = playerWeight - subVal;
				dataMgr.SetPlayerWeight(playerWeight);
				// Tutorial steps 8, 10 and 14 complete once the weight falls to 90, 80 and 65 kg
				// respectively.
				if(playerWeight <= 90f && PlayerPrefs.GetInt("TutorialNum") == 8){
					tutoMgr.SuccessTuto();
					tutoMgr.ButtonTutoOpen();
				}
				if(playerWeight <= 80f && PlayerPrefs.GetInt("TutorialNum") == 10){
					tutoMgr.SuccessTuto();
					tutoMgr.ButtonTutoOpen();
				}
				if(playerWeight <= 65f && PlayerPrefs.GetInt("TutorialNum") == 14){
					tutoMgr.SuccessTuto();
					tutoMgr.ButtonTutoOpen();
				}

				// Example: 81 kg minus 2 kg gives 79, which crosses 80, so SetCharacter is called;
				// going from 79 to 77 stays in the same bracket and does not call it.
				if(checkWeight > 80f){
					if(playerWeight <= 80f){
						charMgr.SetCharacter(1);
					}
				}else if(checkWeight > 65f && checkWeight<=80f){
					if(playerWeight <= 65f){
						charMgr.SetCharacter(1);
					}
				}else if(checkWeight > 45f && checkWeight <= 65f){
					if(playerWeight <= 45f){
						charMgr.SetCharacter(1);
					}
				}

				// Stage 0 ends with the first ending at 45 kg. After a body type is saved, the
				// limit is 40 kg, or 30 kg once ContinuePlay is 1; below the limit the rest fade
				// runs instead.
				if(lastStatus == 0){
					if(playerWeight<=45f){
						ShowEnding();
					}else{
						StartCoroutine(EffectRest(0f,1f));
					}
				}else{
					if(PlayerPrefs.GetInt("ContinuePlay") == 0){
						if(playerWeight<=40f){
							ShowLastEnding();
						}else{
							StartCoroutine(EffectRest(0f,1f));
						}
					}else if(PlayerPrefs.GetInt("ContinuePlay") == 1){
						if(playerWeight<=30f){
							ShowFinalEnding();
						}else{
							StartCoroutine(EffectRest(0f,1f));
						}
					}
				}
			}else{
				if(lastStatus == 0){
					ShowEnding();
				}else{
					ShowLastEnding();
				}
			}
		}else if(checkKcal < 0f){
			//감소량이 없을때
			float checkVal = intakeVal - exerVal;
			float resultVal = checkVal / 1000f;

			float checkWeight = playerWeight;

			int langType = PlayerPrefs.GetInt("GameLanguage");

			// A gain adds the kg value straight to the weight, with no bracket involved.
			playerWeight = playerWeight + resultVal;
			dataMgr.SetPlayerWeight(playerWeight);
			if(langType == 1){
				restResultText.text = "The weight's been increased :(";
				restKgText.text = string.Format ("{0:f2}", resultVal) + " kg increase";
			}else if(langType == 2){
				restResultText.text = "체중이 증가됐어요ㅠ_ㅠ";
				restKgText.text = string.Format ("{0:f2}", resultVal) + " kg 증가";
			}

			// Mirrors the loss case: the character is refreshed only when the weight climbs back
			// above 80, 65 or 45 kg.
			if(checkWeight <= 80f && checkWeight > 65f){
				if(playerWeight > 80f){
					charMgr.SetCharacter(1);
				}
			}else if(checkWeight <= 65f && checkWeight>45f){
				if(playerWeight > 65f){
					charMgr.SetCharacter(1);
				}
			}else if(checkWeight <= 45f){
				if(playerWeight > 45f){
					charMgr.SetCharacter(1);
				}
			}

			StartCoroutine(EffectRest(0f,1f));
		}else if (checkKcal == 0){
			// A zero balance changes nothing and keeps the kcal totals. SendMessage calls
			// ShowNotice by name on the DataManager object.
			dataMgr.SendMessage("ShowNotice", 4);
		}
	}

	/// <summary>
	/// Clears the day's kcal counters before the fade, so the next day starts from zero. It then
	/// fades the panel's alpha from its current value to aVal over aTime seconds, one step per
	/// frame, hides the panel and starts ShowResult.
	/// </summary>
	IEnumerator EffectRest(float aVal, float aTime){
		soundMgr.RestSoundOn();
		dataMgr.SetIntakeKcal(0f);
		dataMgr.SetTotalIntakeKcal(0f);
		dataMgr.SetCosumeKcal(0f);
		if(restPanel.activeInHierarchy == true){
			restPanel.SetActive(false);
		}
		if(showKgPanel.activeInHierarchy == true){
			showKgPanel.SetActive(false);
		}
		if(fadePanel.activeInHierarchy == false){
			fadePanel.SetActive(true);
		}
		float alpha = fadePanel.GetComponent<Image>().color.a;
		// t grows by each frame's share of aTime; with aTime 1 at 60 fps, it reaches 1 after about
		// 60 frames.
		for (float t = 0.0f; t < 1.0f; t += Time.deltaTime/aTime){
			Color newColor = new Color(1,1,1,Mathf.Lerp(alpha,aVal,t));
			fadePanel.GetComponent<Image>().color = newColor;
			yield return null;
		}
		if(fadePanel.activeInHierarchy == true){
			fadePanel.SetActive(false);
		}

		StartCoroutine(ShowResult());

		// Tutorial step 2 completes here, after the fade has finished.
		if(PlayerPrefs.GetInt("TutorialNum") == 2){
			tutoMgr.SuccessTuto();
			tutoMgr.ButtonTutoOpen();
		}
	}

	/// <summary>
	/// Shows the result panel for 3 seconds, then turns appetite back on and counts rests for
	/// interstitial ads.
	/// </summary>
	IEnumerator ShowResult(){
		if(restResultPanel.activeInHierarchy == false){
			restResultPanel.SetActive(true);
		}
		yield return new WaitForSeconds(3f);
		restResultPanel.SetActive(false);
		dataMgr.appetiteStart = true;
		if(!PlayerPrefs.HasKey("RestCount")){
			PlayerPrefs.SetInt("RestCount", 0);
		}
		// Without a Player_DeleteAds key, the rest count goes up each time and every third rest
		// (counts 3, 6, 9…) shows an interstitial ad.
		if(!PlayerPrefs.HasKey("Player_DeleteAds")){
			int checkCnt = PlayerPrefs.GetInt("RestCount");
			checkCnt = checkCnt + 1;
			PlayerPrefs.SetInt("RestCount", checkCnt);
			if((checkCnt%3) == 0){
				adsMgr.ShowInterAds();
			}else{
				dataMgr.appetiteStart = true;
			}
		}
		// During the tutorial, appetite is switched off again and DataManager.ShowTutorialClose is
		// called with 5.
		if(dataMgr.isTuto == true){
			dataMgr.ShowTutorialClose(5);
			dataMgr.appetiteStart = false;
		}
	}

	/// <summary>
	/// Reached at 30 kg or below in continued play; it only swaps panels and does not reset the
	/// kcal counters.
	/// </summary>
	void ShowFinalEnding(){
		if(restPanel.activeInHierarchy == true){
			restPanel.SetActive(false);
		}
		if(showKgPanel.activeInHierarchy == true){
			showKgPanel.SetActive(false);
		}
		
		if(finalEndingPanel.activeInHierarchy == false){
			finalEndingPanel.SetActive(true);
		}
	}

	/// <summary>
	/// Closes the rest panels and plays the ending comic for the body type stored in LastStatus.
	/// </summary>
	void ShowLastEnding(){
		if(restPanel.activeInHierarchy == true){
			restPanel.SetActive(false);
		}
		if(showKgPanel.activeInHierarchy == true){
			showKgPanel.SetActive(false);
		}

		ShowSelectLastToon();
	}

	void ShowLastEndingPanel(){
		endingConfirmPanel.SetActive(true);
	}
	
	/// <summary>
	/// Opens the first ending comic on its first cut. The kcal counters are reset here because this
	/// path skips EffectRest.
	/// </summary>
	void ShowEnding(){
		if(restPanel.activeInHierarchy == true){
			restPanel.SetActive(false);
		}
		if(showKgPanel.activeInHierarchy == true){
			showKgPanel.SetActive(false);
		}
		LocalManager localMgr = GameObject.Find("LocalManager").GetComponent<LocalManager>();
		int langType = PlayerPrefs.GetInt("GameLanguage");

		if(endingPanel.activeInHierarchy == false){
			endingPanel.SetActive(true);
		}

		localMgr.ChangeEndingToonLang(langType);
		
		dataMgr.SetIntakeKcal(0f);
		dataMgr.SetTotalIntakeKcal(0f);
		dataMgr.SetCosumeKcal(0f);

		// Hides every cut first, so the comic restarts at cut 0 even if an earlier run left
		// another cut active.
		for(int xEnd=0; xEnd<endingCut.Length; xEnd++){
			if(endingCut[xEnd].gameObject.activeInHierarchy == true){
				endingCut[xEnd].gameObject.SetActive(false);
			}
		}
		endingCut[0].gameObject.SetActive(true);
	}
	
	/// <summary>
	/// The comic has two cuts. The first press moves from cut 0 to cut 1; the second sets
	/// checkEnding to 2, closes the comic and opens completePanel.
	/// </summary>
	public void ButtonNextEnding(){
		soundMgr.PushSoundOn();
		if(endingCut[checkEnding].gameObject.activeInHierarchy == true){
			endingCut[checkEnding].gameObject.SetActive(false);
			checkEnding = checkEnding + 1;
			if(checkEnding == 2){
				if(endingPanel.activeInHierarchy == true){
					endingPanel.SetActive(false);
				}
				if(completePanel.activeInHierarchy == false){
					completePanel.SetActive(true);
				}
			}
			if(checkEnding <= 1){
				endingCut[checkEnding].gameObject.SetActive(true);
			}
		}
	}

	public void ButtonNextFinal(){
		soundMgr.PushSoundOn();
		completePanel.SetActive(false);
		if(selectPanel.activeInHierarchy == false){
			selectPanel.SetActive(true);
		}
	}
	
	/// <summary>
	/// Only 1 and 2 are recognised; any other number keeps the previous choice but still opens the
	/// warning.
	/// </summary>
	public void ButtonSelectBody(int num){
		soundMgr.PushSoundOn();
		if(num == 1){
			lastSelect = 1;
		}else if(num == 2){
			lastSelect = 2;
		}
		if(selectWarningPanel.activeInHierarchy == false){
			selectWarningPanel.SetActive(true);
		}
	}
	
	/// <summary>
	/// 0 cancels the confirmation; 1 commits the choice and starts the comic for lastSelect.
	/// </summary>
	public void ButtonConfirmFinal(int num){
		soundMgr.PushSoundOn();
		if(num == 0){
			selectWarningPanel.SetActive(false);
		}else if(num == 1){
			selectWarningPanel.SetActive(false);
			selectPanel.SetActive(false);
			ShowSelectToon();
		}
	}
	
	/// <summary>
	/// Hides both body-type comics, shows cut 0 of the chosen one, then passes the language and
	/// body type to LocalManager.
	/// </summary>
	void ShowSelectToon(){
		if(selectToonPanel.activeInHierarchy == false){
			selectToonPanel.SetActive(true);
		}
		for(int x=0; x<muscleCut.Length; x++){
			if(muscleCut[x].gameObject.activeInHierarchy == true){
				muscleCut[x].gameObject.SetActive(false);
			}
		}
		for(int xx=0; xx<sexyCut.Length; xx++){
			if(sexyCut[xx].gameObject.activeInHierarchy == true){
				sexyCut[xx].gameObject.SetActive(false);
			}
		}
		
		LocalManager localMgr = GameObject.Find("LocalManager").GetComponent<LocalManager>();
		int langType = PlayerPrefs.GetInt("GameLanguage");
		if(lastSelect == 1){
			muscleCut[0].gameObject.SetActive(true);
		}else if(lastSelect == 2){
			sexyCut[0].gameObject.SetActive(true);
		}
		localMgr.ChangeSelectToonLang(langType,lastSelect);
	}

	/// <summary>
	/// Does the same reset as ShowSelectToon, but for the ending comics. Here lastSelect is read
	/// from LastStatus, which Rest only leaves nonzero after a body type was saved.
	/// </summary>
	void ShowSelectLastToon(){
		if(lastEndingToonPanel.activeInHierarchy == false){
			lastEndingToonPanel.SetActive(true);
		}
		for(int x=0; x<muscleEndingCut.Length; x++){
			if(muscleEndingCut[x].gameObject.activeInHierarchy == true){
				muscleEndingCut[x].gameObject.SetActive(false);
			}
		}
		for(int xx=0; xx<sexyEndingCut.Length; xx++){
			if(sexyEndingCut[xx].gameObject.activeInHierarchy == true){
				sexyEndingCut[xx].gameObject.SetActive(false);
			}
		}
		lastSelect = PlayerPrefs.GetInt("LastStatus");
		LocalManager localMgr = GameObject.Find("LocalManager").GetComponent<LocalManager>();
		int langType = PlayerPrefs.GetInt("GameLanguage");
		if(lastSelect == 1){
			muscleEndingCut[0].gameObject.SetActive(true);
		}else if(lastSelect == 2){
			sexyEndingCut[0].gameObject.SetActive(true);
		}
		localMgr.ChangeSelectEndingToonLang(langType,lastSelect);
	}

	/// <summary>
	/// Each body type has three cuts. Leaving cut 2 saves the choice to LastStatus, sets the weight
	/// to 45 kg, refreshes the character and plays the fade.
	/// </summary>
	public void ButtonNextToon(){
		soundMgr.PushSoundOn();
		if(lastSelect==1){
			if(muscleCut[checkSelect].gameObject.activeInHierarchy == true){
				muscleCut[checkSelect].gameObject.SetActive(false);
				checkSelect = checkSelect + 1;
				if(checkSelect == 3){
					PlayerPrefs.SetInt("LastStatus",1);
					PlayerPrefs.Save();
					selectToonPanel.SetActive(false);

					dataMgr.SetPlayerWeight(45f);
					charMgr.SetCharacter(1);

					StartCoroutine(EffectLastBody(0f,1f));
					checkSelect = 0;
				}
				// After the reset checkSelect is 0, so this re-enables cut 0 under the now hidden
				// panel.
				if(checkSelect <= 2){
					muscleCut[checkSelect].gameObject.SetActive(true);
				}
			}
		}else if(lastSelect==2){
			if(sexyCut[checkSelect].gameObject.activeInHierarchy == true){
				sexyCut[checkSelect].gameObject.SetActive(false);
				checkSelect = checkSelect + 1;
				if(checkSelect == 3){
					PlayerPrefs.SetInt("LastStatus",2);
					PlayerPrefs.Save();
					selectToonPanel.SetActive(false);

					dataMgr.SetPlayerWeight(45f);
					charMgr.SetCharacter(1);

					StartCoroutine(EffectLastBody(0f,1f));
					checkSelect = 0;
				}
				if(checkSelect <= 2){
					sexyCut[checkSelect].gameObject.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// The body-type 1 ending has five cuts and the body-type 2 ending has four. Leaving the last
	/// cut resets checkSelect and opens endingConfirmPanel.
	/// </summary>
	public void ButtonNextEndingToon(){
		soundMgr.PushSoundOn();
		if(lastSelect==1){
			if(muscleEndingCut[checkSelect].gameObject.activeInHierarchy == true){
				muscleEndingCut[checkSelect].gameObject.SetActive(false);
				checkSelect = checkSelect + 1;
				if(checkSelect == 5){
					lastEndingToonPanel.SetActive(false);
					checkSelect = 0;
					ShowLastEndingPanel();
				}
				if(checkSelect <= 4){
					muscleEndingCut[checkSelect].gameObject.SetActive(true);
				}
			}
		}else if(lastSelect==2){
			if(sexyEndingCut[checkSelect].gameObject.activeInHierarchy == true){
				sexyEndingCut[checkSelect].gameObject.SetActive(false);
				checkSelect = checkSelect + 1;
				if(checkSelect == 4){
					lastEndingToonPanel.SetActive(false);
					checkSelect = 0;
					ShowLastEndingPanel();
				}
				if(checkSelect <= 3){
					sexyEndingCut[checkSelect].gameObject.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Same fade as EffectRest, but it leaves the kcal counters alone and shows no result; appetite
	/// resumes once the fade ends.
	/// </summary>
	IEnumerator EffectLastBody(float aVal, float aTime){
		soundMgr.RestSoundOn();
		if(fadePanel.activeInHierarchy == false){
			fadePanel.SetActive(true);
		}
		float alpha = fadePanel.GetComponent<Image>().color.a;
		for (float t = 0.0f; t < 1.0f; t += Time.deltaTime/aTime){
			Color newColor = new Color(1,1,1,Mathf.Lerp(alpha,aVal,t));
			fadePanel.GetComponent<Image>().color = newColor;
			yield return null;
		}
		if(fadePanel.activeInHierarchy == true){
			fadePanel.SetActive(false);
		}
		dataMgr.appetiteStart = true;
	}

	/// <summary>
	/// Setting ContinuePlay to 1 moves the next ending threshold in Rest from 40 kg to 30 kg.
	/// </summary>
	public void ButtonContinuePlay(){
		soundMgr.PushSoundOn();
		if(endingConfirmPanel.activeInHierarchy == true){
			endingConfirmPanel.SetActive(false);
		}
		continuePanel.SetActive(false);
		PlayerPrefs.SetInt("ContinuePlay",1);
		dataMgr.appetiteStart = true;
	}

	public void ButtonContinueCancle(){
		soundMgr.BackSoundOn();
		continuePanel.SetActive(false);
	}

	public void ButtonContinueSelect(){
		soundMgr.PushSoundOn();
		if(continuePanel.activeInHierarchy == false){
			continuePanel.SetActive(true);
		}
	}

	public void ButtonReset(){
		soundMgr.PushSoundOn();
		if(warningPanel.activeInHierarchy == false){
			warningPanel.SetActive(true);
		}
	}
	
	/// <summary>
	/// SendMessage runs each handler at once, so GetEndData finishes before ResetCheck, and both
	/// finish before the application quits.
	/// </summary>
	public void ButtonResetConfirm(){
		soundMgr.PushSoundOn();
		dataMgr.SendMessage("GetEndData");
		dataMgr.SendMessage("ResetCheck");
		if(warningPanel.activeInHierarchy == true){
			warningPanel.SetActive(false);
		}
		Application.Quit();
	}
	
	public void ButtonResetCancel(){
		soundMgr.BackSoundOn();
		if(warningPanel.activeInHierarchy == true){
			warningPanel.SetActive(false);
		}
	}
}
