/*
 * Plays the game's sound effects and background tracks through one AudioSource and keeps the mute
 * setting in PlayerPrefs. Effects use PlayOneShot so they layer over the current track, while the
 * track methods replace the source's clip. Muting silences both and swaps the toggle button's
 * icon.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundManager : MonoBehaviour {
	AudioSource audioSource;
	public AudioClip btnPushSound;
	public AudioClip btnBackSound;
	public AudioClip coinSound;
	public AudioClip touchSound;
	public AudioClip noSound;
	public AudioClip restSound;
	public AudioClip eatSound;
	public AudioClip[] mainSound;
	public AudioClip eventSound;
	public AudioClip exerSound;

	public Button soundBtn;
	public Sprite[] soundIcon;
	/// <summary>
	/// On first launch SoundMute is missing and is stored as 1, meaning sound on. A background
	/// track starts even when muted, so unmuting makes it audible.
	/// </summary>
	void Start () {
		audioSource = GetComponent<AudioSource>();
		//처음 게임이면 소리 켜기 기억
		if(!PlayerPrefs.HasKey("SoundMute")){
			PlayerPrefs.SetInt("SoundMute", 1);
		}

		if(PlayerPrefs.GetInt("SoundMute") == 1){
			AudioOn();
		}else if(PlayerPrefs.GetInt("SoundMute") == 0){
			AudioOff();
		}
		MainSoundOn();
	}

	public void PushSoundOn(){
		audioSource.PlayOneShot(btnPushSound, 2.0f);
	}

	public void BackSoundOn(){
		audioSource.PlayOneShot(btnBackSound, 3.0f);
	}

	public void CoinSoundOn(){
		audioSource.PlayOneShot(coinSound, 2.0f);
	}

	public void NoSoundOn(){
		audioSource.PlayOneShot(noSound, 3.0f);
	}

	public void RestSoundOn(){
		audioSource.PlayOneShot(restSound, 2.0f);
	}

	public void TouchSoundOn(){
		audioSource.PlayOneShot(touchSound, 2.0f);
	}

	public void EatSoundOn(){
		audioSource.PlayOneShot(eatSound, 2.0f);
	}

	public void MainSoundOn(){
		// Random.Range with integers excludes the maximum, so this picks 0, 1 or 2, and mainSound
		// needs at least three clips.
		int randNum = Random.Range(0,3);
		audioSource.clip = mainSound[randNum];
		audioSource.Play();
	}

	public void EventSoundOn(){
		audioSource.clip = eventSound;
		audioSource.Play();
	}

	public void ExerSoundOn(){
		audioSource.clip = exerSound;
		audioSource.Play();
	}

	/// <summary>
	/// Icon 0 marks sound on and icon 1 marks muted; the choice is saved to SoundMute so Start
	/// restores it on the next launch.
	/// </summary>
	public void AudioOn(){
		if(audioSource.mute == true){
			audioSource.mute = false;
		}
		soundBtn.GetComponent<Image>().sprite = soundIcon[0];
		PlayerPrefs.SetInt("SoundMute",1);
	}

	public void AudioOff(){
		if(audioSource.mute == false){
			audioSource.mute = true;
		}
		soundBtn.GetComponent<Image>().sprite = soundIcon[1];
		PlayerPrefs.SetInt("SoundMute",0);
	}
}
