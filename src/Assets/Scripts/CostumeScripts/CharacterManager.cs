/*
 * Picks one of several character body models from the stored player weight and dresses it in saved
 * or default costume pieces. SetCharacter hides every model, maps the "PlayerWeight" preference
 * (and, for light weights, the "LastStatus" preference) to the index pStatus, shows that model,
 * starts a random idle animation, then either restores saved equipment limited to per-status
 * ranges or resets to index 0 pieces with no accessories. Every Costume and Strip method reads the
 * lists at index pStatus, so SetCharacter must set pStatus before any of them runs. Each of those
 * methods writes its choice back to PlayerPrefs and saves, so a fallback or reset value replaces
 * what was stored.
 */
using UnityEngine;

public class CharacterManager : MonoBehaviour {
	/// <summary>
	/// The model, animator and list arrays are all indexed by pStatus, so each needs an entry for
	/// every status 0 to 4 that SetCharacter can produce.
	/// </summary>
	public GameObject[] mainCharacter;
	public Animator[] mainAnim;
	public HairList[] hairList;
	public ShirtsList[] shirtsList;
	public PantsList[] pantsList;
	public ShoesList[] shoesList;
	public AccList1[] accList1;
	public AccList2[] accList2;

	/**
	0 = very healthy boy/girl
	1 = healthy boy/girl
	2 = normal boy/girl
	3 = underweight boy/girl
	4 = malnourished boy/girl
	do not change the index of Girl/Boy without making respected changes to
	shop, equip, gameplay, extra, main menu, etc
	**/

	[HideInInspector]public int pStatus;

