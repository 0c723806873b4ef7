/*
 * Sets up Unity IAP with four consumable products when the scene starts, with this component
 * acting as its own store listener. The buy methods play a sound and start a purchase only after
 * OnInitialized has stored the controller and extension provider; before that, they only log.
 * ProcessPurchase maps the bought product ID to an index from 0 to 3. SuccessBuyItem uses that
 * index to grant exercise points, gold or ad removal through DataManager, then runs a coroutine
 * that shows the matching item image in a success panel for three seconds. Ad removal is kept in
 * the Player_DeleteAds PlayerPrefs key, which Start reads to disable the button.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

// IStoreListener 인터페이스 상속자
public class PurchaseManager : MonoBehaviour, IStoreListener {

	/// <summary>
	/// The order of these IDs sets the index that ProcessPurchase passes on, which is also the
	/// position of the image in itemImg.
	/// </summary>
	public static string kProductIDConsumable0 = "item00";  // 물품 ID
	public static string kProductIDConsumable1 = "item01";
	public static string kProductIDConsumable2 = "item02";
	public static string kProductIDConsumable3 = "item03";

	/// <summary>
	/// Both fields stay null until OnInitialized runs, and IsInitialized requires both of them.
	/// </summary>
	private IStoreController m_StoreController;
	private IExtensionProvider m_StoreExtensionProvider;

	private DataManager dataMgr; // 데이터 매니저

	private SoundManager soundMgr; // 사운드 매니저 변수

	public GameObject successIAPpanel; // 구매성공 팝업

	public GameObject[] itemImg;       // 물품 이미지

	public Button deleteAdsBtn;        // 광고제거 버튼

	void Start(){
		dataMgr = GameObject.Find ("DataManager").GetComponent<DataManager> ();
		soundMgr = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();
		// 컨트롤러 생성
		if (m_StoreController == null) {
			InitializePurchasing ();
		}

		// 광고제거 확인
		if (PlayerPrefs.HasKey ("Player_DeleteAds")) {
			// Only the presence of the key is checked, not its value.
			deleteAdsBtn.interactable = false;
		} else {
			deleteAdsBtn.interactable = true;
		}
	}

	//  초기화
	public void InitializePurchasing(){
		// Returns early once OnInitialized has stored both store objects.
		if (IsInitialized ()) {
			return;
		}
		ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

		builder.AddProduct(kProductIDConsumable0, ProductType.Consumable);
		builder.AddProduct(kProductIDConsumable1, ProductType.Consumable);
		builder.AddProduct(kProductIDConsumable2, ProductType.Consumable);
		builder.AddProduct(kProductIDConsumable3, ProductType.Consumable);

		// Initialization is asynchronous, and the result arrives later through OnInitialized or
		// OnInitializeFailed.
		UnityPurchasing.Initialize (this, builder);
	}

	bool IsInitialized (){
		return (m_StoreController != null) && (m_StoreExtensionProvider != null);
	}

	// 구매 버튼 연결
	public void BuyConsumable0(){
		// 푸쉬사운드 ON
		soundMgr.PushSoundOn ();
		// 구매 활성
		BuyProductID (kProductIDConsumable0);
	}

	public void BuyConsumable1(){
		soundMgr.PushSoundOn ();
		BuyProductID (kProductIDConsumable1);
	}

	public void BuyConsumable2(){
		soundMgr.PushSoundOn ();
		BuyProductID (kProductIDConsumable2);
	}

	public void BuyConsumable3(){
		soundMgr.PushSoundOn ();
		BuyProductID (kProductIDConsumable3);
	}

	void BuyProductID(string productId){
		// 초기화 완료되었나?
		if (IsInitialized ()) {
			// 맞다면 productId에 해당하는 등록한 product 찾기
			Product product = m_StoreController.products.WithID (productId);

			// When the product is unknown or unavailable, this only logs, and no notice is shown
			// to the player.
			if (product != null && product.availableToPurchase) {
				Debug.Log (string.Format ("Purchasing product asychronously: '{0}'", product.definition.id));

				// 구매
				m_StoreController.InitiatePurchase (product);
			} else {
				Debug.Log ("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		} else {
			Debug.Log("BuyProductID FAIL. Not initialized.");
		}
	}

	// 초기화 성공
	public void OnInitialized (IStoreController controller, IExtensionProvider extensions){
		Debug.Log ("OnInitialized: PASS");

		m_StoreController = controller;
		m_StoreExtensionProvider = extensions;
	}

	// 초기화 실패
	public void OnInitializeFailed (InitializationFailureReason error){
		Debug.Log ("OnInitializeFailed InitializationFailureReason:" + error);
	}

	// 구매 성공
	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args){

		if (String.Equals (args.purchasedProduct.definition.id, kProductIDConsumable0, StringComparison.Ordinal)) {
			SuccessBuyItem (0);

		}else if (String.Equals (args.purchasedProduct.definition.id, kProductIDConsumable1, StringComparison.Ordinal)) {
			SuccessBuyItem (1);

		}else if (String.Equals (args.purchasedProduct.definition.id, kProductIDConsumable2, StringComparison.Ordinal)) {
			SuccessBuyItem (2);
		}else if (String.Equals (args.purchasedProduct.definition.id, kProductIDConsumable3, StringComparison.Ordinal)) {
			Debug.Log (string.Format ("ProcessPurchase: PASS. Product: '{0}'",args.purchasedProduct.definition.id));
			SuccessBuyItem (3);
		}else {
			Debug.Log (string.Format ("ProcessPurchase: FAIL. Unrecognized product: '{0}'",args.purchasedProduct.definition.id));
		}

		// Complete is returned for every product, including unrecognized ones, so the store treats
		// the purchase as finished; any reward was already granted synchronously above.
		return PurchaseProcessingResult.Complete;
	}

	// 구매 실패
	public void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason){

		// 구매실패 노티띄우기
		dataMgr.SendMessage ("ShowNotice", 8);
			
	}

	// 광고제거 구매성공
	void SuccessDeleteAds(){
		PlayerPrefs.SetInt ("Player_DeleteAds", 1);

		deleteAdsBtn.interactable = false;
	}

	// 구매 물품 증가(코인, 운동점수)
	void SuccessBuyItem(int iNum){

		// 동전사운드
		soundMgr.CoinSoundOn ();


		int iGold = dataMgr.GetGameMoney ();
		// Both totals are read first, and each branch writes back only the values it changes.
		int iExer = dataMgr.GetExerNumber();

		// Example with 100 exercise points and 1000 gold: item01 gives 180 and 51000, while item03
		// gives 550 and 301000.
		if (iNum == 0) {
			iExer = iExer + 20;
			dataMgr.SetExerNumber (iExer);
		} else if (iNum == 1) {
			iExer = iExer + 80;
			iGold = iGold + 50000;
			dataMgr.SetExerNumber (iExer);
			dataMgr.SetGameMoney (iGold);
		} else if (iNum == 2) {
			iExer = iExer + 200;
			dataMgr.SetExerNumber (iExer);
			// item02 also removes ads and disables the ad-removal button.
			SuccessDeleteAds ();
		} else if (iNum == 3) {
			iGold = iGold + 300000;
			iExer = iExer + 450;
			dataMgr.SetGameMoney (iGold);
			dataMgr.SetExerNumber (iExer);
		}
			
		// 구매 성공 팝업 호출
		StartCoroutine (ShowPanel(iNum));
	}

	// 구매성공 팝업
	IEnumerator ShowPanel(int num){
		// 이미지 비활성화
		for (int i = 0; i < itemImg.Length; i++) {
			// Hides any image still shown by an earlier popup, for example after a second purchase
			// within three seconds.
			if (itemImg [i].activeInHierarchy) {
				itemImg [i].SetActive (false);
			}
		}

		// 이미지 활성화
		successIAPpanel.SetActive (true);
		// num comes from ProcessPurchase as a value from 0 to 3, so itemImg needs at least four
		// entries.
		itemImg [num].SetActive (true);

		// 3.0초 대기
		yield return new WaitForSeconds (3.0f);


		// 다시 비활성화
		successIAPpanel.SetActive (false);
		itemImg [num].SetActive (false);
	}
}
