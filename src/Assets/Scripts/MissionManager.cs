using UnityEngine;
using UnityEngine.UI;

public class MissionManager : MonoBehaviour {

	// 게임 데이터 컴포넌트
	private DataManager dataMgr;

	public Text missionTxt;        // 미션 소모량 Text

	public Text mResultTxt;        // 미션 결과 Text

	public Button rewardButton;    // 보상수령 Button

	public GameObject missionPanel;// 미션팝업 화면

	private float mKcal;           // 미션 칼로리

	private SoundManager soundMgr; // 사운드 매니저 변수

	void Start(){
		dataMgr = GameObject.Find ("DataManager").GetComponent<DataManager> ();
		soundMgr = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();
	}

	// 미션 생성
	void CreateMission(){
		// 몸무게별 미션 완료량 (kcal 기준)
		// 85kg 이상            2,000 kcal
		// 80kg~85kg            3,000 kcal
		// 70kg~80kg            4,000 kcal
		// 60kg~70kg            5,000 kcal
		// 50kg~60kg            7,500 kcal
		// 50kg 미만           10,000 kcal

		float weight = dataMgr.GetPlayerWeight ();

		// Tiers are checked from heaviest down, so each lower bound alone decides. For example,
		// exactly 85 kg gets 2,000 kcal and 72 kg gets 4,000 kcal.
		if (weight >= 85f) {
			missionTxt.text = "2,000 kcal";
			mKcal = 2000f;
		} else if (weight >= 80f && weight < 85f) {
			missionTxt.text = "3,000 kcal";
			mKcal = 3000f;
		} else if (weight >= 70f && weight < 80f) {
			missionTxt.text = "4,000 kcal";
			mKcal = 4000f;
		} else if (weight >= 60f && weight < 70f) {
			missionTxt.text = "5,000 kcal";
			mKcal = 5000f;
		} else if (weight >= 50f && weight < 60f) {
			missionTxt.text = "7,500 kcal";
			mKcal = 7500f;
		} else if (weight < 50f) {
			missionTxt.text = "10,000 kcal";
			mKcal = 10000f;
		}

		// Reaching the target exactly counts as success. The reward button is enabled only then
		// and disabled otherwise.
		float v_kcal = dataMgr.GetConsumeKcal ();

		// mission 확인
		if (v_kcal >= mKcal) {
			rewardButton.GetComponent<Button> ().interactable = true;
			mResultTxt.text = "성공";
		} else {
			rewardButton.GetComponent<Button> ().interactable = false;
			mResultTxt.text = "미달성";
		}

	}

	/// <summary>
	/// Pays the bonus once. MissionSuccess reads as 0 when absent and is set to 1 after payment, so
	/// later calls only play the no sound and show notice 6.
	/// </summary>
	public void CheckMission(){
		// 아직 미션 보상을 받지 않음
		if (PlayerPrefs.GetInt ("MissionSuccess") == 0) {

			// 동전 사운드 ON
			soundMgr.CoinSoundOn ();

			int v_gold = dataMgr.GetGameMoney ();

			// mKcal ==> 보너스 코인
			int v_gold2 = 0;

			// Exact float match against the tier values set in CreateMission. Any other mKcal,
			// including the default 0, adds no coins. For example, a 7,500 kcal mission pays
			// 50,000.
			if (mKcal == 2000f) {
				v_gold2 = 3000;
			} else if (mKcal == 3000f) {
				v_gold2 = 5000;
			}  else if (mKcal == 4000f) {
				v_gold2 = 10000;
			}  else if (mKcal == 5000f) {
				v_gold2 = 20000;
			}  else if (mKcal == 7500f) {
				v_gold2 = 50000;
			}  else if (mKcal == 10000f) {
				v_gold2 = 75000;
			}

			v_gold += v_gold2;
			dataMgr.SetGameMoney (v_gold);

			dataMgr.SendMessage ("ShowNotice", 5);

			// 미션을 완료했음
			PlayerPrefs.SetInt ("MissionSuccess", 1);

		} else {
			soundMgr.NoSoundOn ();
			dataMgr.SendMessage ("ShowNotice", 6);
		}
			

		// mission panel이 활성화 되어있으면 비활성화
		if (missionPanel.activeInHierarchy) {
			// Reached on both paths, so the popup closes whether or not a reward was paid.
			missionPanel.SetActive (false);
		}
	}
}