	/// <summary>
	/// A checkNum other than 0 or 1 only swaps the model and animation and leaves costume pieces as
	/// they were.
	/// </summary>
	public void SetCharacter(int checkNum) { 	//checkNum --> 0 - Equip/Main Menu; 1 - Shop/Preview
		for (int a = 0; a < mainCharacter.Length; a++) {
			if (mainCharacter[a].activeInHierarchy) {
				mainCharacter[a].SetActive (false);
			}
		}
		// GetFloat returns 0 for a missing key, so with no saved weight and no "LastStatus" the
		// code reaches the last branch and falls back to status 2.
		float pWeightT = PlayerPrefs.GetFloat ("PlayerWeight");

		// Lower bounds are exclusive: 80 gives status 1, 65 gives 2, 50 gives 2 and 45 enters the
		// last branch.
		if(pWeightT > 80f){
			pStatus = 0;
		}else if(pWeightT <= 80f && pWeightT > 65f){
			pStatus = 1;
		}else if(pWeightT <= 65f && pWeightT > 45f){
			pStatus = 2;
		}else if(pWeightT <= 45){
			// At 45 or below the model depends on "LastStatus": 1 gives status 3, 2 gives status
			// 4, any other value gives status 2.
			if(PlayerPrefs.GetInt("LastStatus") == 1){
				pStatus = 3;
			}else if(PlayerPrefs.GetInt("LastStatus") == 2){
				pStatus = 4;
			}else{
				pStatus = 2;
			}
		}

		// All models were hidden above, so only this one stays active.
		mainCharacter [pStatus].SetActive (true);

		ShowAnim (pStatus);
		if (checkNum == 0) {


			int eHair = PlayerPrefs.GetInt ("EquipHair");
			int eShirts = PlayerPrefs.GetInt ("EquipShirts");
			int ePants = PlayerPrefs.GetInt ("EquipPants");
			int eShoes = PlayerPrefs.GetInt ("EquipShoes");

			// Saved indices outside the range allowed for the status, including the -1 written by
			// a Strip method, fall back to piece 0; for example hair 4 is kept for status 2 but
			// becomes 0 for status 3.
			if (pStatus <= 2) {
				if (eHair >= 0 && eHair <= 6) {
					CostumeHair (eHair);
				}else{
					CostumeHair (0);
				}
			}else if (pStatus >= 3) {	//malnourished
				if (eHair >= 0 && eHair <= 1) {
					CostumeHair (eHair);
				}else{
					CostumeHair (0);
				}
			}



			// Shirts allow 0 to 3 for statuses 0, 1, 3 and 4, and 0 to 6 for status 2.
			if (pStatus <= 1) {
				if(eShirts >= 0 && eShirts <= 3){
					CostumeShirts (eShirts);
				}else{
					CostumeShirts (0);
				}
			} else if (pStatus == 2) {
				if(eShirts >= 0 && eShirts <= 6){
					CostumeShirts (eShirts);
				}else{
					CostumeShirts (0);
				}
			} else if (pStatus >= 3) {
				if(eShirts >= 0 && eShirts <= 3){
					CostumeShirts (eShirts);
				}else{
					CostumeShirts (0);
				}
			}

			// Each status has its own pants range; a status 4 player with saved pants 3 gets pants
			// 0.
			if (pStatus == 0) {
				if(ePants >= 0 && ePants <= 1){
					CostumePants (ePants);
				}else{
					CostumePants (0);
				}
			} else if (pStatus == 1) {
				if(ePants >= 0 && ePants <= 3){
					CostumePants (ePants);
				}else{
					CostumePants (0);
				}
			} else if (pStatus == 2) {
				if(ePants >= 0 && ePants <= 5){
					CostumePants (ePants);
				}else{
					CostumePants (0);
				}
			} else if (pStatus == 3) {
				if(ePants >= 0 && ePants <= 2){
					CostumePants (ePants);
				}else{
					CostumePants (0);
				}
			} else if (pStatus == 4) {
				if(ePants >= 0 && ePants <= 1){
					CostumePants (ePants);
				}else{
					CostumePants (0);
				}
			}

			if (pStatus <= 1) {
				if (eShoes >= 0 && eShoes <= 6) {
					CostumeShoes (eShoes);
				}else{
					CostumeShoes (0);
				}
			} else if (pStatus == 2) {
				if (eShoes >= 0 && eShoes <= 8) {
					CostumeShoes (eShoes);
				}else{
					CostumeShoes (0);
				}
			} else if (pStatus >= 3) {
				if (eShoes >= 0 && eShoes <= 3) {
					CostumeShoes (eShoes);
				}else{
					CostumeShoes (0);
				}
			}

			// Accessories are touched only when their key exists; otherwise pieces already active
			// on this model stay as they are. An out-of-range index strips the slot and stores -1
			// instead of falling back to 0, and status 4 always strips the head slot.
			if (PlayerPrefs.HasKey ("EquipAcc1")) {
				int eHead = PlayerPrefs.GetInt ("EquipAcc1");

				if (pStatus <= 2) {
					if (eHead >= 0 && eHead <= 7) {
						CostumeAcc1 (eHead);
					} else {
						StripAcc1 ();
					}
				} else if (pStatus == 3) {
					if (eHead >= 0 && eHead <= 3) {
						CostumeAcc1 (eHead);
					} else {
						StripAcc1 ();
					}
				} else if (pStatus == 4) {
					StripAcc1 ();
				}
			}
			// For status 4 only hand accessory 0 is kept.
			if (PlayerPrefs.HasKey ("EquipAcc2")) {
				int eHand = PlayerPrefs.GetInt ("EquipAcc2");

				if (pStatus <= 2) {
					if (eHand >= 0 && eHand <= 4) {
						CostumeAcc2 (eHand);
					} else {
						StripAcc2 ();
					}
				} else if (pStatus == 3) {
					if (eHand >= 0 && eHand <= 3) {	
						CostumeAcc2 (eHand);
					} else {
						StripAcc2 ();
					}
				} else if (pStatus == 4) {
					if (eHand == 0) {	
						CostumeAcc2 (eHand);
					} else {
						StripAcc2 ();
					}
				}
			}

		} else if (checkNum == 1) {	//pag sa shop and preview, all na dapat wala
			// These calls also overwrite the saved equipment with 0 and -1, so a later checkNum 0
			// call restores these defaults rather than the earlier items.
			CostumeHair (0);
			CostumeShirts (0);
			CostumePants (0);
			CostumeShoes (0);
			StripAcc1 ();
			StripAcc2 ();
		}
	}

