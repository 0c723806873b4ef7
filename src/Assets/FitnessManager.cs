/*
 * Runs one tap-driven exercise session. Start reads the chosen exercise code from PlayerPrefs,
 * SetExerInfo loads that code's tuning numbers, and CharacterSetting shows the matching character
 * and keeps its Animator. Update then drains a stamina slider both over time and on each new
 * touch, while adding to the consumed kcal and switching an animator value between a fast and a
 * slow setting. When stamina runs out, the result panel appears once and SetExerReward pays money
 * into PlayerPrefs, more if the goal was met. ButtonConfirm then adds the kcal to the saved total
 * and loads MainScene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FitnessManager : MonoBehaviour
{
	public GameObject fitBackground;
	public GameObject resultPanel;
	/// <summary>
	/// Character roots indexed 0 to 9 by CharacterSetting; every listed exercise code needs its
	/// index filled in the Inspector.
	/// </summary>
	public GameObject[] exerCharacter;

	public Slider staminaSlider;
	public Text consumeKcalTxt;
	public Text goalKcalTxt;
	public Text cResultKcalTxt;
	public Text mResultMoneyTxt;

	/// <summary>
	/// Per-code tuning written by SetExerInfo: fitSpeed is stamina lost per second, fitAutoSpeed
	/// the passive kcal gain per second per unit of target frame rate, fitInputValue the stamina
	/// cost of one tap and fitAddCKcal the kcal gained by one tap.
	/// </summary>
	float fitSpeed;
	float fitAutoSpeed;
	float fitInputValue;
	float fitAddCKcal;

	/// <summary>
	/// exerKcal is the starting and maximum stamina; goalKcal is set to the same number and is the
	/// kcal total that earns the larger reward.
	/// </summary>
	float exerKcal;
	float consumeKcal;
	float goalKcal;
	/// <summary>
	/// True from the end of Start until stamina first reaches zero; clearing it is what makes the
	/// end-of-session branch run only once.
	/// </summary>
	bool isExerStart;
	int exerType;
	/// <summary>
	/// Stays 0 when the exercise code matches no reward branch.
	/// </summary>
	int rewardMoney;

	/// <summary>
	/// Assigned in CharacterSetting from the active character; both animation methods write to it.
	/// </summary>
	Animator anim;

	float tempTime;

	AudioSource audioSource;

	public AudioClip touchSound;
	public AudioClip pushSound;
	public AudioClip exerSound;

	public GameObject startTxt;

	void Start ()
	{
		Screen.SetResolution(720, 1280, true);
		// Update multiplies the passive kcal gain by this value, so changing it also changes the
		// kcal rate, not only the frame cap.
		Application.targetFrameRate = 60;

		StartCoroutine(ShowTextAnim());

		audioSource = GetComponent<AudioSource>();
		audioSource.clip = exerSound;
		audioSource.Play();

		// A stored 1 unmutes and a stored 0 mutes; a missing key reads as 0 and so mutes, and any
		// other value leaves the AudioSource as it was.
		if(PlayerPrefs.GetInt("SoundMute") == 1)
		{
			if(audioSource.mute == true)
			{
				audioSource.mute = false;
			}
		}
		else if(PlayerPrefs.GetInt("SoundMute") == 0)
		{
			if(audioSource.mute == false)
			{
				audioSource.mute = true;
			}
		}

		// Places the background at a random horizontal offset between -5.6 and 5.6 each session.
		fitBackground.transform.position = new Vector3(Random.Range (-5.6f, 5.6f), 0.0f, 0);
		// SetExerInfo must run before SetSlider, because the slider takes its range from exerKcal;
		// isExerStart is set last so Update never sees an unconfigured session.
		SetExerInfo();
		SetSlider();
		isExerStart = true;

		// Counts finished-scene loads under AdsCount only while the Player_DeleteAds key is
		// absent.
		if(PlayerPrefs.HasKey("Player_DeleteAds") == false)
		{
			int tempAdsCount = PlayerPrefs.GetInt("AdsCount");
			tempAdsCount++;
			PlayerPrefs.SetInt("AdsCount", tempAdsCount);
		}
	}

	/// <summary>
	/// Shows the start label for three seconds, then hides it.
	/// </summary>
	IEnumerator ShowTextAnim()
	{
		if(startTxt.activeInHierarchy == false)
		{
			startTxt.SetActive(true);
		}

		yield return new WaitForSeconds(3.0f);
		startTxt.SetActive(false);

	}

	/// <summary>
	/// Starts stamina full: the slider's maximum and its current value are both exerKcal.
	/// </summary>
	void SetSlider()
	{
		staminaSlider.maxValue = exerKcal;
		staminaSlider.value = exerKcal;
	}

	/// <summary>
	/// The two values written to the per-exercise animator float: one while a tap begins, the other
	/// otherwise.
	/// </summary>
	float touchAnimSpeed = 20.0f;
	float noTouchAnimSpeed = 1.0f;

	int maxFinger = 1;
	int fingerCount;
	bool isTouch;

	void Update ()
	{
		if(isExerStart)
		{
			// Example for code 11: stamina 150 draining at 5 per second lasts 30 seconds with no
			// taps, and passive gain is 0.001 × 60 = 0.06 kcal per second, about 1.8 kcal in
			// total. Each tap costs 3 stamina and adds 5 kcal.
			if(staminaSlider.value > 0)
			{
				staminaSlider.value -= Time.deltaTime * fitSpeed;
				consumeKcal += Time.deltaTime * Application.targetFrameRate * fitAutoSpeed;
				consumeKcalTxt.text =  string.Format("{0:f1}", consumeKcal);

				// Every finger whose touch begins this frame counts as a separate tap; fingers in
				// any other phase reset the animator to the slow value. A tap can push stamina
				// below zero, and the end branch then runs on the next frame.
				foreach(Touch t in Input.touches)
				{			
					if(t.phase == TouchPhase.Began)
					{
						audioSource.PlayOneShot(touchSound, 2.0f);
						PlayExerAnim(exerType);
						staminaSlider.value -= fitInputValue;
						consumeKcal += fitAddCKcal;
					}
					else
					{
						StopExerAnim(exerType);
					}
				}
			}
			else
			{
				// Reached on the first frame stamina is at or below zero: shows the final kcal
				// with two decimals on the result panel and hides the running counter.
				StopExerAnim(exerType);

				cResultKcalTxt.text =  string.Format("{0:f2}", consumeKcal);

				consumeKcalTxt.gameObject.SetActive(false);

				if(resultPanel.activeInHierarchy == false)
				{
					resultPanel.SetActive(true);
				}

				isExerStart = false;

				// Called after isExerStart is cleared, so the reward is paid into PlayerPrefs once
				// per session.
				SetExerReward();
			}
		}
	}

	/// <summary>
	/// Writes touchAnimSpeed to the animator float named for the exercise code, for example code 11
	/// writes "Running". Unlisted codes write nothing. Each name must exist as a float parameter in
	/// the character's Animator controller.
	/// </summary>
	void PlayExerAnim(int num) 
	{
		if (num == 11) 
		{
			anim.SetFloat("Running", touchAnimSpeed);
		} 
		else if (num == 12) 
		{
			anim.SetFloat("DumbellCurl", touchAnimSpeed);
		} 
		else if (num == 13) 
		{
			anim.SetFloat("SitUp", touchAnimSpeed);
		} 
		else if (num == 14) 
		{
			anim.SetFloat("KickBack", touchAnimSpeed);
		}
		else if (num == 21)
		{
			anim.SetFloat("PushUp", touchAnimSpeed);
		}
		else if (num == 22)
		{
			anim.SetFloat("ShoulderPress", touchAnimSpeed);
		}
		else if (num == 23)
		{
			anim.SetFloat("Squat", touchAnimSpeed);
		}
		else if (num == 24)
		{
			anim.SetFloat("BenchPress", touchAnimSpeed);
		}
		else if (num == 25)
		{
			anim.SetFloat("BarbellLow", touchAnimSpeed);
		}
		else if (num == 31)
		{
			anim.SetFloat("LeteralRaise", touchAnimSpeed);
		}
		else if (num == 32)
		{
			anim.SetFloat("DeadLift", touchAnimSpeed);
		}
		else if (num == 33)
		{
			anim.SetFloat("LegRaise", touchAnimSpeed);
		}
		else if (num == 34)
		{
			anim.SetFloat("Lunge", touchAnimSpeed);
		}
		else if (num == 41)
		{
			anim.SetFloat("Flank", touchAnimSpeed);
		}
		else if (num == 42)
		{
			anim.SetFloat("DumbellLow", touchAnimSpeed);
		}
		else if (num == 43)
		{
			anim.SetFloat("HardClean", touchAnimSpeed);
		}
		else if (num == 44)
		{
			anim.SetFloat("HangingLeg", touchAnimSpeed);
		}
		else if (num == 45)
		{
			anim.SetFloat("AllBody", touchAnimSpeed);
		}
		else if (num == 46)
		{
			anim.SetFloat("PullUp", touchAnimSpeed);
		}
		else if (num == 51)
		{
			anim.SetFloat("PullOver", touchAnimSpeed);
		}
		else if (num == 52)
		{
			anim.SetFloat("KneeUp", touchAnimSpeed);
		}
		else if (num == 53)
		{
			anim.SetFloat("DumbellFly", touchAnimSpeed);
		}
		else if (num == 54)
		{
			anim.SetFloat("JumpSquat", touchAnimSpeed);
		}
		else if (num == 55)
		{
			anim.SetFloat("Dips", touchAnimSpeed);
		}
		else if (num == 56)
		{
			anim.SetFloat("BuppyTest", touchAnimSpeed);
		}

	}

	/// <summary>
	/// Mirror of PlayExerAnim that writes noTouchAnimSpeed to the same parameter names, code by
	/// code.
	/// </summary>
	void StopExerAnim(int num)
	{
		if(num == 11)
		{
			anim.SetFloat("Running", noTouchAnimSpeed);
		}
		else if(num == 12)
		{
			anim.SetFloat("DumbellCurl", noTouchAnimSpeed);
		}
		else if(num == 13)
		{
			anim.SetFloat("SitUp", noTouchAnimSpeed);
		}
		else if(num == 14)
		{
			anim.SetFloat("KickBack", noTouchAnimSpeed);
		}
		else if(num == 21)
		{
			anim.SetFloat("PushUp", noTouchAnimSpeed);
		}
		else if(num == 22)
		{
			anim.SetFloat("ShoulderPress", noTouchAnimSpeed);
		}
		else if(num == 23)
		{
			anim.SetFloat("Squat", noTouchAnimSpeed);
		}
		else if(num == 24)
		{
			anim.SetFloat("BenchPress", noTouchAnimSpeed);
		}
		else if(num == 25)
		{
			anim.SetFloat("BarbellLow", noTouchAnimSpeed);
		}
		else if(num == 31)
		{
			anim.SetFloat("LeteralRaise", noTouchAnimSpeed);
		}
		else if(num == 32)
		{
			anim.SetFloat("DeadLift", noTouchAnimSpeed);
		}
		else if(num == 33)
		{
			anim.SetFloat("LegRaise", noTouchAnimSpeed);
		}
		else if(num == 34)
		{
			anim.SetFloat("Lunge", noTouchAnimSpeed);
		}
		else if(num == 41)
		{
			anim.SetFloat("Flank", noTouchAnimSpeed);
		}
		else if(num == 42)
		{
			anim.SetFloat("DumbellLow", noTouchAnimSpeed);
		}
		else if(num == 43)
		{
			anim.SetFloat("HardClean", noTouchAnimSpeed);
		}
		else if(num == 44)
		{
			anim.SetFloat("HangingLeg", noTouchAnimSpeed);
		}
		else if(num == 45)
		{
			anim.SetFloat("AllBody", noTouchAnimSpeed);
		}
		else if(num == 46)
		{
			anim.SetFloat("PullUp", noTouchAnimSpeed);
		}
		else if(num == 51)
		{
			anim.SetFloat("PullOver", noTouchAnimSpeed);
		}
		else if(num == 52)
		{
			anim.SetFloat("KneeUp", noTouchAnimSpeed);
		}
		else if(num == 53)
		{
			anim.SetFloat("DumbellFly", noTouchAnimSpeed);
		}
		else if(num == 54)
		{
			anim.SetFloat("JumpSquat", noTouchAnimSpeed);
		}
		else if(num == 55)
		{
			anim.SetFloat("Dips", noTouchAnimSpeed);
		}
		else if(num == 56)
		{
			anim.SetFloat("BuppyTest", noTouchAnimSpeed);
		}
	}

	/// <summary>
	/// Adds this session's kcal to the saved ConsumeKcal total before leaving for MainScene.
	/// </summary>
	public void ButtonConfirm()
	{
		audioSource.PlayOneShot(pushSound, 2.0f);

		float tempKcal = PlayerPrefs.GetFloat("ConsumeKcal");
		tempKcal += consumeKcal;
		PlayerPrefs.SetFloat("ConsumeKcal", tempKcal);

		SceneManager.LoadScene("MainScene");
	}

	/// <summary>
	/// Picks the payout from two tables keyed by exercise code: the first if consumed kcal reached
	/// the goal, the second otherwise. For example, code 11 ending at 150 kcal or more pays 700,
	/// and below that pays 250. Codes 51 to 56 reuse the amounts of 41 to 46.
	/// </summary>
	void SetExerReward()
	{
		if (consumeKcal >= goalKcal)
		{
			if (exerType == 11)
			{
				rewardMoney = 700;
			} 
			else if (exerType == 12)
			{
				rewardMoney = 900;
			} 
			else if (exerType == 13)
			{
				rewardMoney = 1200;
			} 
			else if (exerType == 14)
			{
				rewardMoney = 1600;
			}
			else if (exerType == 21)
			{
				rewardMoney = 2000;
			}
			else if (exerType == 22)
			{
				rewardMoney = 2500;
			}
			else if (exerType == 23)
			{
				rewardMoney = 3100;
			}
			else if (exerType == 24)
			{
				rewardMoney = 3700;
			}
			else if (exerType == 25)
			{
				rewardMoney = 4500;
			}
			else if (exerType == 31)
			{
				rewardMoney = 4800;
			}
			else if (exerType == 32)
			{
				rewardMoney = 5200;
			}
			else if (exerType == 33)
			{
				rewardMoney = 5800;
			}
			else if (exerType == 34)
			{
				rewardMoney = 6700;
			}
			else if (exerType == 41)
			{
				rewardMoney = 7500;
			}
			else if (exerType == 42)
			{
				rewardMoney = 8500;
			}
			else if (exerType == 43)
			{
				rewardMoney = 10000;
			}
			else if (exerType == 44)
			{
				rewardMoney = 11700;
			}
			else if (exerType == 45)
			{
				rewardMoney = 13500;
			}
			else if (exerType == 46)
			{
				rewardMoney = 16000;
			}
			else if (exerType == 51)
			{
				rewardMoney = 7500;
			}
			else if (exerType == 52)
			{
				rewardMoney = 8500;
			}
			else if (exerType == 53)
			{
				rewardMoney = 10000;
			}
			else if (exerType == 54)
			{
				rewardMoney = 11700;
			}
			else if (exerType == 55)
			{
				rewardMoney = 13500;
			}
			else if (exerType == 56)
			{
				rewardMoney = 16000;
			}
		}
		else
		{
			if (exerType == 11)
			{
				rewardMoney = 250;
			} 
			else if (exerType == 12)
			{
				rewardMoney = 300;
			} 
			else if (exerType == 13)
			{
				rewardMoney = 400;
			} 
			else if (exerType == 14)
			{
				rewardMoney = 500;
			}
			else if (exerType == 21)
			{
				rewardMoney = 650;
			}
			else if (exerType == 22)
			{
				rewardMoney = 800;
			}
			else if (exerType == 23)
			{
				rewardMoney = 1000;
			}
			else if (exerType == 24)
			{
				rewardMoney = 1100;
			}
			else if (exerType == 25)
			{
				rewardMoney = 1150;
			}
			else if (exerType == 31)
			{
				rewardMoney = 1500;
			}
			else if (exerType == 32)
			{
				rewardMoney = 1650;
			}
			else if (exerType == 33)
			{
				rewardMoney = 1750;
			}
			else if (exerType == 34)
			{
				rewardMoney = 2000;
			}
			else if (exerType == 41)
			{
				rewardMoney = 2500;
			}
			else if (exerType == 42)
			{
				rewardMoney = 3000;
			}
			else if (exerType == 43)
			{
				rewardMoney = 3800;
			}
			else if (exerType == 44)
			{
				rewardMoney = 4700;
			}
			else if (exerType == 45)
			{
				rewardMoney = 5500;
			}
			else if (exerType == 46)
			{
				rewardMoney = 6500;
			}
			else if (exerType == 51)
			{
				rewardMoney = 2500;
			}
			else if (exerType == 52)
			{
				rewardMoney = 3000;
			}
			else if (exerType == 53)
			{
				rewardMoney = 3800;
			}
			else if (exerType == 54)
			{
				rewardMoney = 4700;
			}
			else if (exerType == 55)
			{
				rewardMoney = 5500;
			}
			else if (exerType == 56)
			{
				rewardMoney = 6500;
			}
		}

		// Adds the payout to the saved GameMoney balance.
		int tempMoney = PlayerPrefs.GetInt("GameMoney");
		tempMoney += rewardMoney;
		PlayerPrefs.SetInt("GameMoney", tempMoney);

		// The "n0" format shows no decimals with culture group separators, for example 16000 as
		// "16,000" in an English culture.
		mResultMoneyTxt.text = rewardMoney.ToString("n0");
	}

	/// <summary>
	/// Loads tuning for the code stored in ExerType; every value grows with the code, and codes 51
	/// to 56 copy 41 to 46 exactly. An unlisted code leaves every value at zero, so stamina starts
	/// at 0, the first Update ends the session, and the reward is 0.
	/// </summary>
	void SetExerInfo()
	{
		exerType = PlayerPrefs.GetInt("ExerType");

		if (exerType == 11) 
		{
			fitSpeed = 5.0f;
			fitAutoSpeed = 0.001f;
			fitInputValue = 3.0f;
			fitAddCKcal = 5.0f;
			exerKcal = 150.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 12)
		{
			fitSpeed = 5.0f;
			fitAutoSpeed = 0.002f;
			fitInputValue = 3.6f;
			fitAddCKcal = 6.0f;
			exerKcal = 200.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 13)
		{
			fitSpeed = 5.0f;
			fitAutoSpeed = 0.003f;
			fitInputValue = 4.2f;
			fitAddCKcal = 7.0f;
			exerKcal = 250.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 14)
		{
			fitSpeed = 5.0f;
			fitAutoSpeed = 0.004f;
			fitInputValue = 4.8f;
			fitAddCKcal = 8.0f;
			exerKcal = 300.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 21)
		{
			fitSpeed = 6.0f;
			fitAutoSpeed = 0.005f;
			fitInputValue = 5.2f;
			fitAddCKcal = 9.0f;
			exerKcal = 350.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 22)
		{
			fitSpeed = 6.0f;
			fitAutoSpeed = 0.006f;
			fitInputValue = 6.0f;
			fitAddCKcal = 10.0f;
			exerKcal = 400.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 23)
		{
			fitSpeed = 6.0f;
			fitAutoSpeed = 0.007f;
			fitInputValue = 6.6f;
			fitAddCKcal = 10.6f;
			exerKcal = 460.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 24)
		{
			fitSpeed = 6.0f;
			fitAutoSpeed = 0.008f;
			fitInputValue = 7.2f;
			fitAddCKcal = 11.0f;
			exerKcal = 500.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 25)
		{
			fitSpeed = 6.0f;
			fitAutoSpeed = 0.009f;
			fitInputValue = 7.8f;
			fitAddCKcal = 11.6f;
			exerKcal = 560.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 31)
		{
			fitSpeed = 7.0f;
			fitAutoSpeed = 0.010f;
			fitInputValue = 8.0f;
			fitAddCKcal = 12.4f;
			exerKcal = 630.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 32)
		{
			fitSpeed = 7.0f;
			fitAutoSpeed = 0.011f;
			fitInputValue = 8.7f;
			fitAddCKcal = 12.8f;
			exerKcal = 700.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 33)
		{
			fitSpeed = 7.0f;
			fitAutoSpeed = 0.012f;
			fitInputValue = 9.5f;
			fitAddCKcal = 13.4f;
			exerKcal = 750.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 34)
		{
			fitSpeed = 7.0f;
			fitAutoSpeed = 0.013f;
			fitInputValue = 10.5f;
			fitAddCKcal = 14.0f;
			exerKcal = 800.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 41)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.014f;
			fitInputValue = 11.0f;
			fitAddCKcal = 14.4f;
			exerKcal = 850.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 42)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.015f;
			fitInputValue = 11.6f;
			fitAddCKcal = 15.1f;
			exerKcal = 920.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 43)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.016f;
			fitInputValue = 12.2f;
			fitAddCKcal = 15.8f;
			exerKcal = 990.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 44)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.017f;
			fitInputValue = 12.8f;
			fitAddCKcal = 16.5f;
			exerKcal = 1080.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 45)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.018f;
			fitInputValue = 13.4f;
			fitAddCKcal = 17.2f;
			exerKcal = 1150.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 46)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.019f;
			fitInputValue = 14.0f;
			fitAddCKcal = 17.9f;
			exerKcal = 1230.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 51)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.014f;
			fitInputValue = 11.0f;
			fitAddCKcal = 14.4f;
			exerKcal = 850.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 52)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.015f;
			fitInputValue = 11.6f;
			fitAddCKcal = 15.1f;
			exerKcal = 920.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 53)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.016f;
			fitInputValue = 12.2f;
			fitAddCKcal = 15.8f;
			exerKcal = 990.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 54)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.017f;
			fitInputValue = 12.8f;
			fitAddCKcal = 16.5f;
			exerKcal = 1080.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 55)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.018f;
			fitInputValue = 13.4f;
			fitAddCKcal = 17.2f;
			exerKcal = 1150.0f;
			goalKcal = exerKcal;
		}
		else if (exerType == 56)
		{
			fitSpeed = 8.0f;
			fitAutoSpeed = 0.019f;
			fitInputValue = 14.0f;
			fitAddCKcal = 17.9f;
			exerKcal = 1230.0f;
			goalKcal = exerKcal;
		}

		// Rounds the goal to a whole number, for example "150 kcal".
		goalKcalTxt.text = string.Format("{0:f0}", goalKcal) + " kcal";

		// Needs exerType already read, because it chooses the character from it.
		CharacterSetting(exerType);
	}

	/// <summary>
	/// Maps each exercise code to one of ten characters, for example 21, 24 and 25 to index 3, and
	/// takes that character's Animator for the animation methods.
	/// </summary>
	void CharacterSetting(int exerType)
	{
		// Hides every character first so that only the chosen one is visible.
		for (int i = 0; i < exerCharacter.Length; i++)
		{
			if (exerCharacter[i].activeInHierarchy == true)
			{
				exerCharacter[i].SetActive(false);
			}
		}

		if (exerType == 11 || exerType == 12)
		{
			exerCharacter[0].SetActive(true);
			anim = exerCharacter[0].GetComponentInChildren<Animator>();
		} 
		else if (exerType == 13 || exerType == 14)
		{
			exerCharacter[1].SetActive(true);
			anim = exerCharacter[1].GetComponentInChildren<Animator>();
		} 
		else if (exerType == 22 || exerType == 23)
		{
			exerCharacter[2].SetActive(true);
			anim = exerCharacter[2].GetComponentInChildren<Animator>();
		}
		else if (exerType == 21 || exerType == 24 || exerType == 25)
		{
			exerCharacter[3].SetActive(true);
			anim = exerCharacter[3].GetComponentInChildren<Animator>();
		}
		else if (exerType == 31 || exerType == 34)
		{
			exerCharacter[4].SetActive(true);
			anim = exerCharacter[4].GetComponentInChildren<Animator>();
		}
		else if (exerType == 32 || exerType == 33)
		{
			exerCharacter[5].SetActive(true);
			anim = exerCharacter[5].GetComponentInChildren<Animator>();
		}
		else if (exerType == 41 || exerType == 42 || exerType == 45)
		{
			exerCharacter[6].SetActive(true);
			anim = exerCharacter[6].GetComponentInChildren<Animator>();
		}
		else if (exerType == 43 || exerType == 44 || exerType == 46)
		{
			exerCharacter[7].SetActive(true);
			anim = exerCharacter[7].GetComponentInChildren<Animator>();
		}
		else if (exerType == 52 || exerType == 53 || exerType == 55)
		{
			exerCharacter[8].SetActive(true);
			anim = exerCharacter[8].GetComponentInChildren<Animator>();
		}
		else if (exerType == 51 || exerType == 54 || exerType == 56)
		{
			exerCharacter[9].SetActive(true);
			anim = exerCharacter[9].GetComponentInChildren<Animator>();
		}

		// Starts the chosen character at the slow animator value before any tap.
		StopExerAnim(exerType);
	}
}
