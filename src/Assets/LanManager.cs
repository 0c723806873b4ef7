/*
 * Fills seven scene labels with English text when GameLanguage is 1 or Korean text when it is 2,
 * and resizes label 4's font in each case; any other value leaves the labels as set in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanManager : MonoBehaviour
{
	public Text[] exerTxt;

	void Start ()
	{
		int gameLanState = PlayerPrefs.GetInt("GameLanguage");

		if (gameLanState == 1) //English
		{
			exerTxt[0].text = "Stamina";
			exerTxt[1].text = "Goal : ";
			exerTxt[2].text = "Consume : ";

			exerTxt [3].text = "Result";
			exerTxt [4].text = "Consume cal.";
			exerTxt [4].fontSize = 55;
			exerTxt [5].text = "Get reward";
			exerTxt [6].text = "OK";
		} 
		else if (gameLanState == 2) //한국어
		{
			exerTxt[0].text = "체 력";
			exerTxt[1].text = "목표 : ";
			exerTxt[2].text = "소모 : ";

			exerTxt [3].text = "운동 끝";
			exerTxt [4].text = "소모 칼로리";
			exerTxt [4].fontSize = 75;
			exerTxt [5].text = "보상 금액";
			exerTxt [6].text = "확인";
		}
	}
}