	private void ShowAnim(int pStatus){
		// The integer Random.Range excludes its upper bound, so chance is 1 or 2 with even odds.
		int chance = Random.Range (1, 3);

		if (chance == 1) {
			mainAnim [pStatus].SetTrigger ("IDLE1");
		} else {
			mainAnim [pStatus].SetTrigger ("IDLE2");
		}
	}

	//INDEX OF ITEMS IN PARENT HAIR
	private void CostumeHair(int hNum){
		// Every part of every hair entry is hidden first so only the chosen entry shows; hNum must
		// index an entry in the list for the current status, or the array access throws.
		for (int a = 0; a < hairList[pStatus].hair.Length; a++) {
			for (int b = 0; b < hairList[pStatus].hair [a].hairPart.Length; b++) {
				if (hairList [pStatus].hair [a].hairPart [b].activeInHierarchy) {
					hairList [pStatus].hair [a].hairPart [b].SetActive (false);
				}
			}
		}

		for (int a = 0; a < hairList[pStatus].hair[hNum].hairPart.Length; a++) {
			hairList[pStatus].hair [hNum].hairPart [a].SetActive (true);
		}

		// Saving right away keeps the stored choice in step with what is shown.
		PlayerPrefs.SetInt ("EquipHair", hNum);
		PlayerPrefs.Save ();
	}

