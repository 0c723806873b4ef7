/*
 * Runs a numbered quest tutorial: a saved step index in PlayerPrefs under "TutorialNum" selects a
 * hint text and a coin or dumbbell reward preview, and claiming the reward grants it through
 * DataManager and moves to the next step. ButtonTutoOpen reads the step and fills the panel,
 * SuccessTuto unlocks the reward button, and ButtonReward pays out, saves the incremented step and
 * reopens the panel with the new one. Steps 0 to 18 are quests; reaching 19 shows a closing
 * message instead. Opening and closing the panel switches DataManager.appetiteStart off and back
 * on.
 */
using UnityEngine;
using UnityEngine.UI;

public class TutorialManager : MonoBehaviour
{
	/// <summary>
	/// Step shown by the last ButtonTutoOpen call; ButtonReward pays out for this cached value
	/// rather than re-reading PlayerPrefs.
	/// </summary>
	int tutoNum;

	/// <summary>
	/// Scene references used directly by every method, so each must be set on the component before
	/// the panel opens.
	/// </summary>
	public GameObject tutoPanel;
	public Text tutoTxt;

	public Image coinImage;
	public Text coinTxt;

	public Image dumbellImage;
	public Text dumbellTxt;

	public Text rewardTxt;
	public Button rewardButton;

	/// <summary>
	/// Resolved in Start, so any button handler invoked before Start would find these unset.
	/// </summary>
	DataManager dataMgr;
	SoundManager soundMgr;

	// Use this for initialization
	void Start ()
	{
		// Looked up by GameObject name, so renaming either object in the scene breaks this lookup.
		dataMgr = GameObject.Find("DataManager").GetComponent<DataManager>();
		soundMgr = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();

		// Steps 1 and 4 unlock automatically when "CompleteExer" holds the same number, and the
		// panel opens straight away; every other step stays closed and locked at start.
		if(PlayerPrefs.GetInt("TutorialNum") == 1)
		{
			if(PlayerPrefs.GetInt("CompleteExer") == 1)
			{
				SuccessTuto();
				ButtonTutoOpen();
			}
		}
		else if(PlayerPrefs.GetInt("TutorialNum") == 4)
		{
			if(PlayerPrefs.GetInt("CompleteExer") == 4)
			{
				SuccessTuto();
				ButtonTutoOpen();
			}
		}
	}
	
