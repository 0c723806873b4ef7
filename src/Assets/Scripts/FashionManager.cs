/*
 * Runs an in-game clothing shop with six item categories, coded 1 hair, 2 cloth, 3 pants, 4 shoes,
 * and 5 and 6 for the two accessory slots. Ownership is kept in PlayerPrefs under keys such as
 * "OwnCloth"+index or "OwnAcc1_"+index, where 1 means owned. A select button calls CheckItemInfo,
 * which stores the category and price in fields, fills localized text and rebinds either the buy
 * button or the wear and strip buttons to the chosen index. ItemBuy then charges through
 * DataManager and marks the item owned, while WearItem checks the character's pStatus body type
 * with CheckWearItem, turns the shop index into a costume index and sends it to CharacterManager
 * by message. ItemBuy, WearItem and StripItem read itemCategory and itemMoney from fields rather
 * than arguments, so CheckItemInfo must run for an item before any of its buttons is clicked, and
 * several branches advance the tutorial when the stored "TutorialNum" step matches a given item.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the shop's UI references, assigned in the Inspector, plus the selection state that
/// CheckItemInfo shares with the buy, wear and strip handlers.
/// </summary>
public class FashionManager : MonoBehaviour {

	/// <summary>
	/// Supplies the player's money through GetGameMoney and SetGameMoney, the languageNum code that
	/// picks item text, the appetiteStart flag set after dressing, and the ShowNotice message
	/// target.
	/// </summary>
	DataManager dataMgr;
	/// <summary>
	/// Its pStatus decides which items fit in CheckWearItem and how hair is renumbered in WearItem;
	/// it also receives the Costume* and Strip* messages.
	/// </summary>
	CharacterManager characterMgr;

	/// <summary>
	/// Item name, price, owned label, body-type line and description. CheckItemInfo overwrites the
	/// title, info and status texts only for language codes 1 and 2, and the price text only for
	/// items that have a price branch.
	/// </summary>
	public Text itemTitleTxt;
	public Text itemMoneyTxt;
	/// <summary>
	/// Shown only while the selected item is owned, and always in the opposite state to coinImg and
	/// buyButton.
	/// </summary>
	public Text itemOwnTxt;
	public Text itemStatusTxt;
	public Text itemInfoTxt;

	/// <summary>
	/// Shown alongside the buy button for items not yet owned.
	/// </summary>
	public Image coinImg;

	/// <summary>
	/// Its click listener is replaced on every unowned selection, so it always buys the item shown
	/// last.
	/// </summary>
	public Button buyButton;
	/// <summary>
	/// Rebound on every owned selection to WearItem and StripItem for the item shown last.
	/// </summary>
	public Button wearButton;
	public Button stripButton;

	/// <summary>
	/// The shop panel. WearItem and StripItem close it together with itemInfoPanel; ButtonClose
	/// does not.
	/// </summary>
	public GameObject fashionPanel;
	/// <summary>
	/// Detail popup opened by CheckItemInfo and closed by ButtonClose, WearItem and StripItem.
	/// </summary>
	public GameObject itemInfoPanel;
	/// <summary>
	/// Visible only for owned items; the unowned branch of CheckItemInfo hides it.
	/// </summary>
	public GameObject wearPanel;

	bool checkOwn;
	/// <summary>
	/// Shared selection state. CheckItemInfo writes both fields, ItemBuy reads itemMoney, and all
	/// three action handlers branch on itemCategory. Items without a price branch (the starter
	/// items) leave itemMoney at the value of whichever item was shown before them.
	/// </summary>
	int itemMoney, itemCategory;

	/// <summary>
	/// Item counts per category. They bound the ownership loops, which index the matching ownMark
	/// array with them, so each array needs at least that many entries. They match the index ranges
	/// CheckItemInfo describes: hair 0-8, cloth 0-23, pants and shoes 0-17, and accessories 0-14
	/// and 0-11.
	/// </summary>
	int hairCount = 9;
	int clothCount = 24;
	int pantsCount = 18;
	int shoesCount = 18;
	int accCount1 = 15;
	int accCount2 = 12;

	/// <summary>
	/// Owned markers, one per shop index in each category. This class only ever activates them, and
	/// every SetActive call is guarded by activeInHierarchy, so marking an item twice does nothing
	/// further.
	/// </summary>
	public GameObject[] ownMarkHair;
	public GameObject[] ownMarkCloth;
	public GameObject[] ownMarkPants;
	public GameObject[] ownMarkShoes;
	public GameObject[] ownMarkAcc1;
	public GameObject[] ownMarkAcc2;

	/// <summary>
	/// Plays the click, coin, refusal and back sounds used as feedback by every handler.
	/// </summary>
	SoundManager soundMgr;
    /// <summary>
    /// Advanced with SuccessTuto followed by ButtonTutoOpen whenever a purchase, a selection or a
    /// wear matches the current tutorial step.
    /// </summary>
    TutorialManager tutoMgr;

    /// <summary>
    /// Resolves the four managers by exact object name. If any object is missing, GameObject.Find
    /// returns null and the GetComponent call throws, which leaves the later references unset. The
    /// button handlers rely on these fields, so they must not fire before Start has run.
    /// </summary>
    void Start () {
		dataMgr = GameObject.Find ("DataManager").GetComponent<DataManager> ();
		characterMgr = GameObject.Find ("CharacterManager").GetComponent<CharacterManager>();
		soundMgr = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();
        tutoMgr = GameObject.Find("TutorialManager").GetComponent<TutorialManager>();
    }

	/// <summary>
	/// Writes a fresh ownership state for every item. Starter items get 1 and their marks are
	/// turned on, while every other key gets 0. The starters are hair 0; cloth 0, 13 and 17; pants
	/// 0, 10 and 13; and shoes 0, 9 and 13. These are exactly the indices for which CheckItemInfo
	/// sets no price, and no accessory is a starter. Marks of items reset to 0 are not switched off
	/// here.
	/// </summary>
	void SetNewFashion(){

		// Example: with hairCount 9 this writes OwnHair0 = 1 and OwnHair1 through OwnHair8 = 0.
		for (int i = 0; i < hairCount; i++) {
			if (i == 0) {
				PlayerPrefs.SetInt("OwnHair"+i.ToString(), 1);
				if(!ownMarkHair[i].activeInHierarchy){
					ownMarkHair[i].SetActive(true);
				}
			} else {
				PlayerPrefs.SetInt("OwnHair"+i.ToString(), 0);
			}
		}
			
		// Cloth has three starters, at indices 0, 13 and 17, so 3 of the 24 keys end at 1.
		for (int i = 0; i < clothCount; i++) {
			if (i == 0) {
				PlayerPrefs.SetInt("OwnCloth"+i.ToString(), 1);
				if(!ownMarkCloth[i].activeInHierarchy){
					ownMarkCloth[i].SetActive(true);
				}
			} else if(i == 13){
				PlayerPrefs.SetInt("OwnCloth"+i.ToString(), 1);
				if(!ownMarkCloth[i].activeInHierarchy){
					ownMarkCloth[i].SetActive(true);
				}
            } else if (i == 17)
            {
                PlayerPrefs.SetInt("OwnCloth" + i.ToString(), 1);
                if (!ownMarkCloth[i].activeInHierarchy)
                {
                    ownMarkCloth[i].SetActive(true);
                }
            }
            else {
				PlayerPrefs.SetInt("OwnCloth"+i.ToString(), 0);
			}
		}

		// Pants starters are 0, 10 and 13; the shoes loop below follows the same pattern with 0, 9
		// and 13.
		for (int i = 0; i < pantsCount; i++) {
			if (i == 0) {
				PlayerPrefs.SetInt("OwnPants"+i.ToString(), 1);
				if(!ownMarkPants[i].activeInHierarchy){
					ownMarkPants[i].SetActive(true);
				}
			} else if(i == 10){
				PlayerPrefs.SetInt("OwnPants"+i.ToString(), 1);
				if(!ownMarkPants[i].activeInHierarchy){
					ownMarkPants[i].SetActive(true);
				}
            } else if (i == 13)
            {
                PlayerPrefs.SetInt("OwnPants" + i.ToString(), 1);
                if (!ownMarkPants[i].activeInHierarchy)
                {
                    ownMarkPants[i].SetActive(true);
                }
            }
            else {
				PlayerPrefs.SetInt("OwnPants"+i.ToString(), 0);
			}
		}

		for (int i = 0; i < shoesCount; i++) {
			if (i == 0) {
				PlayerPrefs.SetInt("OwnShoes"+i.ToString(), 1);
				if(!ownMarkShoes[i].activeInHierarchy){
					ownMarkShoes[i].SetActive(true);
				}
			} else if(i == 9){
				PlayerPrefs.SetInt("OwnShoes"+i.ToString(), 1);
				if(!ownMarkShoes[i].activeInHierarchy){
					ownMarkShoes[i].SetActive(true);
				}
            } else if (i == 13)
            {
                PlayerPrefs.SetInt("OwnShoes" + i.ToString(), 1);
                if (!ownMarkShoes[i].activeInHierarchy)
                {
                    ownMarkShoes[i].SetActive(true);
                }
            }
            else {
				PlayerPrefs.SetInt("OwnShoes"+i.ToString(), 0);
			}
		}

		// Accessory keys put an underscore between the slot digit and the index, for example
		// OwnAcc1_3. ItemBuy, CheckItemInfo and GetFashionData use the same form, so all of them
		// must change together.
		for (int i = 0; i < accCount1; i++) {
			PlayerPrefs.SetInt ("OwnAcc1_" + i.ToString (), 0);
		}

		for (int i = 0; i < accCount2; i++) {
			PlayerPrefs.SetInt ("OwnAcc2_" + i.ToString (), 0);
		}

	}

	/// <summary>
	/// Rebuilds the owned marks from PlayerPrefs. A missing key reads as 0 through GetInt's
	/// default, so an item shows as owned only when its key holds 1. For cloth, pants and shoes, it
	/// also writes 1 for the non-zero starter indices before reading them, so those items count as
	/// owned on every load. Index 0 of each category is not forced and depends on its stored value.
	/// </summary>
	void GetFashionData(){

        // Hair has no forced grants; only stored values are read.
        for (int i = 0; i < hairCount; i++) {
            if (PlayerPrefs.GetInt("OwnHair" + i.ToString()) == 1)
            {
                if (!ownMarkHair[i].activeInHierarchy)
                {
                    ownMarkHair[i].SetActive(true);
                }
            }
        }

        for (int i = 0; i < clothCount; i++)
        {
            // The grant is written before the GetInt below, so that read sees 1 in the same pass.
            // The activeInHierarchy guard then prevents a second activation.
            if (i == 13)
            {
                PlayerPrefs.SetInt("OwnCloth" + i.ToString(), 1);
                if (!ownMarkCloth[i].activeInHierarchy)
                {
                    ownMarkCloth[i].SetActive(true);
                }
            }
            else if (i == 17)
            {
                PlayerPrefs.SetInt("OwnCloth" + i.ToString(), 1);
                if (!ownMarkCloth[i].activeInHierarchy)
                {
                    ownMarkCloth[i].SetActive(true);
                }
            }
            // Runs for every index, including the two just forced, so purchased cloth gets its
            // mark here.
            if (PlayerPrefs.GetInt("OwnCloth" + i.ToString()) == 1)
            {
                if (!ownMarkCloth[i].activeInHierarchy)
                {
                    ownMarkCloth[i].SetActive(true);
                }
            }
        }

        // Same forced grants as SetNewFashion, for pants indices 10 and 13.
        for (int i = 0; i < pantsCount; i++)
        {
            if (i == 10)
            {
                PlayerPrefs.SetInt("OwnPants" + i.ToString(), 1);
                if (!ownMarkPants[i].activeInHierarchy)
                {
                    ownMarkPants[i].SetActive(true);
                }
            }
            else if (i == 13)
            {
                PlayerPrefs.SetInt("OwnPants" + i.ToString(), 1);
                if (!ownMarkPants[i].activeInHierarchy)
                {
                    ownMarkPants[i].SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("OwnPants" + i.ToString()) == 1)
            {
                if (!ownMarkPants[i].activeInHierarchy)
                {
                    ownMarkPants[i].SetActive(true);
                }
            }
        }

        // Shoes indices 9 and 13 are forced in the same way.
        for (int i = 0; i < shoesCount; i++)
        {
            if (i == 9)
            {
                PlayerPrefs.SetInt("OwnShoes" + i.ToString(), 1);
                if (!ownMarkShoes[i].activeInHierarchy)
                {
                    ownMarkShoes[i].SetActive(true);
                }
            }
            else if (i == 13)
            {
                PlayerPrefs.SetInt("OwnShoes" + i.ToString(), 1);
                if (!ownMarkShoes[i].activeInHierarchy)
                {
                    ownMarkShoes[i].SetActive(true);
                }
            }
            if (PlayerPrefs.GetInt("OwnShoes" + i.ToString()) == 1)
            {
                if (!ownMarkShoes[i].activeInHierarchy)
                {
                    ownMarkShoes[i].SetActive(true);
                }
            }
        }

        // Accessories have no starters, so only purchased ones get a mark.
        for (int i = 0; i < accCount1; i++) {
            if (PlayerPrefs.GetInt("OwnAcc1_" + i.ToString()) == 1)
            {
				if(!ownMarkAcc1[i].activeInHierarchy){
					ownMarkAcc1[i].SetActive(true);
				}
			}
		}

		for (int i = 0; i < accCount2; i++) {
			if (PlayerPrefs.GetInt ("OwnAcc2_" + i.ToString ()) == 1) {
				if(!ownMarkAcc2[i].activeInHierarchy){
					ownMarkAcc2[i].SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// UI entry point for the hair grid. The number passed in is the shop index, and the literal 1
	/// is the category code that every other method branches on. The handlers below differ only in
	/// that code: 2 cloth, 3 pants, 4 shoes, and 5 and 6 for the accessory slots.
	/// </summary>
	public void ButtonSelectHair(int hNum){
		soundMgr.PushSoundOn ();
		CheckItemInfo (1, hNum);
	}

	/// <summary>
	/// Category 2 is the only one besides pants whose selection can also finish a tutorial step
	/// inside CheckItemInfo.
	/// </summary>
	public void ButtonSelectCloth(int cNum){
		soundMgr.PushSoundOn ();
		CheckItemInfo (2, cNum);
	}

	public void ButtonSelectPants(int pNum){
		soundMgr.PushSoundOn ();
		CheckItemInfo (3, pNum);
	}

	public void ButtonSelectShoes(int sNum){
		soundMgr.PushSoundOn ();
		CheckItemInfo (4, sNum);
	}

	/// <summary>
	/// Code 5 is accessory slot 1, whose ownership keys are OwnAcc1_ followed by the index.
	/// </summary>
	public void ButtonSelectAcc1(int aNum){
		soundMgr.PushSoundOn ();
		CheckItemInfo (5, aNum);
	}

	/// <summary>
	/// Code 6 is accessory slot 2, stored under OwnAcc2_ keys.
	/// </summary>
	public void ButtonSelectAcc2(int aNum){
		soundMgr.PushSoundOn ();
		CheckItemInfo (6, aNum);
	}

	/// <summary>
	/// Buy handler bound by CheckItemInfo. iNum comes from the listener, while price and category
	/// come from the fields set by that same CheckItemInfo call. Money equal to the price is
	/// enough: with 20000 and a 15000 item, the balance becomes 5000. On success the item is marked
	/// owned and CheckItemInfo is run again to show the owned view; on failure nothing is charged
	/// and notice 1 is requested.
	/// </summary>
	void ItemBuy(int iNum){
		int myMoney = dataMgr.GetGameMoney ();
		if (myMoney >= itemMoney) {
			soundMgr.CoinSoundOn ();
			// The new balance is computed here and written back through SetGameMoney; this class
			// keeps no copy of it.
			myMoney = myMoney - itemMoney;
			dataMgr.SetGameMoney (myMoney);

			// The key prefixes here must match those read by CheckItemInfo and GetFashionData,
			// otherwise a purchase would not show as owned.
			if (itemCategory == 1) {
				PlayerPrefs.SetInt ("OwnHair" + iNum.ToString (), 1);
				if(!ownMarkHair[iNum].activeInHierarchy){
					ownMarkHair[iNum].SetActive(true);
				}
			} else if (itemCategory == 2) {
				PlayerPrefs.SetInt ("OwnCloth" + iNum.ToString (), 1);
				if(!ownMarkCloth[iNum].activeInHierarchy){
					ownMarkCloth[iNum].SetActive(true);
				}
                // Buying cloth 1 finishes tutorial step 6, and buying cloth 4 finishes step 11.
                // The same pairs are checked again whenever an owned cloth item is shown,
                // including in the CheckItemInfo call made just after this purchase.
                if (PlayerPrefs.GetInt("TutorialNum") == 6)
                {
                    if (iNum == 1)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                else if (PlayerPrefs.GetInt("TutorialNum") == 11)
                {
                    if (iNum == 4)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
            } else if (itemCategory == 3) {
				PlayerPrefs.SetInt ("OwnPants" + iNum.ToString (), 1);
				if(!ownMarkPants[iNum].activeInHierarchy){
					ownMarkPants[iNum].SetActive(true);
				}
                // Pants purchases finish step 15 for index 5 and step 16 for index 7;
                // CheckItemInfo repeats this check for owned pants.
                if (PlayerPrefs.GetInt("TutorialNum") == 15)
                {
                    if (iNum == 5)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                else if (PlayerPrefs.GetInt("TutorialNum") == 16)
                {
                    if (iNum == 7)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
            } else if (itemCategory == 4) {
				PlayerPrefs.SetInt ("OwnShoes" + iNum.ToString (), 1);
				if(!ownMarkShoes[iNum].activeInHierarchy){
					ownMarkShoes[iNum].SetActive(true);
				}
			} else if (itemCategory == 5) {
				PlayerPrefs.SetInt ("OwnAcc1_" + iNum.ToString (), 1);
				if(!ownMarkAcc1[iNum].activeInHierarchy){
					ownMarkAcc1[iNum].SetActive(true);
				}
			} else if (itemCategory == 6) {
				PlayerPrefs.SetInt ("OwnAcc2_" + iNum.ToString (), 1);
				if(!ownMarkAcc2[iNum].activeInHierarchy){
					ownMarkAcc2[iNum].SetActive(true);
				}
			}

			// Refreshes with the same category and index so ownership is re-read. The item now
			// reads as owned, so the buy button is hidden and the wear and strip buttons are
			// bound.
			CheckItemInfo (itemCategory, iNum);

		} else {
			// Not enough money: plays the refusal sound and sends notice code 1 to DataManager
			// through SendMessage. Ownership and money stay as they were.
			soundMgr.NoSoundOn ();
			dataMgr.SendMessage ("ShowNotice", 1);
		}
	}

	/// <summary>
	/// Wear handler bound by CheckItemInfo for owned items. For the category in itemCategory, it
	/// asks CheckWearItem whether the item fits the current body status. If it does, it plays a
	/// click, checks tutorial steps, converts the shop index into that body type's costume index
	/// and sends it to CharacterManager. Otherwise it plays the refusal sound and requests notice
	/// 7. In both cases the popup and shop panel are closed and appetiteStart is set.
	/// </summary>
	void WearItem(int iNum){

		if (itemCategory == 1) {
			if (CheckWearItem (iNum)) {
				soundMgr.PushSoundOn ();
                // Tutorial checks run before the index conversion below, so they compare shop
                // indices: hair 3 for step 12 and hair 4 for step 18.
                if (PlayerPrefs.GetInt("TutorialNum") == 12)
                {
                    if (iNum == 3)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                else if (PlayerPrefs.GetInt("TutorialNum") == 18)
                {
                        if (iNum == 4)
                        {
                            tutoMgr.SuccessTuto();
                            tutoMgr.ButtonTutoOpen();
                        }
                }
                // For body statuses 3 and above, the hair costume list is numbered differently:
                // shop 1-6 become 2-7, and shop 7 and 8 both become 1. Example: status 3 with shop
                // hair 7, which CheckWearItem allows, sends 1; status 4 with shop hair 2 sends 3.
                // Index 0, and every index at statuses 0-2, passes through unchanged.
                int status = characterMgr.pStatus;
				if (status >= 3) {
					if (iNum >= 1 && iNum <= 6) {
						iNum = iNum + 1;
					} else if (iNum == 7) {
						iNum = 1;
					} else if (iNum == 8) {
						iNum = 1;
					}
				}
				// CostumeHair receives the converted index as its single argument through
				// SendMessage; the other Costume* calls below work the same way.
				characterMgr.SendMessage ("CostumeHair", iNum);
			} else {
				soundMgr.NoSoundOn ();
				dataMgr.SendMessage ("ShowNotice", 7);
			}

		} else if (itemCategory == 2) {
			if (CheckWearItem (iNum)) {
				soundMgr.PushSoundOn ();

				// Cloth shop indices are grouped by body status, and each group is renumbered from
				// its own start, with one extra item per group appended at the end. Status 0: 0-3
				// stay and 21 becomes 4. Status 1: 0 stays, 4-6 become 1-3, and 22 becomes 4.
				// Status 2: 0 stays, 7-12 become 1-6, and 23 becomes 7. Status 3: 13-16 become
				// 0-3. Status 4: 17-20 become 0-3.
				if (iNum >= 4 && iNum <= 6) {
					iNum = iNum - 3;
				} else if (iNum >= 7 && iNum <= 12) {
					iNum = iNum - 6;
				} else if (iNum >= 13 && iNum <= 16) {
					iNum = iNum - 13;
				} else if (iNum >= 17 && iNum <= 20) {
					iNum = iNum - 17;
				} else if (iNum == 21) {
					iNum = 4;
				} else if (iNum == 22) {
					iNum = 4;
				} else if (iNum == 23) {
					iNum = 7;
				}
				characterMgr.SendMessage ("CostumeShirts", iNum);
			} else {
				soundMgr.NoSoundOn ();
				dataMgr.SendMessage ("ShowNotice", 7);
			}

		} else if (itemCategory == 3) {
			if (CheckWearItem (iNum)) {
				soundMgr.PushSoundOn ();

				// Pants follow the same scheme. Status 0: 0 and 1 stay and 15 becomes 2. Status 1:
				// 0 stays, 2-4 become 1-3, and 16 becomes 4. Status 2: 0 stays, 5-9 become 1-5,
				// and 17 becomes 6. Status 3: 10-12 become 0-2. Status 4: 13 and 14 become 0 and
				// 1.
				if (iNum >= 2 && iNum <= 4) {
					iNum = iNum - 1;
				} else if (iNum >= 5 && iNum <= 9) {
					iNum = iNum - 4;
				} else if (iNum >= 10 && iNum <= 12) {
					iNum = iNum - 10;
				} else if (iNum >= 13 && iNum <= 14) {
					iNum = iNum - 13;
				} else if (iNum == 15) {
					iNum = 2;
				} else if (iNum == 16) {
					iNum = 4;
				} else if (iNum == 17) {
					iNum = 6;
				}
				characterMgr.SendMessage ("CostumePants", iNum);
			} else {
				soundMgr.NoSoundOn ();
				dataMgr.SendMessage ("ShowNotice", 7);
			}

		} else if (itemCategory == 4) {
			if (CheckWearItem (iNum)) {
				soundMgr.PushSoundOn ();

				// Shoes 0-8 are shared by statuses 0-2 and pass through unchanged. Index 17,
				// allowed only at status 0, becomes 7. Status 3 uses 9-12 as 0-3, and status 4
				// uses 13-16 as 0-3.
				if (iNum >= 9 && iNum <= 12) {
					iNum = iNum - 9;
				} else if (iNum >= 13 && iNum <= 16) {
					iNum = iNum - 13;
				} else if (iNum == 17) {
					iNum = 7;
				} 
				characterMgr.SendMessage ("CostumeShoes", iNum);
			} else {
				soundMgr.NoSoundOn ();
				dataMgr.SendMessage ("ShowNotice", 7);
			}

		} else if (itemCategory == 5) {
			if (CheckWearItem (iNum)) {
				soundMgr.PushSoundOn ();
                // Wearing accessory 2 finishes tutorial step 9. Here the index is tested before
                // the step, unlike the other checks, which gives the same result.
                if (iNum == 2) {
                    if (PlayerPrefs.GetInt("TutorialNum") == 9)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                // Accessory slot 1: 0-6 pass through for statuses 0-2, 7-10 become 0-3 for status
                // 3, and 11-14 become 0-3 for status 4.
                if (iNum >= 7 && iNum <= 10) {
					iNum = iNum - 7;
				} else if (iNum >= 11 && iNum <= 14) {
					iNum = iNum - 11;
				} 
				characterMgr.SendMessage ("CostumeAcc1", iNum);
			} else {
				soundMgr.NoSoundOn ();
				dataMgr.SendMessage ("ShowNotice", 7);
			}

		} else if (itemCategory == 6) {
			if (CheckWearItem (iNum)) {
				soundMgr.PushSoundOn ();
                // Slot 2 tutorial steps: index 3 for step 13 and index 1 for step 17, again
                // compared before conversion.
                if (PlayerPrefs.GetInt("TutorialNum") == 13)
                {
                    if (iNum == 3)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                else if (PlayerPrefs.GetInt("TutorialNum") == 17)
                {
                    if (iNum == 1)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                // Slot 2: 0-4 pass through and 10 becomes 5 for statuses 0-2; 5-8 become 0-3 for
                // status 3; 9 becomes 0 and 11 becomes 1 for status 4.
                if (iNum >= 5 && iNum <= 8) {
					iNum = iNum - 5;
				} else if (iNum == 9) {
					iNum = iNum - 9;
				} else if (iNum == 10) {
					iNum = 5;
				} else if (iNum == 11) {
					iNum = 1;
				} 
				characterMgr.SendMessage ("CostumeAcc2", iNum);
			} else {
				soundMgr.NoSoundOn ();
				dataMgr.SendMessage ("ShowNotice", 7);
			}

		}

		// Reached whether or not the item could be worn. Both panels close and DataManager's
		// appetiteStart flag is set to true, so a refused wear also closes the shop.
		if (itemInfoPanel.activeInHierarchy) {
			itemInfoPanel.SetActive (false);
		}
		if (fashionPanel.activeInHierarchy) {
			fashionPanel.SetActive (false);
		}
		dataMgr.appetiteStart = true;
	}

	/// <summary>
	/// Strip handler bound alongside WearItem. iNum is ignored; only itemCategory picks which Strip
	/// message CharacterManager receives, and there is no ownership or body-type check. Like
	/// WearItem, it closes both panels and sets appetiteStart.
	/// </summary>
	void StripItem(int iNum){
		soundMgr.BackSoundOn ();
		
		if (itemCategory == 1) {
			// Each category maps to one Strip message with no argument; an itemCategory outside
			// 1-6 sends nothing but still closes the panels below.
			characterMgr.SendMessage ("StripHair");
		} else if (itemCategory == 2) {
			characterMgr.SendMessage ("StripShirts");
		} else if (itemCategory == 3) {
			characterMgr.SendMessage ("StripPants");
		} else if (itemCategory == 4) {
			characterMgr.SendMessage ("StripShoes");
		} else if (itemCategory == 5) {
			characterMgr.SendMessage ("StripAcc1");
		} else if (itemCategory == 6) {
			characterMgr.SendMessage ("StripAcc2");
		}

		if (itemInfoPanel.activeInHierarchy) {
			itemInfoPanel.SetActive (false);
		}
		if (fashionPanel.activeInHierarchy) {
			fashionPanel.SetActive (false);
		}
		dataMgr.appetiteStart = true;

	}

	/// <summary>
	/// Returns whether shop item iNum of itemCategory fits the body status read from
	/// CharacterManager.pStatus. The items allowed at status 3 are those whose status text in
	/// CheckItemInfo reads Muscle-type only, and those allowed at status 4 read Sexy type only. Any
	/// case that no branch returns from, including cloth, pants or shoes at a status outside 0-4,
	/// falls through to false.
	/// </summary>
	bool CheckWearItem(int iNum){
		int status = characterMgr.pStatus;
		if (itemCategory == 1) {
			
			// Hair: statuses up to 2 accept 0-6, status 3 accepts 0-7, status 4 accepts 0-6 and 8
			// but not 7, and any status above 4 accepts every index. Example: status 4 with hair 7
			// returns false.
			if (status <= 2) {
				if (iNum <= 6) {
					return true;
				} else {
					return false;
				}
			} else if (status == 3) {
				if (iNum <= 7) {
					return true;
				} else {
					return false;
				}
			} else if (status == 4) {
				if (iNum <= 6 || iNum == 8) {
					return true;
				} else {
					return false;
				}
			} else {
				return true;
			}

		} else if (itemCategory == 2) {
			
			// Cloth index 0 is shared by statuses 0-2. Each of those statuses also has one range
			// plus a single extra index (21, 22 or 23), while statuses 3 and 4 share nothing with
			// the others.
			if (status == 0) {
				if (iNum <= 3 || iNum == 21) {
					return true;
				} else {
					return false;
				}
			} else if (status == 1) {
				if (iNum == 0 || (iNum >= 4 && iNum <= 6) || iNum == 22) {
					return true;
				} else {
					return false;
				}
			} else if (status == 2) {
				if (iNum == 0 || (iNum >= 7 && iNum <= 12) || iNum == 23) {
					return true;
				} else {
					return false;
				}
			} else if (status == 3) {
				if (iNum >= 13 && iNum <= 16) {
					return true;
				} else {
					return false;
				}
			} else if (status == 4) {
				if (iNum >= 17 && iNum <= 20) {
					return true;
				} else {
					return false;
				}
			}

		} else if (itemCategory == 3) {
			
			// Pants use the same layout: index 0 is shared by statuses 0-2, and the extras are 15,
			// 16 and 17.
			if (status == 0) {
				if (iNum <= 1 || iNum == 15) {
					return true;
				} else {
					return false;
				}
			} else if (status == 1) {
				if (iNum == 0 || (iNum >= 2 && iNum <= 4) || iNum == 16) {
					return true;
				} else {
					return false;
				}
			} else if (status == 2) {
				if (iNum == 0 || (iNum >= 5 && iNum <= 9) || iNum == 17) {
					return true;
				} else {
					return false;
				}
			} else if (status == 3) {
				if (iNum >= 10 && iNum <= 12) {
					return true;
				} else {
					return false;
				}
			} else if (status == 4) {
				if (iNum >= 13 && iNum <= 14) {
					return true;
				} else {
					return false;
				}
			}


		} else if (itemCategory == 4) {

			// Shoes are cumulative instead: statuses 0 and 1 accept 0-6, status 0 also accepts 17,
			// and status 2 accepts 0-8.
			if (status == 0) {
				if (iNum <= 6 || iNum == 17) {
					return true;
				} else {
					return false;
				}
			} else if (status == 1) {
				if (iNum <= 6) {
					return true;
				} else {
					return false;
				}
			} else if (status == 2) {
				if (iNum <= 8) {
					return true;
				} else {
					return false;
				}
			} else if (status == 3) {
				if (iNum >= 9 && iNum <= 12) {
					return true;
				} else {
					return false;
				}
			} else if (status == 4) {
				if (iNum >= 13 && iNum <= 16) {
					return true;
				} else {
					return false;
				}
			}
				
		} else if (itemCategory == 5) {

			// Accessory slot 1 ranges: 0-6 for statuses 0-2, 7-10 for status 3, and 11-14 for
			// status 4.
			if (status <= 2) {
				if (iNum >= 0 && iNum <= 6) {
					return true;
				} else {
					return false;
				}
			} else if (status == 3) {
				// The nested form returns false for 0-6 and true for 7-10, and lets 11 and above
				// fall through to the final false.
				if (iNum >= 0 && iNum <= 6) {
					return false;
				} else {
					if (iNum >= 7 && iNum <= 10) {
						return true;
					}
				}
			} else if (status == 4) {
				if (iNum >= 0 && iNum <= 10) {
					return false;
				} else {
					if (iNum >= 11 && iNum <= 14) {
						return true;
					}
				}
			}

		} else if (itemCategory == 6) {

			// Slot 2: 0-4 and 10 for statuses 0-2, 5-8 for status 3, and 9 and 11 for status 4;
			// every other index falls through to false.
			if (status <= 2) {
				if ((iNum >= 0 && iNum <= 4) || iNum == 10) {
					return true;
				} else {
					return false;
				}
			} else if (status == 3) {
				if (iNum >= 0 && iNum <= 4) {
					return false;
				} else {
					if (iNum >= 5 && iNum <= 8) {
						return true;
					}
				}
			} else if (status == 4) {
				if (iNum >= 0 && iNum <= 8) {
					return false;
				} else {
					if (iNum == 9 || iNum == 11) {
						return true;
					}
				}
			}
		}
            // Default for every path above that did not return, such as an unhandled status or an
            // index outside the nested ranges.
            return false;
        }

    /// <summary>
    /// Shows one item. It records category as itemCategory, reads the item's ownership key (any
    /// non-zero value counts as owned, a missing key as not owned), fills the title, description
    /// and body-type text for the language code, and sets the price where the item has one. It then
    /// opens the popup and switches between the buy view and the wear/strip view. Every action
    /// button is rebound here, so this is where a click gets tied to an item.
    /// </summary>
    void CheckItemInfo(int category, int iNum){

		int haveNum = 0;
		// Written first, so any later buy, wear or strip uses this category.
		itemCategory = category;
		// Only codes 1 and 2 have text. With any other code, the three text fields keep the
		// previous item's text and the font sizes stay as they were, while price, buttons and
		// category still update.
		int langNum = dataMgr.languageNum;

		if (category == 1) {
            // Hair ownership is a plain test; hair selections trigger no tutorial step here.
            if(PlayerPrefs.GetInt("OwnHair" + iNum.ToString()) == 0) {
				haveNum = 0;
			} else {
				haveNum = 1;
			}

			// Starter item with no price branch, so itemMoneyTxt and itemMoney keep their previous
			// values. SetNewFashion grants it, so with that state the buy view is not offered for
			// it.
			if (iNum == 0) {
				if (langNum == 1) {
					itemTitleTxt.text = "Short hair";
					itemInfoTxt.text = "The basic short hair style.";
					itemStatusTxt.text = "For all body type";
				} else if (langNum == 2) {
					itemTitleTxt.text = "단발머리";
					itemInfoTxt.text = "기본적인 단발머리";
					itemStatusTxt.text = "모든 체형용";
				} 
			} else if (iNum == 1) {
				if (langNum == 1) {
					itemTitleTxt.text = "Ponytail";
					itemInfoTxt.text = "My hair, which was prettily put up.";
					itemStatusTxt.text = "For all body type";
				} else if (langNum == 2) {
					itemTitleTxt.text = "포니테일";
					itemInfoTxt.text = "예쁘게 땋아 올린 머리";
					itemStatusTxt.text = "모든 체형용";
				}
				// The display text and the numeric price are separate literals and must be edited
				// together; ItemBuy charges itemMoney, not the string that is shown.
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 2) {
				if (langNum == 1) {
					itemTitleTxt.text = "Yellow long hair";
					itemInfoTxt.text = "It looks more beautiful thanks to fuzzy perm.";
					itemStatusTxt.text = "For all body type";
				} else if (langNum == 2) {
					itemTitleTxt.text = "노란색 긴 머리";
					itemInfoTxt.text = "퍼지펌을 해서 더 예뻐보인다.";
					itemStatusTxt.text = "모든 체형용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 3) {
				if (langNum == 1) {
					itemTitleTxt.text = "Natural wave perm";
					itemInfoTxt.text = "Modest basic perm";
					itemStatusTxt.text = "For all body type";
				} else if (langNum == 2) {
					itemTitleTxt.text = "내츄럴 웨이브 펌";
					itemInfoTxt.text = "자연스러운 펌 스타일. 무난한 기본 펌.";
					itemStatusTxt.text = "모든 체형용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 4) {
				if (langNum == 1) {
					itemTitleTxt.text = "Black shortcuts";
					itemInfoTxt.text = "The movie Leon's Matilda hairstyle. The face should be small so I can look more beautiful.";
					itemStatusTxt.text = "For all body type";
				} else if (langNum == 2) {
					itemTitleTxt.text = "검정색 숏컷";
					itemInfoTxt.text = "영화 레옹의 마틸다 헤어 스타일. 얼굴이 작아야 예쁘다.";
					itemStatusTxt.text = "모든 체형용";
				} 
				itemMoneyTxt.text = "50,000";
				itemMoney = 50000;
			} else if (iNum == 5) {
				if (langNum == 1) {
					itemTitleTxt.text = "Bob shortcuts";
					itemInfoTxt.text = "Manly style… Man myself and go for it.";
					itemStatusTxt.text = "For all body type";
				} else if (langNum == 2) {
					itemTitleTxt.text = "숏컷 보브";
					itemInfoTxt.text = "약간의 남성미가 느껴지는 스타일. 용기를 내서 도전해보자.";
					itemStatusTxt.text = "모든 체형용";
				} 
				itemMoneyTxt.text = "50,000";
				itemMoney = 50000;
			} else if (iNum == 6) {
				if (langNum == 1) {
					itemTitleTxt.text = "Bod Purple";
					itemInfoTxt.text = "Chic purple hair style… matches black colored clothes.";
					itemStatusTxt.text = "For all body type";
				} else if (langNum == 2) {
					itemTitleTxt.text = "퍼플 보브컷";
					itemInfoTxt.text = "보라색의 시크한 헤어 스타일. 검은 계통의 옷과 잘 어울린다.";
					itemStatusTxt.text = "모든 체형용";
				}
				itemMoneyTxt.text = "55,000";
				itemMoney = 55000;
			} else if (iNum == 7) {
				if (langNum == 1) {
					itemTitleTxt.text = "Tail black hair";
					itemInfoTxt.text = "Ponytail hair style with volume in front of the hair… It is hard to pull it off.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "흑발 꽁지 스타일";
					itemInfoTxt.text = "앞에 볼륨이 들어간 꽁지머리 헤어 스타일. 아무나 소화할 수 없다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "60,000";
				itemMoney = 60000;
			} else if (iNum == 8) {
				if (langNum == 1) {
					itemTitleTxt.text = "Magic black long hair";
					itemInfoTxt.text = "It shows that black hair is also attractive, but you should let the hair grow long.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "흑발 매직 긴머리";
					itemInfoTxt.text = "검은 머리가 이렇게 매력적이라는 것을 보여준다. 하지만 한참을 길러야 한다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "60,000";
				itemMoney = 60000;
			}

		} else if (category == 2) {
			
            // For cloth, selecting an item that is already owned also finishes step 6 for index 1
            // or step 11 for index 4, so the step can complete even when the item was bought
            // earlier.
            if(PlayerPrefs.GetInt("OwnCloth" + iNum.ToString()) == 0) {
				haveNum = 0;
			} else {
				haveNum = 1;
                if (PlayerPrefs.GetInt("TutorialNum") == 6)
                {
                    if (iNum == 1)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                else if (PlayerPrefs.GetInt("TutorialNum") == 11)
                {
                    if (iNum == 4)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
            }

            // Cloth 0, 13 and 17 have no price. SetNewFashion grants all three, and GetFashionData
            // re-grants 13 and 17 on every load.
            if (iNum == 0) {
				if (langNum == 1) {
					itemTitleTxt.text = "Basic Short Sleeve Tee";
					itemInfoTxt.text = "Modest comfortable t-shirt";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "기본 반팔티";
					itemInfoTxt.text = "편하고 무난한 티셔츠";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
			} else if (iNum == 1) {
				if (langNum == 1) {
					itemTitleTxt.text = "Yellow blouse";
					itemInfoTxt.text = "Layered white T-shirts is nice.";
					itemStatusTxt.text = "For Obesity";
				} else if (langNum == 2) {
					itemTitleTxt.text = "노란색 블라우스";
					itemInfoTxt.text = "흰색티를 레이어드해서 입으면 이쁘다.";
					itemStatusTxt.text = "비만용";
				} 
				itemMoneyTxt.text = "5,000";
				itemMoney = 5000;
			} else if (iNum == 2) {
				if (langNum == 1) {
					itemTitleTxt.text = "Brown dress";
					itemInfoTxt.text = "Dress muted colors. You can wear comfortably with ample size.";
					itemStatusTxt.text = "For Obesity";
				} else if (langNum == 2) {
					itemTitleTxt.text = "브라운 원피스";
					itemInfoTxt.text = "차분한 색상의 원피스. 넉넉한 품으로 편하게 입을수 있다.";
					itemStatusTxt.text = "비만용";
				} 
				itemMoneyTxt.text = "10,000";
				itemMoney = 10000;
			} else if (iNum == 3) {
				if (langNum == 1) {
					itemTitleTxt.text = "Black dress";
					itemInfoTxt.text = "Do not think just because you are fat, you cannot spruce yourself up.";
					itemStatusTxt.text = "For Obesity";
				} else if (langNum == 2) {
					itemTitleTxt.text = "블랙 원피스";
					itemInfoTxt.text = "뚱뚱하다고 멋을 부릴수 없다는 편견을 깨라. 적당한 노출로 자신감 상승.";
					itemStatusTxt.text = "비만용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			} else if (iNum == 4) {
				if (langNum == 1) {
					itemTitleTxt.text = "Turquoise shirt";
					itemInfoTxt.text = "Boxy fit shirts allowing you to wear without burden.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "청녹색 롤업";
					itemInfoTxt.text = "박시한 핏으로 부담없이 입을 수 있는 셔츠";
					itemStatusTxt.text = "뚱뚱용";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 5) {
				if (langNum == 1) {
					itemTitleTxt.text = "White blouse";
					itemInfoTxt.text = "Since it is refined, it fits black pants.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "화이트 블라우스";
					itemInfoTxt.text = "세련된 스타일로 검은색 하의와 잘 어울린다.";
					itemStatusTxt.text = "뚱뚱용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			} else if (iNum == 6) {
				if (langNum == 1) {
					itemTitleTxt.text = "Cut t-shirt";
					itemInfoTxt.text = "Cutting line, widely scooped, makes the collarbone line more attractive.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "커팅 티셔츠";
					itemInfoTxt.text = "넓게 파인 커팅 라인이 쇄골라인을 돋보이게 해준다.";
					itemStatusTxt.text = "뚱뚱용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			} else if (iNum == 7) {
				if (langNum == 1) {
					itemTitleTxt.text = "Training Tank Top";
					itemInfoTxt.text = "If you put it on, you will get to exercise.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "트레이닝 나시";
					itemInfoTxt.text = "입고 있으면 저절로 운동욕구가 생긴다. 한강 근처를 달려보자.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 8) {
				if (langNum == 1) {
					itemTitleTxt.text = "Uniform blouse";
					itemInfoTxt.text = "Let's try if you want to be a Sailor Moon. It designed to fit tight.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "교복 블라우스";
					itemInfoTxt.text = "세일러문이 되고 싶으면 입어볼 만 하다. 딱 붙는 핏으로 제작되었다.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 9) {
				if (langNum == 1) {
					itemTitleTxt.text = "Black turtleneck";
					itemInfoTxt.text = "It was made more luxurious through ornamentation accessories.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "검정 폴라티";
					itemInfoTxt.text = "금장 악세사리로 고급스러움을 더했다.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;				
			} else if (iNum == 10) {
				if (langNum == 1) {
					itemTitleTxt.text = "White off-shoulder T-shirt.";
					itemInfoTxt.text = "Shoulder exercise makes me rewarded. Simple but sexy style..";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "흰색 오프숄더";
					itemInfoTxt.text = "어깨 운동한 보람이 있다. 심플하지만 섹시한 스타일";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 11) {
				if (langNum == 1) {
					itemTitleTxt.text = "Sleeveless turquoise";
					itemInfoTxt.text = "A design wrapping neck with few stripes, making it luxurious and pretty.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "청녹색 민소매";
					itemInfoTxt.text = "약간의 스프라이트와 목을 감싼 디자인으로 고급스러우면서 예쁘다.";
					itemStatusTxt.text = "표준용";
				}
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 12) {
				if (langNum == 1) {
					itemTitleTxt.text = "Feather dress";
					itemInfoTxt.text = "Off-shoulder dress with cozy colors… feather design on the line allowing wearers to simulate gracious styles.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "깃털 원피스";
					itemInfoTxt.text = "포근한 색상의 오프숄더 원피스. 라인에 달려있는 깃털 디자인이 우아한 연출을 도와준다.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "45,000";
				itemMoney = 45000;
			} else if (iNum == 13) {
				if (langNum == 1) {
					itemTitleTxt.text = "Fitness tank top";
					itemInfoTxt.text = "This cloth will make you exercise.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "스포츠 탱크탑";
					itemInfoTxt.text = "이것을 입으면 운동을 하고 싶은 욕구가 넘쳐흐른다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
			} else if (iNum == 14) {
				if (langNum == 1) {
					itemTitleTxt.text = "White tank top";
					itemInfoTxt.text = "A clean white tank top. Since it is made by a famous brand, it has great flexibility.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "화이트 탱크탑";
					itemInfoTxt.text = "깔끔한 화이트 탱크탑이다. 유명 브랜드 제품이라 신축성이 뛰어나다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 15) {
				if (langNum == 1) {
					itemTitleTxt.text = "White tea crop";
					itemInfoTxt.text = "Doing abdominal exercise hard is worthwhile… I will show my six pack in an imposing manner.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "화이트 크롭티";
					itemInfoTxt.text = "복근 운동을 열심히 한 보람이 있다. 식스팩을 당당하게 노출시켜보자.";
					itemStatusTxt.text = "머슬형 전용";
				}
				itemMoneyTxt.text = "50,000";
				itemMoney = 50000;
			} else if (iNum == 16) {
				if (langNum == 1) {
					itemTitleTxt.text = "Red & Black Shirt Top";
					itemInfoTxt.text = "This style is hard to imitate. The intense red color draws everyone`s attention.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "레드 셔츠 & 블랙 탑";
					itemInfoTxt.text = "누구나 따라할 수 있는 스타일이 아니다. 강렬한 빨간색이 모든 시선을 뺏는다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "60,000";
				itemMoney = 60000;
			} else if (iNum == 17) {
				if (langNum == 1) {
					itemTitleTxt.text = "Off-shoulder short sleeve tee";
					itemInfoTxt.text = "Just a T-shirt will make you sexy.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "오프숄더 반팔티";
					itemInfoTxt.text = "티셔츠 한 장으로도 충분히 섹시함을 느낄 수 있다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
			} else if (iNum == 18) {
				if (langNum == 1) {
					itemTitleTxt.text = "Beige dress";
					itemInfoTxt.text = "Since the color sense is beautiful, it is good in spring. Through immaculateness and natural exposure will draw many men`s attention.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "베이지 원피스";
					itemInfoTxt.text = "예쁜 색감으로 봄에 입기 좋다. 청순함과 동시에 자연스러운 노출로 많은 남성들의 심장을 타격한다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "50,000";
				itemMoney = 50000;
			} else if (iNum == 19) {
				if (langNum == 1) {
					itemTitleTxt.text = "Red rob & White top";
					itemInfoTxt.text = "Since it is skimpy, try not to be noticed by mother. Let`s enjoy the party!";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "레드 로브 & 화이트 탑";
					itemInfoTxt.text = "노출이 심하니 엄마에게 들키지 않도록 주의한다. 파티를 즐기러 고고!";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "60,000";
				itemMoney = 60000;
			} else if (iNum == 20) {
				if (langNum == 1) {
					itemTitleTxt.text = "Rider leather jacket and dress";
					itemInfoTxt.text = "Dress with beautiful pattern and leather rider. I think someone is saying I am the fashion queen.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "가죽 라이더 & 원피스";
					itemInfoTxt.text = "아름다운 무늬의 원피스에 가죽 라이더를 걸쳤다. 너가 패션퀸이다! 라고 어디서 말하는 듯 하다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "85,000";
				itemMoney = 85000;
			} else if (iNum == 21) {
				if (langNum == 1) {
					itemTitleTxt.text = "Striped t-shirt";
					itemInfoTxt.text = "A T-shirt with loose style… everyone will love it due to affordable price and pattern.";
					itemStatusTxt.text = "For obesity";
				} else if (langNum == 2) {
					itemTitleTxt.text = "단가라 티셔츠";
					itemInfoTxt.text = "루즈한 스타일로 편히 입기 좋은 티셔츠! 잔잔한 단가라 패턴이라 누구나 좋아할 아이템이다.";
					itemStatusTxt.text = "비만용";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 22) {
				if (langNum == 1) {
					itemTitleTxt.text = "Hanbok Top";
					itemInfoTxt.text = "A Korean traditional shirt designed like herb leaves. It cures me just if I wear it.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "생활한복 상의";
					itemInfoTxt.text = "허브 느낌의 이파리 디자인으로 제작된 한복 상의. 입는 것만으로도 힐링이 된다.";
					itemStatusTxt.text = "뚱뚱용";
				}
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 23) {
				if (langNum == 1) {
					itemTitleTxt.text = "Rash Guards";
					itemInfoTxt.text = "A rash guard correcting my figure through sense of fitting. Hard you exercise! Come to the pool go!";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "레쉬가드";
					itemInfoTxt.text = "탄탄한 피팅감으로 바디라인을 바꿔주는 몸매보정 레쉬가드. 열심히 운동한 당신! 어서 수영장으로 GO!";
					itemStatusTxt.text = "표준용";
				}
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			}


		} else if (category == 3) {
			
            // Pants mirror cloth: selecting an owned index 5 at step 15, or an owned index 7 at
            // step 16, finishes that step.
            if( PlayerPrefs.GetInt("OwnPants" + iNum.ToString()) == 0) {
				haveNum = 0;
			} else {
				haveNum = 1;
                if (PlayerPrefs.GetInt("TutorialNum") == 15)
                {
                    if (iNum == 5)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
                else if (PlayerPrefs.GetInt("TutorialNum") == 16)
                {
                    if (iNum == 7)
                    {
                        tutoMgr.SuccessTuto();
                        tutoMgr.ButtonTutoOpen();
                    }
                }
            }

            // Pants 0, 10 and 13 have no price and are the pants starters.
            if (iNum == 0) {
				if (langNum == 1) {
					itemTitleTxt.text = "Hot pants";
					itemInfoTxt.text = "Easy blue hot pants.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "핫팬츠";
					itemInfoTxt.text = "간편한 청색 핫팬츠";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
			} else if (iNum == 1) {
				if (langNum == 1) {
					itemTitleTxt.text = "Navy blue leggings";
					itemInfoTxt.text = "It gets more beautiful with dress.";
					itemStatusTxt.text = "For obesity";
				} else if (langNum == 2) {
					itemTitleTxt.text = "곤색 레깅스";
					itemInfoTxt.text = "원피스에 레이어드해서 입으면 예쁘다.";
					itemStatusTxt.text = "비만용";
				} 
				itemMoneyTxt.text = "5,000";
				itemMoney = 5000;
			} else if (iNum == 2) {
				if (langNum == 1) {
					itemTitleTxt.text = "Navy blue cotton shorts";
					itemInfoTxt.text = "Shorts with belt is attached, you can comfortably wear a generous size.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "곤색 면 반바지";
					itemInfoTxt.text = "벨트가 붙어있는 반바지, 넉넉한 사이즈로 편하게 입을 수 있다.";
					itemStatusTxt.text = "뚱뚱용";
				} 
				itemMoneyTxt.text = "10,000";
				itemMoney = 10000;
			} else if (iNum == 3) {
				if (langNum == 1) {
					itemTitleTxt.text = "Pink skirt";
					itemInfoTxt.text = "Skirt of bright colors. Bringing the smell of spring.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "핑크색 스커트";
					itemInfoTxt.text = "화사한 색상의 스커트. 봄 냄새가 물씬 풍긴다.";
					itemStatusTxt.text = "뚱뚱용";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 4) {
				if (langNum == 1) {
					itemTitleTxt.text = "Bending checkered skirt";
					itemInfoTxt.text = "Bending at the waist gives a comfortable fit.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "체크 밴딩 스커트";
					itemInfoTxt.text = "허리에 있는 밴딩이 편안한 착용감을 준다.";
					itemStatusTxt.text = "뚱뚱용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			} else if (iNum == 5) {
				if (langNum == 1) {
					itemTitleTxt.text = "Bending training pants";
					itemInfoTxt.text = "It is just a sweat suit, but it is fashionable due to showy colors.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "트레이닝 밴딩";
					itemInfoTxt.text = "트레이닝 옷일 뿐인데 화려한 색상으로 촌스럽지 않다.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			} else if (iNum == 6) {
				if (langNum == 1) {
					itemTitleTxt.text = "School uniform skirt";
					itemInfoTxt.text = "Since it was released with beautiful designs, we do not need to wear it with school uniform tops.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "교복 치마";
					itemInfoTxt.text = "예쁜 디자인으로 나왔기 때문에 교복 상의와 입지 않아도 된다. 바람을 조심하자.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 7) {
				if (langNum == 1) {
					itemTitleTxt.text = "Light blue hot pants";
					itemInfoTxt.text = "It gets more beautiful if worn with shorts and short T-shirts that should be worn in summer.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "연청색 핫팬츠";
					itemInfoTxt.text = "여름에 꼭 입어야 할 반바지. 짧은 티셔츠와 함께 입으면 더욱 잘 어울린다.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 8) {
				if (langNum == 1) {
					itemTitleTxt.text = "Wide black slacks";
					itemInfoTxt.text = "Slacks pants with sophisticated styles and comfortable wearing sensation.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "검정색 와이드 슬렉스";
					itemInfoTxt.text = "세련된 스타일의 슬렉스 바지, 편안한 착용감은 덤이다.";
					itemStatusTxt.text = "표준용";
				}
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 9) {
				if (langNum == 1) {
					itemTitleTxt.text = "Dark blue skinny jeans";
					itemInfoTxt.text = "I would like to encourage people to wear skinny jeans, highlighting shapely legs.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "진청 스키니진";
					itemInfoTxt.text = "각선미가 부각되는 스키니 진을 꼭 입어보라고 권장하고 싶다.";
					itemStatusTxt.text = "표준용";
				}
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 10) {
				// Unpriced starter, forced to owned by GetFashionData.
				if (langNum == 1) {
					itemTitleTxt.text = "Sports shorts";
					itemInfoTxt.text = "Once wear it, you would get to play squat.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "스포츠 팬츠";
					itemInfoTxt.text = "입는 순간 스쿼트가 무척 하고 싶어진다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
			} else if (iNum == 11) {
				if (langNum == 1) {
					itemTitleTxt.text = "Hot pants with gold button";
					itemInfoTxt.text = "Shorts that look very luxurious, golden buttons are put sensibly.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "금단추 핫팬츠";
					itemInfoTxt.text = "고급스러운 느낌의 반바지다. 금빛 단추가 센스있게 박혀있다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 12) {
				if (langNum == 1) {
					itemTitleTxt.text = "Sports Leggings";
					itemInfoTxt.text = "A clinging fit highlights visibility of muscles of lower body. Muscle Mania is mine!";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "스포츠 레깅스";
					itemInfoTxt.text = "딱 달라붙는 핏감이 하체 근육의 선명도를 부각시켜 준다. 머슬매니아는 내꺼!!";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "45,000";
				itemMoney = 45000;
			} else if (iNum == 13) {
				// Unpriced starter, forced to owned by GetFashionData.
				if (langNum == 1) {
					itemTitleTxt.text = "Old hot pants";
					itemInfoTxt.text = "Blue jeans torn naturally, more attractive than normal hot pants. It is more sexy than a typical hot pants!";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "구제 핫팬츠";
					itemInfoTxt.text = "자연스럽게 찢어진 청 팬츠이다. 일반적인 핫팬츠보다 더 핫하다 ~ 핫해!";
					itemStatusTxt.text = "섹시형 전용";
				} 
			} else if (iNum == 14) {
				if (langNum == 1) {
					itemTitleTxt.text = "Leather shorts";
					itemInfoTxt.text = "Fashionable shorts made by black leather, the zipper in front is the point.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "가죽 팬츠";
					itemInfoTxt.text = "검은색 가죽으로 만들어진 세련된 반바지. 옆에 달린 지퍼가 포인트다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 15) {
				if (langNum == 1) {
					itemTitleTxt.text = "Denim skirt";
					itemInfoTxt.text = "It is not that immoderate, and it is just a jean with sense of washing. The star point is attractive.";
					itemStatusTxt.text = "For obesity";
				} else if (langNum == 2) {
					itemTitleTxt.text = "데님 스커트";
					itemInfoTxt.text = "전체적으로 과하지 않고 워싱감만 더해진 청치마다. 스타 포인트가 매력적이다.";
					itemStatusTxt.text = "비만용";
				} 
				itemMoneyTxt.text = "10,000";
				itemMoney = 10000;
			} else if (iNum == 16) {
				if (langNum == 1) {
					itemTitleTxt.text = "Hanbok dress";
					itemInfoTxt.text = "Soft and green-colored skirt, it can be also worn with top of Korean traditional clothes.";
					itemStatusTxt.text = "For fat";
				} else if (langNum == 2) {
					itemTitleTxt.text = "생활한복 치마";
					itemInfoTxt.text = "은은한 연두색 풍의 치마. 한복 상의와 같이 입어도 되지만 별도로 입어도 예쁘다.";
					itemStatusTxt.text = "뚱뚱용";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 17) {
				if (langNum == 1) {
					itemTitleTxt.text = "Beach shorts";
					itemInfoTxt.text = "Beach shorts, necessary when dabbling in water, they fit nicely with rash guard.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "비치 반바지";
					itemInfoTxt.text = "물놀이할때 꼭 필요한 비치반바지. 레쉬가드와 함께 입으면 잘 어울린다.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			}

		} else if (category == 4) {
			
            // Shoes have no tutorial step; 0, 9 and 13 are the unpriced starters.
            if( PlayerPrefs.GetInt("OwnShoes" + iNum.ToString()) == 0) {
				haveNum = 0;
			} else {
				haveNum = 1;
			}

			if (iNum == 0) {
				if (langNum == 1) {
					itemTitleTxt.text = "Basic shoes";
					itemInfoTxt.text = "Comfortable walking shoes";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "기본 단화";
					itemInfoTxt.text = "편안한 운동화";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
			} else if (iNum == 1) {
				if (langNum == 1) {
					itemTitleTxt.text = "Slip-ons";
					itemInfoTxt.text = "Good to wear in the summer. light.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "슬립온";
					itemInfoTxt.text = "여름에 신기에 좋다. 가볍다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "5,000";
				itemMoney = 5000;
			} else if (iNum == 2) {
				if (langNum == 1) {
					itemTitleTxt.text = "Flat shoes";
					itemInfoTxt.text = "Neat dress can be highlighted by shoes.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "플랫슈즈";
					itemInfoTxt.text = "단정한 옷차림에 신기 좋은 신발";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "10,000";
				itemMoney = 10000;
			} else if (iNum == 3) {
				if (langNum == 1) {
					itemTitleTxt.text = "Pink Flat shoes";
					itemInfoTxt.text = "It can give the point with bright colors.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "분홍 플랫슈즈";
					itemInfoTxt.text = "화사한 색깔로 포인트를 줄 수 있다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				}
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 4) {
				if (langNum == 1) {
					itemTitleTxt.text = "Black loafers";
					itemInfoTxt.text = "Once you put off ankle socks, there might be foot odor, be careful!";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "검정 로퍼";
					itemInfoTxt.text = "흰색 발목양말을 벗으면 발냄새가 날 수 있으니 주의하자.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 5) {
				if (langNum == 1) {
					itemTitleTxt.text = "Beige flats";
					itemInfoTxt.text = "Flat shoes that fit well with bright-colored clothes.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "베이지 플랫슈즈";
					itemInfoTxt.text = "밝은 색상의 옷과 잘 어울리는 플랫슈즈";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 6) {
				if (langNum == 1) {
					itemTitleTxt.text = "Blue Flower shoes";
					itemInfoTxt.text = "Shoes highlighted by flower patterns.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "블루 플라워 슈즈";
					itemInfoTxt.text = "흰색 꽃무니의 포인트가 돋보이는 구두";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			} else if (iNum == 7) {
				if (langNum == 1) {
					itemTitleTxt.text = "Socks shoes";
					itemInfoTxt.text = "It seems appropriate for a cute style.";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "롱삭스 단화";
					itemInfoTxt.text = "귀여운 스타일에 적합해 보인다.";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 8) {
				if (langNum == 1) {
					itemTitleTxt.text = "Sporty boots";
					itemInfoTxt.text = "Boots of unique colors. Must-haves Item!";
					itemStatusTxt.text = "For standard";
				} else if (langNum == 2) {
					itemTitleTxt.text = "스포티 부츠";
					itemInfoTxt.text = "독특한 색감의 부츠. 패션 리더의 필수 아이템";
					itemStatusTxt.text = "표준용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 9) {
				// Unpriced starter, forced to owned by GetFashionData.
				if (langNum == 1) {
					itemTitleTxt.text = "ADIDOS shoes";
					itemInfoTxt.text = "I feel as if I were a superstar after wearing these shoes.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "ADIDOS 단화";
					itemInfoTxt.text = "이걸 신으면 슈퍼스타가 된 기분이다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
			} else if (iNum == 10) {
				if (langNum == 1) {
					itemTitleTxt.text = "Ankle Boots";
					itemInfoTxt.text = "High-heel ankle boots with appropriate height of heel.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "앵클 부츠";
					itemInfoTxt.text = "적당한 굽높이의 하이힐 앵클 부츠다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 11) {
				if (langNum == 1) {
					itemTitleTxt.text = "Timba boots";
					itemInfoTxt.text = "TimborRand boots made from ocher. I want to play a hip-hop show.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "팀바 롱부츠";
					itemInfoTxt.text = "팀바란드에서 만든 황토색 부츠. 이걸 신고 쇼미더머니에 출전하고 싶다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "40,000";
				itemMoney = 40000;
			} else if (iNum == 12) {
				if (langNum == 1) {
					itemTitleTxt.text = "NICE limited running shoes";
					itemInfoTxt.text = "Isn`t is the shoes that I want to buy if I save money? Let's buy quickly.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "NICE 한정판 런닝화";
					itemInfoTxt.text = "돈을 모아서 꼭 사고 싶었던 운동화가 있었다면 혹시 이것이 아닐까? 빨리 지르자.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "55,000";
				itemMoney = 55000;
			} else if (iNum == 13) {
				// Unpriced starter, forced to owned by GetFashionData.
				if (langNum == 1) {
					itemTitleTxt.text = "Brown Shoe";
					itemInfoTxt.text = "Fashion leaders should different-colored shoes.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "갈색 구두";
					itemInfoTxt.text = "다양한 색상의 구두를 보유해야 진정한 패션리더!";
					itemStatusTxt.text = "섹시형 전용";
				} 
			} else if (iNum == 14) {
				if (langNum == 1) {
					itemTitleTxt.text = "Polished heels";
					itemInfoTxt.text = "High heels allow you to strike a sexy pose.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "유광 하이힐";
					itemInfoTxt.text = "높은 굽이 더욱 섹시한 자세를 만들 수 있도록 도와준다.";
					itemStatusTxt.text = "섹시형 전용";
				}
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 15) {
				if (langNum == 1) {
					itemTitleTxt.text = "Strap sandals";
					itemInfoTxt.text = "Though inconvenient when wearing them for the first time, it is worth wearing it; just few people can wear them.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "스트랩 샌들";
					itemInfoTxt.text = "처음 신을때 약간 불편하지만 그만한 가치가 있다. 아무나 신을수 있는게 아니다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "40,000";
				itemMoney = 40000;
			} else if (iNum == 16) {
				if (langNum == 1) {
					itemTitleTxt.text = "Dr.M Shoes";
					itemInfoTxt.text = "Loafers made by a doctor, confusing about whether it is sneakers or shoes, but it`s pretty.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "3홀 Dr. 마튄";
					itemInfoTxt.text = "어느 의사가 만들었다는 단화이다. 구두인지 운동화인지 헷갈린다. 하지만 예쁘면 됐다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "55,000";
				itemMoney = 55000;
			} else if (iNum == 17) {
				if (langNum == 1) {
					itemTitleTxt.text = "Brown loafers";
					itemInfoTxt.text = "Long socks make loafers cuter. It goes well with skirts.";
					itemStatusTxt.text = "For obesity";
				} else if (langNum == 2) {
					itemTitleTxt.text = "갈색 로퍼";
					itemInfoTxt.text = "로퍼도 이렇게 긴 양말과 함께 신으면 귀엽다. 치마와 잘 어울린다.";
					itemStatusTxt.text = "비만용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			}

		} else if (category == 5) {
            // Slot 1 accessories: all 15 indices are priced, index 0 included, since none is a
            // starter.
            if(PlayerPrefs.GetInt("OwnAcc1_" + iNum.ToString()) == 0) {
				haveNum = 0;
			} else {
				haveNum = 1;
			}

			if (iNum == 0) {
				if (langNum == 1) {
					itemTitleTxt.text = "Gold earrings.";
					itemInfoTxt.text = "Gold earrings looks lovely luxury.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "롱 귀걸이";
					itemInfoTxt.text = "고급스러움이 돋보이는 금 귀걸이";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "3,000";
				itemMoney = 3000;
			} else if (iNum == 1) {
				if (langNum == 1) {
					itemTitleTxt.text = "Black onyx earrings";
					itemInfoTxt.text = "Big black grains are attractive.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "블랙 오닉스 귀걸이";
					itemInfoTxt.text = "검정색 큰 알맹이가 한껏 멋을 살려준다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "5,000";
				itemMoney = 5000;
			} else if (iNum == 2) {
				if (langNum == 1) {
					itemTitleTxt.text = "Hair band";
					itemInfoTxt.text = "A headband fits any style of hair.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "머리띠";
					itemInfoTxt.text = "어떤 머리에도 잘 어울리는 머리띠";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "8,000";
				itemMoney = 8000;
			} else if (iNum == 3) {
				if (langNum == 1) {
					itemTitleTxt.text = "Blue choker necklace";
					itemInfoTxt.text = "It gets prettier with bright colored clothes.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "파란색 초커 목걸이";
					itemInfoTxt.text = "밝은 색상의 옷과 함께 하면 더욱 이쁘다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "10,000";
				itemMoney = 10000;
			} else if (iNum == 4) {
				if (langNum == 1) {
					itemTitleTxt.text = "Gold chain bracelet";
					itemInfoTxt.text = "It gives a point on the arm.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "골드 체인 팔찌";
					itemInfoTxt.text = "밋밋한 팔에 세련미를 더해줄 수 있다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 5) {
				if (langNum == 1) {
					itemTitleTxt.text = "Flower hairpin";
					itemInfoTxt.text = "Let`s decorate ourselves with hairpins when you want to be fresh.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "꽃 머리핀";
					itemInfoTxt.text = "가끔 상큼해지고 싶은 날 머리핀으로 꾸며보자.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 6) {
				if (langNum == 1) {
					itemTitleTxt.text = "Big ribbon barrette";
					itemInfoTxt.text = "It can seem like a hero appearing in comic.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "왕 리본 머리핀";
					itemInfoTxt.text = "만화속에 나오는 주인공처럼 보일 수 있다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 7) {
				if (langNum == 1) {
					itemTitleTxt.text = "Sports band";
					itemInfoTxt.text = "Always it needs a wrist strap to lift a heavy weight.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "스포츠 밴드";
					itemInfoTxt.text = "고중량의 무게를 들기 위해선 반드시 손목 보호대가 필요하다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 8) {
				if (langNum == 1) {
					itemTitleTxt.text = "Silver pearl earrings";
					itemInfoTxt.text = "Simple and elegant earrings.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "은빛 진주 귀걸이";
					itemInfoTxt.text = "심플하면서 고급스러운 귀걸이.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "20,000";
				itemMoney = 20000;
			} else if (iNum == 9) {
				if (langNum == 1) {
					itemTitleTxt.text = "Gold rings and earrings";
					itemInfoTxt.text = "Wear it when you have an important appointment.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "골드 링 귀걸이";
					itemInfoTxt.text = "중요한 약속이 있을때만 아껴서 착용하자.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 10) {
				if (langNum == 1) {
					itemTitleTxt.text = "Sunglasses";
					itemInfoTxt.text = "It is not for avoiding sunlight, just for style.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "선그라스";
					itemInfoTxt.text = "태양빛을 피하기 위해서 쓰는게 아니다. 단지 멋을 위해서다.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 11) {
				if (langNum == 1) {
					itemTitleTxt.text = "Silver cross earrings";
					itemInfoTxt.text = "This stylish design earrings shine. It is good to highlight bland look.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "실버 십자 귀걸이";
					itemInfoTxt.text = "감각적인 디자인이 돋보이는 귀걸이. 밋밋한 룩에 포인트를 주기 좋다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 12) {
				if (langNum == 1) {
					itemTitleTxt.text = "Blue diamond necklace";
					itemInfoTxt.text = "The perfect combination of blue diamonds and gold. Luxurious and modern design.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "블루다이아 목걸이";
					itemInfoTxt.text = "블루 다이어몬드와 골드의 완벽한 조화. 고급스럽고 모던한 디자인.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 13) {
				if (langNum == 1) {
					itemTitleTxt.text = "Black compression stockings";
					itemInfoTxt.text = "Let's challenge slim and want to experience the sexy leg line.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "블랙 압박스타킹";
					itemInfoTxt.text = "슬림하고 섹시한 다리라인을 경험해보고 싶으면 도전해보자.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 14) {
				if (langNum == 1) {
					itemTitleTxt.text = "White garter belt stockings";
					itemInfoTxt.text = "Following a band sewn product stockings and garter belt. Top of sexy.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "화이트 가터벨트 스타킹";
					itemInfoTxt.text = "밴드스타킹과 가터벨트를 이어 놓은 제품. 섹시의 절정판.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "40,000";
				itemMoney = 40000;
			}

		} else if (category == 6) {
            // Slot 2 accessories: all 12 indices are priced, and none is granted at start.
            if(PlayerPrefs.GetInt ("OwnAcc2_" + iNum.ToString ()) == 0) {
				haveNum = 0;
			} else {
				haveNum = 1;
			}

            if (iNum == 0) {
				if (langNum == 1) {
					itemTitleTxt.text = "White beret";
					itemInfoTxt.text = "It seems to blend in cute style.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "흰색 베레모";
					itemInfoTxt.text = "귀여운 스타일에 잘 어울릴 듯 하다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 1) {
				if (langNum == 1) {
					itemTitleTxt.text = "Light blue beanie";
					itemInfoTxt.text = "Well suited to the sporty fashion hats.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "하늘색 비니";
					itemInfoTxt.text = "스포티한 패션에 잘 맞는 모자";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "25,000";
				itemMoney = 25000;
			} else if (iNum == 2) {
				if (langNum == 1) {
					itemTitleTxt.text = "Pink wallet";
					itemInfoTxt.text = "Good fresh purse to carry around in your hand.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "핑크색 장지갑";
					itemInfoTxt.text = "손에 들고다니기 좋은 상큼한 지갑";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 3) {
				if (langNum == 1) {
					itemTitleTxt.text = "Black clutch bag";
					itemInfoTxt.text = "Storage space is so sufficient that you can put laptop there.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "블랙 클러치백";
					itemInfoTxt.text = "노트북도 들어갈만큼 넉넉한 수납공간이 장점이다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 4) {
				if (langNum == 1) {
					itemTitleTxt.text = "White clutch bag";
					itemInfoTxt.text = "It is likely to fit well with bright-colored clothes.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "화이트 클러치백";
					itemInfoTxt.text = "밝은 계통의 옷과 잘 어울릴 듯 하다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 5) {
				if (langNum == 1) {
					itemTitleTxt.text = "Bubble gum";
					itemInfoTxt.text = "Gum is why so expensive? It's because it is chewing gum can chew for hours!";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "풍선껌";
					itemInfoTxt.text = "껌이 왜 이렇게 비싸냐구? 이건 몇 시간동안 씹을 수 있는 껌이니깐!";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "15,000";
				itemMoney = 15000;
			} else if (iNum == 6) {
				if (langNum == 1) {
					itemTitleTxt.text = "White New Era";
					itemInfoTxt.text = "Fashion leaders should have at least one Newera!";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "화이트 뉴에라";
					itemInfoTxt.text = "진정한 패션리더는 뉴에라 하나 정도는 있어야죵!";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 7) {
				if (langNum == 1) {
					itemTitleTxt.text = "Ponytail shirt";
					itemInfoTxt.text = "It is prejudice that you should always wear shirts! Let`s use them as accessories by tying them to pants.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "묶는 셔츠";
					itemInfoTxt.text = "셔츠를 반드시 입어야 한다는 것은 편견! 바지에 묶어서 악세사리로서 입어보자.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "35,000";
				itemMoney = 35000;
			} else if (iNum == 8) {
				if (langNum == 1) {
					itemTitleTxt.text = "Blue snapback";
					itemInfoTxt.text = "Snapback cool colors. It is designed to have it on the back of heads, try not to use it as usual.";
					itemStatusTxt.text = "Muscle-type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "블루 스냅백";
					itemInfoTxt.text = "시원한 색감의 스냅백. 뒤로 쓰도록 디자인 되었다.. 앞으로 쓰지 않도록 주의하자.";
					itemStatusTxt.text = "머슬형 전용";
				} 
				itemMoneyTxt.text = "40,000";
				itemMoney = 40000;
			} else if (iNum == 9) {
				if (langNum == 1) {
					itemTitleTxt.text = "Hats outing";
					itemInfoTxt.text = "It`s a hot good for trip in spring. Wide brim allows you to avoid sunlight.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "나들이 모자";
					itemInfoTxt.text = "봄에 딱 나들이가기 좋은 모자다. 넓은 챙이 햇빛을 막아준다.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 10) {
				if (langNum == 1) {
					itemTitleTxt.text = "Wool beret";
					itemInfoTxt.text = "Beret of the round and cute design. It can be highlighted through one-piece dress or causal look.";
					itemStatusTxt.text = "For all body type - except muscle, sexy";
				} else if (langNum == 2) {
					itemTitleTxt.text = "울 베레모";
					itemInfoTxt.text = "동글동글 귀여운 디자인의 베레모. 원피스나 캐주얼룩에 매치하면 포인트가 될 수 있다.";
					itemStatusTxt.text = "모든 체형용(머슬x 섹시x)";
				} 
				itemMoneyTxt.text = "30,000";
				itemMoney = 30000;
			} else if (iNum == 11) {
				if (langNum == 1) {
					itemTitleTxt.text = "Chanol headband.";
					itemInfoTxt.text = "Is there need for words? Let`s get elegant through brand-name hairbands.";
					itemStatusTxt.text = "Sexy type only";
				} else if (langNum == 2) {
					itemTitleTxt.text = "샤놀 머리띠";
					itemInfoTxt.text = "말이 필요한가? 명품 머리띠로 우아함을 살려보자.";
					itemStatusTxt.text = "섹시형 전용";
				} 
				itemMoneyTxt.text = "40,000";
				itemMoney = 40000;
			}

		}

		// Korean text gets larger font sizes than English; any other code leaves the sizes as they
		// were set before.
		if (langNum == 1) {
			itemTitleTxt.fontSize = 50;
			itemInfoTxt.fontSize = 40;
			itemStatusTxt.fontSize = 35;
		} else if (langNum == 2) {
			itemTitleTxt.fontSize = 70;
			itemInfoTxt.fontSize = 45;
			itemStatusTxt.fontSize = 50;
		}

		// Opened for every selection; the toggles below decide whether it offers buying or
		// wearing.
		if (!itemInfoPanel.activeInHierarchy) {
			itemInfoPanel.SetActive (true);
		}

		// Unowned view: the wear/strip panel and the owned label are hidden, and the buy button
		// and coin icon are shown.
		if (haveNum == 0) {

			if(wearPanel.activeInHierarchy){
				wearPanel.SetActive (false);
			}

			if (!buyButton.gameObject.activeInHierarchy) {
				buyButton.gameObject.SetActive (true);
			}

			if (itemOwnTxt.gameObject.activeInHierarchy) {
				itemOwnTxt.gameObject.SetActive (false);
			}

			if (!coinImg.gameObject.activeInHierarchy) {
				coinImg.gameObject.SetActive (true);
			}

			// RemoveAllListeners clears the listeners added from script before this item's
			// listener is added, so one click buys only the item shown last. Without it, each
			// selection would stack another ItemBuy call. Listeners set in the Inspector are not
			// removed by it.
			buyButton.GetComponent<Button> ().onClick.RemoveAllListeners();
			// The lambda captures this call's iNum, while category and price are read from the
			// fields at click time.
			buyButton.GetComponent<Button> ().onClick.AddListener (() => { ItemBuy(iNum); });

		} else {

			// Owned view: the coin icon and buy button are hidden, and the owned label and wear
			// panel are shown. The buy button keeps its last listener but stays hidden.
			if (coinImg.gameObject.activeInHierarchy) {
				coinImg.gameObject.SetActive (false);
			}
				
			if (!itemOwnTxt.gameObject.activeInHierarchy) {
				itemOwnTxt.gameObject.SetActive (true);
			}
			
			if (buyButton.gameObject.activeInHierarchy) {
				buyButton.gameObject.SetActive (false);
			}

			if(!wearPanel.activeInHierarchy){
				wearPanel.SetActive (true);
			}


			// Both buttons are cleared before rebinding, for the same reason as the buy button.
			wearButton.GetComponent<Button> ().onClick.RemoveAllListeners();
			stripButton.GetComponent<Button> ().onClick.RemoveAllListeners();

			// Like the buy lambda, these capture the current iNum; StripItem receives it but uses
			// only itemCategory.
			wearButton.GetComponent<Button> ().onClick.AddListener (() => { WearItem(iNum); });
			stripButton.GetComponent<Button> ().onClick.AddListener (() => { StripItem(iNum); });

		}

	}

	/// <summary>
	/// Close handler for the popup. It plays the back sound and hides only itemInfoPanel, leaving
	/// the shop panel open and appetiteStart untouched, unlike WearItem and StripItem.
	/// </summary>
	public void ButtonClose() {
		soundMgr.BackSoundOn ();
		if (itemInfoPanel.activeInHierarchy) {
			itemInfoPanel.SetActive (false);
		}
	}

}