	private void CostumeShirts(int sNum){	//No shirt index 0
		for (int a = 0; a < shirtsList[pStatus].shirts.Length; a++) {
			for (int b = 0; b < shirtsList[pStatus].shirts [a].shirtsPart.Length; b++) {
				if (shirtsList [pStatus].shirts [a].shirtsPart [b].activeInHierarchy) {
					shirtsList [pStatus].shirts [a].shirtsPart [b].SetActive (false);
				}
			}
		}

		for (int a = 0; a < shirtsList[pStatus].shirts[sNum].shirtsPart.Length; a++) {
			shirtsList[pStatus].shirts [sNum].shirtsPart [a].SetActive (true);
		}

		PlayerPrefs.SetInt ("EquipShirts", sNum);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Pants, shoes and the head accessory have one object per entry, while hair, shirts and the
	/// hand accessory have several parts each.
	/// </summary>
	private void CostumePants(int pNum){	//No pants index 0
		for (int a = 0; a < pantsList[pStatus].pants.Length; a++) {
			if (pantsList [pStatus].pants [a].pantsPart.activeInHierarchy) {
				pantsList [pStatus].pants [a].pantsPart.SetActive (false);
			}
		}

		pantsList[pStatus].pants [pNum].pantsPart.SetActive (true);

		PlayerPrefs.SetInt ("EquipPants", pNum);
		PlayerPrefs.Save ();
	}

	private void CostumeShoes(int sNum){	//No shoes index 0
		for (int a = 0; a < shoesList[pStatus].shoes.Length; a++) {
			if (shoesList[pStatus].shoes[a].shoesPart.activeInHierarchy) {
				shoesList [pStatus].shoes [a].shoesPart.SetActive (false);
			}
		}

		shoesList[pStatus].shoes [sNum].shoesPart.SetActive (true);

		PlayerPrefs.SetInt ("EquipShoes", sNum);
		PlayerPrefs.Save ();
	}

	private void CostumeAcc1(int aNum){
		for (int a = 0; a < accList1[pStatus].acc1.Length; a++) {
			if (accList1[pStatus].acc1[a].accPart1.activeInHierarchy) {
				accList1[pStatus].acc1[a].accPart1.SetActive (false);
			}
		}

		accList1[pStatus].acc1[aNum].accPart1.SetActive (true);

		PlayerPrefs.SetInt ("EquipAcc1", aNum);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Works like CostumeHair: hide all parts of every entry, then show all parts of entry aNum and
	/// store it.
	/// </summary>
	private void CostumeAcc2(int aNum){
		for (int a = 0; a < accList2[pStatus].acc2.Length; a++) {
			for (int b = 0; b < accList2[pStatus].acc2 [a].accPart2.Length; b++) {
				if (accList2 [pStatus].acc2 [a].accPart2 [b].activeInHierarchy) {
					accList2 [pStatus].acc2[a].accPart2 [b].SetActive (false);
				}
			}
		}

		for (int a = 0; a < accList2[pStatus].acc2[aNum].accPart2.Length; a++) {
			accList2[pStatus].acc2[aNum].accPart2 [a].SetActive (true);
		}

		PlayerPrefs.SetInt ("EquipAcc2", aNum);
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// The Strip methods hide every piece in a slot and store -1, which the range checks in
	/// SetCharacter treat as out of range.
	/// </summary>
	private void StripHair(){
		for (int a = 0; a < hairList[pStatus].hair.Length; a++) {
			for (int b = 0; b < hairList[pStatus].hair [a].hairPart.Length; b++) {
				if (hairList [pStatus].hair [a].hairPart [b].activeInHierarchy) {
					hairList [pStatus].hair [a].hairPart [b].SetActive (false);
				}
			}
		}

		PlayerPrefs.SetInt ("EquipHair", -1);
		PlayerPrefs.Save ();
	}

	private void StripShirts(){
		for (int a = 0; a < shirtsList[pStatus].shirts.Length; a++) {
			for (int b = 0; b < shirtsList[pStatus].shirts [a].shirtsPart.Length; b++) {
				if (shirtsList [pStatus].shirts [a].shirtsPart [b].activeInHierarchy) {
					shirtsList [pStatus].shirts [a].shirtsPart [b].SetActive (false);
				}
			}
		}

		PlayerPrefs.SetInt ("EquipShirts", -1);
		PlayerPrefs.Save ();
	}

	private void StripPants(){
		for (int a = 0; a < pantsList[pStatus].pants.Length; a++) {
			if (pantsList [pStatus].pants [a].pantsPart.activeInHierarchy) {
				pantsList [pStatus].pants [a].pantsPart.SetActive (false);
			}
		}

		PlayerPrefs.SetInt ("EquipPants", -1);
		PlayerPrefs.Save ();
	}

	private void StripShoes(){
		for (int a = 0; a < shoesList[pStatus].shoes.Length; a++) {
			if (shoesList[pStatus].shoes[a].shoesPart.activeInHierarchy) {
				shoesList [pStatus].shoes [a].shoesPart.SetActive (false);
			}
		}

		PlayerPrefs.SetInt ("EquipShoes", -1);
		PlayerPrefs.Save ();
	}

	private void StripAcc1(){
		for (int a = 0; a < accList1[pStatus].acc1.Length; a++) {
			if (accList1[pStatus].acc1[a].accPart1.activeInHierarchy) {
				accList1[pStatus].acc1[a].accPart1.SetActive (false);
			}
		}

		PlayerPrefs.SetInt ("EquipAcc1", -1);
		PlayerPrefs.Save ();
	}

	private void StripAcc2(){
		for (int a = 0; a < accList2[pStatus].acc2.Length; a++) {
			for (int b = 0; b < accList2[pStatus].acc2 [a].accPart2.Length; b++) {
				if (accList2 [pStatus].acc2 [a].accPart2 [b].activeInHierarchy) {
					accList2 [pStatus].acc2 [a].accPart2 [b].SetActive (false);
				}
			}
		}

		PlayerPrefs.SetInt ("EquipAcc2", -1);
		PlayerPrefs.Save ();
	}
}