	/// <summary>
	/// Shows the panel for the saved step; called by the UI, by Start and by ButtonReward after
	/// each claim.
	/// </summary>
	public void ButtonTutoOpen() {
		
		// Cleared here and set back to true only in ButtonClose, so it stays false while the panel
		// is up.
		dataMgr.appetiteStart = false;
		soundMgr.PushSoundOn();
		
		if (!tutoPanel.activeInHierarchy) {
			tutoPanel.SetActive (true);
		}
		
		// Both icons are hidden first so that exactly one is re-enabled by the step branch below,
		// or none for step 19 and above.
		if (coinImage.gameObject.activeInHierarchy) {
			coinImage.gameObject.SetActive (false);
		}
		if (dumbellImage.gameObject.activeInHierarchy) {
			dumbellImage.gameObject.SetActive (false);
		}
		
		// A missing key reads as 0, so a fresh save starts at the first quest.
		tutoNum = PlayerPrefs.GetInt ("TutorialNum");
		
		// The review prompt fires only once: deleting "IsReview" stops it on later openings of
		// step 9.
		if(tutoNum == 9 && PlayerPrefs.HasKey("IsReview"))
		{
			GameObject.Find ("UIManager").GetComponent<UIManager> ().OpenReview();
			PlayerPrefs.DeleteKey("IsReview");
		}

		int lan = dataMgr.languageNum;

		// Only language values 1 and 2 are handled; any other value leaves the font size and text
		// as they were.
		if(lan == 1)
		{
			tutoTxt.fontSize = 40;
		}
		else if (lan == 2)
		{
			tutoTxt.fontSize = 50;
		}

		// Each step's shown amount must match the grant in ButtonReward for the same step, and the
		// coin icon pairs with game money while the dumbbell icon pairs with the exercise count;
		// for example step 2 shows "2,500" and ButtonReward adds 2500 money.
		if (tutoNum == 0) {

			if(lan == 1)
			{
				tutoTxt.text = "You do not have enough calories to do exercise.\nEat a banana!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "운동을 할 수 있는 칼로리가 없군요.\n바나나를 먹읍시다!";
			}
			coinImage.gameObject.SetActive (true);
			coinTxt.text = "1,000";
		}
		else if (tutoNum == 1) {

			if(lan == 1)
			{
				tutoTxt.text = "Calories that you took are full.\nIncrease of the amount of calories consumed through running.";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "섭취 칼로리가 찼네요!\n런닝을 해서 소모 칼로리를 증가시켜보세요.";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 3";
		}
		else if (tutoNum == 2) {

			if(lan == 1)
			{
				tutoTxt.text = "For changes in weights, relax period is necessary! Do you know that?\nCheck the changes in your weight through relax!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "체중의 변화는 반드시 휴식 기간을 가져야 이뤄진다는 것 알고 계셨나요?\n휴식을 해서 몸무게 변화를 확인해보세요!";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "2,500";
		}
		else if (tutoNum == 3) {

			if(lan == 1)
			{
				tutoTxt.text = "Sometimes, you might not have enough money or dumbbells for exercise.\nBy watching TV, supplement money or exercise easily!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "가끔 돈이나 운동에 필요한 덤벨이 부족할 수도 있어요.\nTV 시청을 통해 부족한 돈이나 운동을 쉽게 보충해보세요!";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "3,000";
		}
		else if (tutoNum == 4)
		{
			if(lan == 1)
			{
				tutoTxt.text = "Just because you run, it does not mean that you can lose weight.\nTry Curl-Dumbbell, good for eliminating fat on your forearms.";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "런닝만 한다고 살이 빠지지는 않아요.\n팔뚝살을 제거하는데 좋은 덤벨컬 운동을 진행하세요.";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 5";
		}
		else if (tutoNum == 5) {

			if(lan == 1)
			{
				tutoTxt.text = "Rye bread is recommended because it has low calories and make you easily full.\nLet's eat rye bread!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "호밀빵은 저칼로리에 포만감이 좋아 추천드리는 음식이에요.\n호밀빵을 먹어볼까요?";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "4,000";
		}
		else if (tutoNum == 6) {

			if(lan == 1)
			{
				tutoTxt.text = "How much did you earn? So let's decorate!\nShall you buy a Yellow blouse?";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "돈을 어느정도 모았나요? 그럼 꾸며야겠죠!\n노란색 블라우스를 사볼까요?!";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "5,000";
		}
		else if (tutoNum == 7) {

			if(lan == 1)
			{
				tutoTxt.text = "By topping PT time gauge up, get bonus dumbbells.\nThe more exercise goes faster!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "PT 타임 게이지를 가득 채워서 보너스 덤벨을 얻으세요.\n운동을 많이 할수록 빨리 찹니다!";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 7";
		}
		else if (tutoNum == 8) {

			if(lan == 1)
			{
				tutoTxt.text = "Now, you can have a sense of how to lose weights.\nTry to 90kg weight loss.";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "이제 어떻게 체중을 빼야 되는지 감이 오실거에요~\n90kg까지 체중 감량을 해보세요.";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 10";
		}
		else if (tutoNum == 9) {

			if(lan == 1)
			{
				tutoTxt.text = "In addition to clothes, you can see decorated with various accessories.\nTry wearing a headband!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "옷 외에도 다양한 악세사리로 꾸며볼 수 있어요~\n머리띠를 착용해보세요!";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "7,500";
		}
		else if (tutoNum == 10) {

			if(lan == 1)
			{
				tutoTxt.text = "Cravings for diet disappeared because of no changes in body figure?\nTry to lose weights by 80kg!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "체형의 변화가 없어서 다이어트 욕구가 사라졌나요ㅠ_ㅠ\n80Kg까지 몸무게를 빼세요! 그럼 변화가 있을거에요!";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 12";
		}
		else if (tutoNum == 11) {

			if(lan == 1)
			{
				tutoTxt.text = "You can wear clothes that you were not able to wear in the past!\nPurchase a Turquoise shirt rolled up!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "예전에는 못 입었던 옷을 입을 수 있겠네요!\n청녹색 롤업 셔츠를 질러질러~!";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "12,500";
		}
		else if (tutoNum == 12) {

			if(lan == 1)
			{
				tutoTxt.text = "Tired of my hair style.\nWhy don’t` you change it into wave perm hair for refresh?";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "머리 스타일이 지겹네요~\n웨이브 펌 머리로 바꿔서 기분 전환을 해볼까요?";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "20,000";
		}
		else if (tutoNum == 13) {

			if(lan == 1)
			{
				tutoTxt.text = "Something is empty…\nlet`s be stylish through a black clutch bag:)";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "약간 허전한 느낌이 있어요.\n블랙 클러치 백으로 스타일을 더욱 살려보죠!:)";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "25,000";
		}
		else if (tutoNum == 14) {

			if(lan == 1)
			{
				tutoTxt.text = "Let`s go on a diet hard!\nFor 65kg!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "자! 이제 열심히 다이어트를 해봐요!\n65kg를 목표로 달려달려!";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 15";
		}
		else if (tutoNum == 15) {

			if(lan == 1)
			{
				tutoTxt.text = "Want to run along the beach?\nThen shall we purchase training banding pants?";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "한강을 따라 달리고 싶죠?\n그럼 트레이닝 밴딩 바지를 사볼까요??";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "30,000";
		}
		else if (tutoNum == 16) {

			if(lan == 1)
			{
				tutoTxt.text = "This hot day! Hot pants is a must item.\nIt is time to buy the light blue hot pants that I have gotten dips on!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "이렇게 더운 날~ 핫팬츠는 필수 아이템입니다.\n찜해뒀던 연청색 핫팬츠를 살때가 왔어요!";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 20";
		}
		else if (tutoNum == 17) {

			if(lan == 1)
			{
				tutoTxt.text = "Do not just lose weights! You should know how to dress up!\nLet's wear a Light blue beanie!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "살만 빼면 안되요~ 꾸미는 법도 알아야죠!\n스포티하게 하늘색 비니를 써보죠!";
			}
			coinImage.gameObject.SetActive(true);
			coinTxt.text = "40,000";
		}
		else if (tutoNum == 18) {

			if(lan == 1)
			{
				tutoTxt.text = "Do you know the movie 'Leon' in 'Matilda'?\nIt's time to challenge the hairstyle!";
			}
			else if( lan == 2)
			{
				tutoTxt.text = "영화 레옹의 마틸다를 아세요?\n그 헤어 스타일에 도전해 볼 시간입니다!";
			}
			dumbellImage.gameObject.SetActive(true);
			dumbellTxt.text = " + 25";
		}
		else if (tutoNum == 19) {
			// Step 19 is the end state; values above 19 match no branch and leave the previous
			// text with both icons hidden.
			ButtonTutoClose ();
			coinTxt.text = string.Empty;
		}
	}

	/// <summary>
	/// Replaces the quest text with the completion message and hides the reward icons and the
	/// reward label.
	/// </summary>
	void ButtonTutoClose()
	{
		if (coinImage.gameObject.activeInHierarchy) {
			coinImage.gameObject.SetActive(false);
		}
		if (dumbellImage.gameObject.activeInHierarchy) {
			dumbellImage.gameObject.SetActive(false);
		}

		if(dataMgr.languageNum == 1)
		{
			tutoTxt.text = "Congratulations. You've done all the quests :)\nDo not give up yet! I am sure that you will succeed in diet!";
		}
		else if(dataMgr.languageNum == 2)
		{
			tutoTxt.text = "축하합니다. 모든 퀘스트가 끝났어요^ㅇ^\n여기서 포기하면 안돼요! 다이어트 꼭 성공하세요!";
		}

		

		// Hiding rewardTxt keeps the finished panel from showing a reward label when no quest is
		// left.
		if(rewardTxt.gameObject.activeInHierarchy)
		{
			rewardTxt.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Only enables the button; paying and advancing happen in ButtonReward.
	/// </summary>
	public void SuccessTuto()
	{
		if (!rewardButton.interactable) {
			rewardButton.interactable = true;
		}
	}

	/// <summary>
	/// Pays the current step's reward, saves the next step and redraws the panel.
	/// </summary>
	public void ButtonReward()
	{
		soundMgr.CoinSoundOn ();

		// Money steps read, add and write back via Get/SetGameMoney; for example with 500 money at
		// step 2 the new total is 3000. Steps above 18 match no branch and grant nothing.
		if(tutoNum == 0)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 1000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 1)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 3;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}
		else if(tutoNum == 2)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 2500;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 3)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 3000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 4)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 5;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}
		else if(tutoNum == 5)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 4000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 6)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 5000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 7)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 7;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}
		else if(tutoNum == 8)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 10;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}
		else if(tutoNum == 9)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 7500;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 10)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 12;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}
		else if(tutoNum == 11)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 12500;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 12)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 20000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 13)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 25000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 14)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 15;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}
		else if(tutoNum == 15)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 30000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 16)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 20;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}
		else if(tutoNum == 17)
		{
			int money = dataMgr.GetGameMoney();
			int reward = 40000;
			money += reward;
			dataMgr.SetGameMoney(money);
		}
		else if(tutoNum == 18)
		{
			int exer = dataMgr.GetExerNumber();
			int reward = 25;
			exer += reward;
			dataMgr.SetExerNumber(exer);
		}

		// Step 18 is the last claimable quest: it saves 19 and shows the completion message
		// directly instead of reopening.
		if(tutoNum == 18)
		{
			tutoNum ++;
			PlayerPrefs.SetInt("TutorialNum", tutoNum);
			ButtonTutoClose();
		}
		else if(tutoNum < 18)
		{
			// Saving before ButtonTutoOpen is required, because that method reads the step back
			// from PlayerPrefs; for example claiming step 2 saves 3 and shows the "3,000" coin
			// quest.
			tutoNum ++;
			PlayerPrefs.SetInt("TutorialNum", tutoNum);
			ButtonTutoOpen();
		}

		// Runs after the panel is redrawn, so the next quest starts locked until SuccessTuto is
		// called again; at step 19 and above this still disables the button.
		rewardButton.interactable = false;

		// Sent on every claim, including when tutoNum is past 18 and nothing was paid.
		dataMgr.SendMessage ("ShowNotice", 5);
	}

	/// <summary>
	/// Hides the panel and turns appetiteStart back on, undoing what ButtonTutoOpen switched off.
	/// </summary>
	public void ButtonClose()
	{
		soundMgr.BackSoundOn ();

		if (tutoPanel.activeInHierarchy) {
			tutoPanel.SetActive (false);
		}
		
		dataMgr.appetiteStart = true;
	}
}
