/*
 * Switches the game's interface between Korean and English at runtime. It does this by writing
 * fixed strings and font sizes into Text components assigned in the Inspector, and by choosing
 * which of two pre-built language versions of a GameObject group is shown. ChangeLanguage handles
 * the main screens: code 2 writes Korean, code 1 writes English, and any other code changes
 * nothing. The four toon methods only show or hide objects. The opening and ending toon methods
 * hide both language sets before showing one, while the two select-toon methods only turn on the
 * set picked by a language code and a body-type code and hide nothing. No state is kept between
 * calls, so every array must be filled up to the indices the code writes before any method runs.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public field is a reference assigned in the Inspector, and every method is public so other
/// scripts or UI events can call it. Across all methods, code 1 means English and code 2 means
/// Korean.
/// </summary>
public class LocalManager : MonoBehaviour
{
    //메인화면 한영 변경
    public GameObject[] mainTextKor;
    /// <summary>
    /// mainTextKor and mainTextEng are parallel groups of whole GameObjects, one group per
    /// language. ChangeLanguage hides one group and activates every element of the other, so a null
    /// element makes that loop throw partway through and the text updates after it never run.
    /// </summary>
    public GameObject[] mainTextEng;
    /*------------------------------------------------------*/
    //시작 버튼 한영 변경
    public Text ptBtnTxt;
    /// <summary>
    /// Only the exercise title gets a per-language font size (75 in Korean, 65 in English). The
    /// meal and fashion titles keep whatever size they were given in the editor.
    /// </summary>
    public Text exerTitleTxt;
    public Text mealTitleTxt;
    public Text fashionTitleTxt;
    /*------------------------------------------------------*/
    //패션 버튼 한영 변경
    public Text[] fashionBtnTxt;
    /// <summary>
    /// fashionBtnTxt needs at least 5 elements (indices 0 to 4) and fashionBtnInfoTxt at least 3.
    /// ChangeLanguage indexes these directly, so a shorter array throws IndexOutOfRangeException
    /// after the earlier labels have already changed, leaving the screen in mixed languages.
    /// </summary>
    public Text[] fashionBtnInfoTxt;
    public Text questTxt; //퀘스트
    /// <summary>
    /// Needs at least indices 0 and 1, which hold the reward label and the claim-reward button.
    /// </summary>
    public Text[] questInfoTxt; //퀘스트 설명
    public Text setTxt; //게임설정
    /// <summary>
    /// Needs 6 elements, indices 0 to 5, written in the same order in both language branches.
    /// </summary>
    public Text[] setInfoTxt;
    public Text rankTxt; //랭킹
    /// <summary>
    /// Needs indices 0 and 1: index 0 is the long multi-line explanation and index 1 the
    /// view-ranking button.
    /// </summary>
    public Text[] rankInfoTxt;
    /// <summary>
    /// Needs indices 0 and 1, and neither gets a font size, so both keep their editor sizes in both
    /// languages.
    /// </summary>
    public Text[] mealInfoTxt; //밥무한
    /// <summary>
    /// Needs 5 elements. Only indices 0 and 1 get a font size, 45 in Korean and 35 in English,
    /// because the English calorie labels are longer.
    /// </summary>
    public Text[] exerInfoTxt; //운동무한
    /// <summary>
    /// Needs 7 elements, indices 0 to 6. Only indices 1 and 2 are resized, 50 in Korean and 40 in
    /// English.
    /// </summary>
    public Text[] stateTxt;
    /// <summary>
    /// Needs indices 0 to 2.
    /// </summary>
    public Text[] showKgTxt;
    public Text ptEventTxt;
    public Text restResultTxt;
    /// <summary>
    /// Needs indices 0 to 2, one short line each for the three appetite event labels.
    /// </summary>
    public Text[] appetiteEventTxt;
    /*------------------------------------------------------*/
    //식욕억제제 한영 변경
    public Text[] drinkTxt;
    /*------------------------------------------------------*/
    //TV보상 한영 변경
    public Text[] tvTxt;
    /// <summary>
    /// tvTxt, declared above, needs 5 elements and tvInfoTxt needs 2. drinkTxt, declared before
    /// them, needs 3 and gets a font size on every element in both branches.
    /// </summary>
    public Text[] tvInfoTxt;
    /// <summary>
    /// Needs indices 0 and 1. Only index 1, the failure explanation, is resized, 40 in Korean and
    /// 30 in English.
    /// </summary>
    public Text[] tvNoticeTxt;
    /*------------------------------------------------------*/
    //최종목표 한영 변경
    public Text[] lastEndTxt;
    /// <summary>
    /// lastEndTxt needs 5 elements, and indices 0 to 2 are resized per language. finalEndTxt needs
    /// 3 and none of them are resized.
    /// </summary>
    public Text[] finalEndTxt;
    /// <summary>
    /// Needs 3 elements. Indices 1 and 2 are resized: 45 and 55 in Korean, 33 and 40 in English.
    /// </summary>
    public Text[] completeTxt;
    /// <summary>
    /// Needs 5 elements. Indices 1 and 2 hold the two body-type descriptions and are resized to 38
    /// in Korean and 32 in English.
    /// </summary>
    public Text[] selectTxt;
    /// <summary>
    /// Needs 3 elements: the warning text and the two button labels.
    /// </summary>
    public Text[] selectWarningTxt;
    /*------------------------------------------------------*/
    //종료/시간저장 한영 변경
    public Text[] continueTxt;
    /// <summary>
    /// continueTxt needs 3 elements and warningEndingTxt needs 4. Only the first two of
    /// warningEndingTxt are resized.
    /// </summary>
    public Text[] warningEndingTxt;
    /// <summary>
    /// Needs 2 elements that together show one sentence split across two Text components, so both
    /// must be updated together for the wording to read correctly.
    /// </summary>
    public Text[] timeResultTxt;
    /// <summary>
    /// Needs 3 elements: the request text and two answer buttons.
    /// </summary>
    public Text[] reviewTxt; //리뷰
    /// <summary>
    /// Needs 4 elements. Only index 1, the long idle-weight notice, is resized, 35 in Korean and 29
    /// in English.
    /// </summary>
    public Text[] exitTxt;
    /*------------------------------------------------------*/
    //운동이름 변경
    public Text[] exerTxt;
    /// <summary>
    /// exerTxt, declared above, needs 25 elements (indices 0 to 24), one label per exercise in the
    /// order ChangeLanguage writes them. fashionInfoTxt needs 2.
    /// </summary>
    public Text[] fashionInfoTxt;
    /// <summary>
    /// A single label, written without any font size change.
    /// </summary>
    public Text appetiteTxt;
    /*------------------------------------------------------*/
    //PT화면 한영 변경
    public Text[] ptTxt;
    /*------------------------------------------------------*/
    //게임설명 한영 변경
    public Text[] gameInfoTxt;
    /// <summary>
    /// gameInfoTxt, declared above, needs 14 elements (0 to 13). gameInfoImg1 and gameInfoImg2 are
    /// the two images whose sprites are swapped when the language changes.
    /// </summary>
    public Image gameInfoImg1;
    public Image gameInfoImg2;
    /// <summary>
    /// gameInfoEngImg supplies the two sprites used for English and gameInfoEngKor the two used for
    /// Korean. Index 0 goes to gameInfoImg1 and index 1 to gameInfoImg2, so each array needs at
    /// least 2 elements.
    /// </summary>
    public Sprite[] gameInfoEngImg;
    public Sprite[] gameInfoEngKor;
    /*------------------------------------------------------*/
    //토툰 한영 변경
    public Text[] openToonTxtKor;
    /// <summary>
    /// The opening and ending toon arrays come in Korean and English pairs. Their text is never
    /// written by this class; only their GameObjects are shown or hidden, so the wording for each
    /// language has to be set in the scene.
    /// </summary>
    public Text[] openToonTxtEng;
    public Text[] endingToonTxtKor;
    public Text[] endingToonTxtEng;
    /// <summary>
    /// ChangeSelectToonLang uses the muscle pair when toonNum is 1 and the sexy pair when toonNum
    /// is 2.
    /// </summary>
    public Text[] selectMuscleToonTxtKor;
    public Text[] selectMuscleToonTxtEng;
    public Text[] selectSexyToonTxtKor;
    public Text[] selectSexyToonTxtEng;
    /// <summary>
    /// ChangeSelectEndingToonLang uses these ending pairs: muscle for toonNum 1 and sexy for
    /// toonNum 2.
    /// </summary>
    public Text[] selectEndingMuscleTxtKor;
    public Text[] selectEndingMuscleTxtEng;
    public Text[] selectEndingSexyTxtKor;
    public Text[] selectEndingSexyTxtEng;
    /// <summary>
    /// tutoTxt needs 9 elements (0 to 8). Index 8 gets a font size only in the Korean branch.
    /// </summary>
    public Text[] tutoTxt;
    /// <summary>
    /// Needs at least one element. Only index 0 is written, with a size of 25 in Korean and 21 in
    /// English.
    /// </summary>
    public Text[] removeAdsTxt;

    /// <summary>
    /// Applies one language to the main interface. The writes run in a fixed order with no null or
    /// length checks, so a missing reference stops the method at that point and keeps the changes
    /// made before it. For example, ChangeLanguage(1) hides every active mainTextKor object,
    /// activates all mainTextEng objects, then writes the English strings. ChangeLanguage(0) or
    /// ChangeLanguage(3) matches neither branch and returns without touching anything.
    /// </summary>
    public void ChangeLanguage(int num)
    {
        // Code 2 selects the Korean branch.
        if (num == 2)
        {
            //한국어
            for (int i = 0; i < mainTextEng.Length; i++)
            {
                // Only objects active in the hierarchy are turned off. An object under an inactive
                // parent is skipped and keeps its own active flag.
                if (mainTextEng[i].activeInHierarchy)
                {
                    mainTextEng[i].SetActive(false);
                }
            }
            for (int i = 0; i < mainTextKor.Length; i++)
            {
                // Unlike the hide loop above, activation here has no check, so every element of
                // the Korean group ends up with its active flag set.
                mainTextKor[i].SetActive(true);
            }
            //시작 버튼
            ptBtnTxt.text = "PT 시작";
            exerTitleTxt.text = "운 동";
            // Font sizes are set next to the text because the Korean and English strings differ in
            // length. Labels resized here are resized again in the English branch unless noted
            // otherwise.
            exerTitleTxt.fontSize = 75;
            mealTitleTxt.text = "식 사";
            fashionTitleTxt.text = "패 션";
            //패션 버튼
            fashionBtnTxt[0].text = "헤어";
            fashionBtnTxt[1].text = "상의";
            fashionBtnTxt[2].text = "하의";
            fashionBtnTxt[3].text = "신발";
            fashionBtnTxt[4].text = "악세사리";
            fashionBtnInfoTxt[0].text = "구매";
            fashionBtnInfoTxt[1].text = "벗기";
            fashionBtnInfoTxt[2].text = "입기";
            //퀘스트
            questTxt.text = "퀘스트";
            questInfoTxt[0].text = "보상";
            questInfoTxt[1].text = "보상 받기";
            //게임 설정
            setTxt.text = "잠깐!";
            setInfoTxt[0].text = "처음부터";
            setInfoTxt[1].text = "게임설명";
            setInfoTxt[2].text = "소리 킴/끔";
            setInfoTxt[3].text = "문의하기";
            setInfoTxt[4].text = "언어";
            setInfoTxt[5].text = "NEW 다시 예뻐질수 있을까";
            //랭킹
            rankTxt.text = "랭 킹";
            rankInfoTxt[0].text = "40kg까지의 시간 랭킹입니다!\n\n단위는 '초' 단위에요!\n\n제일 위에 있는 분이\n\n가장 빠르게 다이어트에\n\n성공한 '다이어트의 신'!!";
            rankInfoTxt[1].text = "순위 보기";
            //밥 무한 화면
            mealInfoTxt[0].text = "다음에";
            mealInfoTxt[1].text = "먹자";
            //운동 무한 화면
            exerInfoTxt[0].text = "현재 칼로리";
            exerInfoTxt[0].fontSize = 45;
            exerInfoTxt[1].text = "필요 칼로리";
            exerInfoTxt[1].fontSize = 45;
            exerInfoTxt[2].text = "보상";
            exerInfoTxt[3].text = "다음에";
            exerInfoTxt[4].text = "한다";
            stateTxt[0].text = "내 상태";
            stateTxt[1].text = "총 섭취 칼로리";
            stateTxt[1].fontSize = 50;
            stateTxt[2].text = "총 소모 칼로리";
            stateTxt[2].fontSize = 50;
            stateTxt[3].text = "휴식을 하면 모든 칼로리가 초기화됩니다.";
            stateTxt[4].text = "소모 칼로리와 섭취 칼로리의 차이가 클수록\n체중감량 효과가 좋습니다.";
            stateTxt[5].text = "휴식";
            stateTxt[6].text = "몸무게\n자랑";
            showKgTxt[0].text = "예상 체중 변화량";
            showKgTxt[1].text = "잠시만";
            showKgTxt[2].text = "쉰다";
            ptEventTxt.text = "PT 체조 시작";
            restResultTxt.text = "휴식 끝";
            //식욕억제제
            drinkTxt[0].text = "식욕 억제제 복용";
            drinkTxt[0].fontSize = 64;
            drinkTxt[1].text = "차오르는 식욕을 잠시동안 억제할 수 있습니다.";
            drinkTxt[1].fontSize = 30;
            drinkTxt[2].text = "운동, PT를 하면 억제 효과가 사라집니다.";
            drinkTxt[2].fontSize = 30;
            //TV화면
            tvTxt[0].text = "TV 보기";
            tvTxt[1].text = "하루 최대 25/20회 제한";
            tvTxt[1].fontSize = 35;
            tvTxt[2].text = "휴 ~ 힘들죠! 잠깐 쉴까요??\n꿀잼 영상보고 보상도 받으세요:)";
            tvTxt[2].fontSize = 35;
            tvTxt[3].text = "TV\n시청";
            tvTxt[4].text = "자세히";
            //TV정보
            tvInfoTxt[0].text = "TV 시청 규칙";
            tvInfoTxt[1].text = "[TV 보기1]은 하루 최대 25회,\n[TV 보기2]은 하루 최대 20회\n총 45회 이용가능해요!\n\n[초기화]는 [첫 동영상 시청시간]부터\n정확히[24시간 뒤]에\n다시 볼 수 있습니다.\n\n예) [첫 동영상1]을 12시에 보셨다면\n24시간이 지난 후,\n다음 날 12시에 다시 볼 수 있어요!";
            tvInfoTxt[1].fontSize = 35;
            //TV공지
            tvNoticeTxt[0].text = "TV 시청 실패!";
            tvNoticeTxt[1].text = "하루 최대 시청횟수가 넘었거나 네트워크 연결이 안되었어요 ㅠ_ㅠ";
            tvNoticeTxt[1].fontSize = 40;
            //최종목표
            lastEndTxt[0].text = "최종 목표 달성";
            lastEndTxt[0].fontSize = 75;
            lastEndTxt[1].text = "마지막 도전을 성공했어요^0^";
            lastEndTxt[1].fontSize = 50;
            lastEndTxt[2].text = "자! 다른 체형의 다이어트도 체험해보세요!";
            lastEndTxt[2].fontSize = 50;
            lastEndTxt[3].text = "다시 도전";
            lastEndTxt[4].text = "이어하기";
            //강제종료
            finalEndTxt[0].text = "다이어트 금지!!";
            finalEndTxt[1].text = "너무나 과한 다이어트로 인해\n요요 현상이 발생했습니다...ㅠ_ㅠ\n처음부터 다시 다이어트를\n진행해주세요!\n게임머니, 덤벨, 패션 아이템은 유지됩니다!";
            finalEndTxt[2].text = "확인";
            //다이어트 성공
            completeTxt[0].text = "다이어트 성공";
            completeTxt[1].text = "45kg까지 뺀걸 축하해요!\n\n이제 새로운 도전을 할때입니다!";
            completeTxt[1].fontSize = 45;
            completeTxt[2].text = "응! 준비됐어";
            completeTxt[2].fontSize = 55;
            //체형 선택
            selectTxt[0].text = "새로운 도전";
            selectTxt[1].text = "운동에 대한 흥미가\n점점 늘어났어!\n모두가 놀라는\n탄탄한 근육형의\n몸매를 가질거야!";
            selectTxt[1].fontSize = 38;
            selectTxt[2].text = "\nTV에 나오는 연예인들만\n섹시하라는 법있어?\n\n나도 할 수 있다구!";
            selectTxt[2].fontSize = 38;
            selectTxt[3].text = "머슬형";
            selectTxt[4].text = "섹시형";
            //체형 선택 경고
            selectWarningTxt[0].text = "신중해주세요!\n선택하신 체형의 스토리로\n게임이 진행됩니다!";
            selectWarningTxt[1].text = "잠깐만";
            selectWarningTxt[2].text = "결정했어";
            //운동, 식단 종료시
            continueTxt[0].text = "계속 이어서 할 수 있습니다!\n언제든지[정지]->[처음부터]를\n선택하시면 다시 도전할 수 있어요^0^";
            continueTxt[1].text = "잠시만";
            continueTxt[2].text = "알았어";
            warningEndingTxt[0].text = "게임이 자동으로 종료되요.\n요요현상으로 99kg부터 다시 시작합니다. ";
            warningEndingTxt[0].fontSize = 45;
            warningEndingTxt[1].text = "게임 머니, 덤벨, 패션 아이템은 유지됩니다!";
            warningEndingTxt[1].fontSize = 40;
            warningEndingTxt[2].text = "잠시만";
            warningEndingTxt[3].text = "알았어";
            //운동, 휴식 종료시 리뷰
            timeResultTxt[0].text = "잠시 운동을 안하는사이 체중이";
            timeResultTxt[1].text = "증가됐어요 ㅠ_ㅠ";
            //리뷰
            reviewTxt[0].text = "저희 게임을 재밌게 즐겨주셔서\n대단히 감사합니다 :)\n\n귀찮으시더라도 게임에 대한\n리뷰 한개만!부탁드려도 될까요?!";
            reviewTxt[1].text = "싫어! 귀찮아";
            reviewTxt[2].text = "응! 까짓꺼";
            //종료 메세지
            exitTxt[0].text = "정말 종료하실거에요?";
            exitTxt[1].text = "[1시간 이상] 미접속시 살이 약간 찔 수 있어요~\n하루(24시간)에 약 0.5kg정도 찝니다ㅠ.ㅠ\n하지만 보너스 덤벨이 나온대요!!";
            exitTxt[1].fontSize = 35;
            exitTxt[2].text = "또 올게";
            exitTxt[3].text = "계속 할래";
            //운동
            exerTxt[0].text = "런닝";
            exerTxt[1].text = "덤벨컬";
            exerTxt[2].text = "싯업";
            exerTxt[3].text = "덤벨킥백";
            exerTxt[4].text = "푸쉬업";
            exerTxt[5].text = "숄더프레스";
            exerTxt[6].text = "스쿼트";
            exerTxt[7].text = "벤치프레스";
            exerTxt[8].text = "바벨로우";
            exerTxt[9].text = "레터럴레이즈";
            exerTxt[10].text = "데드리프트";
            exerTxt[11].text = "레그레이즈";
            exerTxt[12].text = "런지";
            exerTxt[13].text = "플랭크";
            exerTxt[14].text = "덤벨로우";
            exerTxt[15].text = "하드 클린";
            exerTxt[16].text = "행잉 레이즈";
            exerTxt[17].text = "오버헤드";
            exerTxt[18].text = "풀 업";
            exerTxt[19].text = "풀오버";
            exerTxt[20].text = "니업";
            exerTxt[21].text = "덤벨플라이";
            exerTxt[22].text = "점프스쿼트";
            exerTxt[23].text = "딥스";
            exerTxt[24].text = "버피테스트";
            fashionInfoTxt[0].text = "보유중";
            fashionInfoTxt[1].text = "해당 아이템의 체형 조건이 맞아야 착용 가능합니다!";
            appetiteTxt.text = "식 욕";
            //PT
            ptTxt[0].text = "PT 체력";
            ptTxt[1].text = "빠르게 터치하여\n\nPT 횟수를 높이세요!\n\n횟수가 많아질수록\n\n얻을수 있는 보상도 많아진대요!";
            ptTxt[2].text = "확인";
            ptTxt[3].text = "결과";
            ptTxt[4].text = "성공 횟수";
            ptTxt[5].text = "PT 보상";
            ptTxt[6].text = "확인";
            //게임 설명
            gameInfoTxt[0].text = "게임 설명";
            // Korean sprites come from gameInfoEngKor, indices 0 and 1. The English branch uses
            // gameInfoEngImg with the same indices.
            gameInfoImg1.sprite = gameInfoEngKor[0];
            gameInfoImg2.sprite = gameInfoEngKor[1];
            gameInfoTxt[1].text = "살은 어떻게 빼나요?";
            gameInfoTxt[2].text = "식단으로 섭취한 칼로리보다\n운동으로 소모한 칼로리가\n많아야 되요!\n\n즉, [섭취<소모]인 상태에서\n[휴식]을 통해 체중의 변화가\n이뤄져요^-^";
            gameInfoTxt[3].text = "Tip! [소모 - 섭취] 가 가장 클때 휴식을 하면 최고!";
            // This tip label is 30 in Korean and 26 in English.
            gameInfoTxt[3].fontSize = 30;
            gameInfoTxt[4].text = "체형의 변화는 언제??";            
            gameInfoTxt[5].text = "비만\n(~80kg)";
            gameInfoTxt[6].text = "뚱뚱\n(~65kg)";
            gameInfoTxt[7].text = "표준\n(~45kg)";
            gameInfoTxt[8].text = "머슬형";
            gameInfoTxt[9].text = "섹시형";
            gameInfoTxt[10].text = "덤벨(운동횟수) 획득방법";
            gameInfoTxt[11].text = "확률적으로 덤벨, 게임머니를 얻을 수 있어요!";
            gameInfoTxt[12].text = "식단 아이템을 통해서 얻을 수도 있어요!";
            gameInfoTxt[13].text = "PT 게이지를 채우세요!\n보너스 보상을 받을 수 있어요!";
            //식욕 이벤트
            appetiteEventTxt[0].text = "참아!";
            appetiteEventTxt[1].text = "안돼!";
            appetiteEventTxt[2].text = "버텨ㅠ";
            //튜토리얼 메세지
            tutoTxt[0].text = "운동을 하기 위해서는\n칼로리 보충이 필수입니다!\n\n[식단]으로 들어가세요!";
            tutoTxt[0].fontSize = 45;
            tutoTxt[1].text = "여기에 칼로리를 보충할 수 있는 여러 식단 아이템들이 있어요! \n[바나나]를 먹어보세요!";
            tutoTxt[1].fontSize = 45;
            tutoTxt[2].text = "음식을 먹으면 이렇게\n칼로리가 올라가요!\n\n이제 칼로리가 생겼으니\n어서[운동]으로 칼로리를 소모하세요!";
            tutoTxt[2].fontSize = 45;
            tutoTxt[3].text = "[체형]에 따라서 할 수 있는 운동이\n달라요!!나중에 꼭 도전해보세요!\n\n일단[런닝]을 해보세요!\n빠르게 터치할수록\n칼로리가 많이 소모됩니다!";
            tutoTxt[3].fontSize = 40;
            tutoTxt[4].text = "운동을 했다고 바로 체중이 감소되지 않습니다!\n\n[휴식]을 꼭 해야해요!\n[상태]로 가볼까요??";
            tutoTxt[4].fontSize = 45;
            tutoTxt[5].text = "잠깐! 소모 칼로리가 섭취 칼로리보다\n많아야[휴식]시 체중이 감소한다는\n사실!잊지마세요!!";
            tutoTxt[5].fontSize = 40;
            tutoTxt[6].text = "튜토리얼 끝";
            tutoTxt[6].fontSize = 75;
            tutoTxt[7].text = "이제 주인공을 더욱 예뻐지게 만들어주세요!\n\n[운동], [패션]으로\n멋진 체형과 옷들로 꾸며주세요!\n주인공의 [엔딩]도 꼭 보기!\n다이어트 화이팅!";
            tutoTxt[7].fontSize = 40;
            tutoTxt[8].text = "확인";
            // Only this branch sets tutoTxt[8]'s font size. The English branch changes its text
            // but not its size, so after a Korean switch it stays at 50 in English too.
            tutoTxt[8].fontSize = 50;

            //광고제거
            removeAdsTxt[0].text = "광고\n제거";
            // The remove-ads label is 25 in Korean and 21 in English.
            removeAdsTxt[0].fontSize = 25;
        }
        else if (num == 1)
        {
            //영어
            for (int i = 0; i < mainTextKor.Length; i++)
            {
                // This mirrors the Korean branch with the groups swapped: active Korean objects
                // are hidden first, then every English object is activated.
                if (mainTextKor[i].activeInHierarchy)
                {
                    mainTextKor[i].SetActive(false);
                }
            }
            for (int i = 0; i < mainTextEng.Length; i++)
            {
                mainTextEng[i].SetActive(true);
            }
            //시작 버튼
            ptBtnTxt.text = "Start PT";
            exerTitleTxt.text = "Exercise";
            // The exercise title is 65 here, compared with 75 in Korean.
            exerTitleTxt.fontSize = 65;
            mealTitleTxt.text = "Meal";
            fashionTitleTxt.text = "Fashion";
            //패션 버튼
            fashionBtnTxt[0].text = "Hair";
            fashionBtnTxt[1].text = "Top";
            fashionBtnTxt[2].text = "Pants";
            fashionBtnTxt[3].text = "Shoes";
            fashionBtnTxt[4].text = "Acc";
            fashionBtnInfoTxt[0].text = "Buy";
            fashionBtnInfoTxt[1].text = "Take Off";
            fashionBtnInfoTxt[2].text = "Wear";
            //퀘스트
            questTxt.text = "Quest";
            questInfoTxt[0].text = "Reward";
            questInfoTxt[1].text = "Get reward";
            //게임 설정
            setTxt.text = "Pause";
            setInfoTxt[0].text = "Replay";
            setInfoTxt[1].text = "Help";
            setInfoTxt[2].text = "Sound";
            setInfoTxt[3].text = "Talk";
            setInfoTxt[4].text = "Language";
            setInfoTxt[5].text = "NEW Again Beauty";
            //랭킹
            rankTxt.text = "Rank";
            rankInfoTxt[0].text = "This is the ranking!\n\nThis unit is 'second' unit. \n\nThe top above is the god of diet\n\nwho reduced weights in the shortest time.!";
            rankInfoTxt[1].text = "View ranking";//순위
            //밥 무한 화면
            mealInfoTxt[0].text = "Later";
            mealInfoTxt[1].text = "Eat";
            //운동 무한 화면
            exerInfoTxt[0].text = "Current calories";
            exerInfoTxt[0].fontSize = 35;
            exerInfoTxt[1].text = "Required calories";
            exerInfoTxt[1].fontSize = 35;
            exerInfoTxt[2].text = "Reward";
            exerInfoTxt[3].text = "Later";
            exerInfoTxt[4].text = "Do it";
            stateTxt[0].text = "My state";
            stateTxt[1].text = "Total intake of cal.";
            stateTxt[1].fontSize = 40;
            stateTxt[2].text = "Total consume cal.";
            stateTxt[2].fontSize = 40;
            stateTxt[3].text = "If you take a rest, every calorie will be initialized.";
            stateTxt[4].text = "The more the differences\nbetween calories burned up and taken, the better.";
            stateTxt[5].text = "Rest";
            stateTxt[6].text = "Pride\nweight";
            showKgTxt[0].text = "Weight change";
            showKgTxt[1].text = "Later";
            showKgTxt[2].text = "Rest";
            ptEventTxt.text = "Jumping jack";
            restResultTxt.text = "End break";
            //식욕억제제
            drinkTxt[0].text = "Take supperssant";
            drinkTxt[0].fontSize = 45;
            drinkTxt[1].text = "You can hold rising appetite down for a while.";
            drinkTxt[1].fontSize = 25;
            drinkTxt[2].text = "Exercise, and PT eliminate appetite suppression effects.";
            drinkTxt[2].fontSize = 25;
            //TV화면
            tvTxt[0].text = "TV view";
            tvTxt[1].text ="The maximum limit 25/20 times a day.";
            tvTxt[1].fontSize = 22;
            tvTxt[2].text ="Is it tough? Shall we take a rest?\nWatch interesting videos and get rewards!";
            tvTxt[2].fontSize = 30;
             tvTxt[3].text = "TV\nView";
            tvTxt[4].text = "Info";
            //TV정보
            tvInfoTxt[0].text = "TV rules";
            tvInfoTxt[1].text = "Watching TV 1 and Watching TV2 are available\nup to 20 and 25 times each.\nInitialization is available after exactly 24 hours you watched the first video\n\nIf you watched the first video 1 at 12:00,\nyou could watch it again tomorrow at 12:00";
            tvInfoTxt[1].fontSize = 30;
            //TV공지
            tvNoticeTxt[0].text ="Watching TV failure";
            tvNoticeTxt[1].text = "You cannot watch videos,\nbecause the network is not connected or\nyou used all chances to watch videos.";
            tvNoticeTxt[1].fontSize = 30;
            //최종목표
            lastEndTxt[0].text = "Achieve the final goal";
            lastEndTxt[0].fontSize = 50;
            lastEndTxt[1].text = "You succeeded in the final challenge:)";
            lastEndTxt[1].fontSize = 40;
            lastEndTxt[2].text = "Why don`t you experience other types of diet?";
            lastEndTxt[2].fontSize = 40;
            lastEndTxt[3].text = "Try again";
            lastEndTxt[4].text = "Continue";
            //강제종료
            finalEndTxt[0].text = "Stop dieting!";
            finalEndTxt[1].text = "Yo-yo syndrome has broken out\ndue to excessive diet :(\nPlease begin from the start!\nGame money, dumbbell, and fashion items remain unchanged!";
            finalEndTxt[2].text = "Okay";
            //다이어트 성공
            completeTxt[0].text = "Diet success";
            completeTxt[1].text = "You are now just 45kg,\n\nit is time for new challenges";
            completeTxt[1].fontSize = 33;
            completeTxt[2].text = "Yes! I'm ready";
            completeTxt[2].fontSize = 40;
            //체형 선택
            selectTxt[0].text = "New challenge";
            selectTxt[1].text = "I got more interested in exercise!\nI will get the muscular body amazing people!";
            selectTxt[1].fontSize = 32;
            selectTxt[2].text = "\nShould entertainers on TV be sexy\n\nI can do it too!";
            selectTxt[2].fontSize = 32;
            selectTxt[3].text = "Muscular";
            selectTxt[4].text = "Sexy";
            //체형 선택 경고
            selectWarningTxt[0].text = "Be careful!\nStories of the game are difference\ndepending on the figure you will choose!";
            selectWarningTxt[1].text = "Wait";
            selectWarningTxt[2].text = "Decided";
            //운동, 식단 종료시
            continueTxt[0].text = "You can continue playing the game\nOnce you press pause -> from the start,\nyou can do it again anytime:)";
            continueTxt[1].text = "Wait";
            continueTxt[2].text = "All right";
            warningEndingTxt[0].text = "The game is automatically terminated.\nSince the yo-yo effect, start again from 99kg.";
            warningEndingTxt[0].fontSize = 35;
            warningEndingTxt[1].text = "Game money, dumbbell, and fashion items remain unchanged!";
            warningEndingTxt[1].fontSize = 30;
            warningEndingTxt[2].text = "Wait";
            warningEndingTxt[3].text = "Okay";
            //운동, 휴식 종료시 리뷰
            timeResultTxt[0].text = "You gained weight when you stopped";
            timeResultTxt[1].text = "doing exercise for a while:(";
            //리뷰
            reviewTxt[0].text = "Thank you for enjoying our game.\nPlease rate us :)";
            reviewTxt[1].text = "No!";
            reviewTxt[2].text = "Sure!";
            //종료 메세지
            exitTxt[0].text = "Are you going to quit the game?";
            exitTxt[1].text ="You might get a little fat\nif you leave the character unattended for more than 1 hour.\nYou gain about 0.5kg per day.\nHowever, bonus dumbbells are available!";
            exitTxt[1].fontSize = 29;
            exitTxt[2].text = "See you";
            exitTxt[3].text = "Continue";
            //운동
            exerTxt[0].text = "Running";
            exerTxt[1].text = "Curl";
            exerTxt[2].text = "Sit-up";
            exerTxt[3].text = "Kickback";
            exerTxt[4].text = "Push-up";
            exerTxt[5].text = "S-Press";
            exerTxt[6].text = "Squat";
            exerTxt[7].text = "B-Press";
            exerTxt[8].text = "B-Low";
            exerTxt[9].text = "Lat.Raise";
            exerTxt[10].text = "Dead Lift";
            exerTxt[11].text = "Leg Raise";
            exerTxt[12].text = "Lunge";
            exerTxt[13].text = "Flank";
            exerTxt[14].text = "D-Low";
            exerTxt[15].text = "HardClean";
            exerTxt[16].text = "H-Raise";
            exerTxt[17].text = "Overhead";
            exerTxt[18].text = "Pull-up";
            exerTxt[19].text = "Pullover";
            exerTxt[20].text = "Knee-up";
            exerTxt[21].text = "D-Fly";
            exerTxt[22].text = "J-Squat";
            exerTxt[23].text = "Dips";
            exerTxt[24].text = "B-Test";
            fashionInfoTxt[0].text = "It owned.";
            fashionInfoTxt[1].text = "The body condition of the item fit, you can wear!";
            appetiteTxt.text = "Appetite";
            //PT화면
            ptTxt[0].text = "Health";
            ptTxt[1].text = "Increase the number of PT\n\nby touching the button fast!\n\nThe more, the better.";
            ptTxt[2].text = "OK";
            ptTxt[3].text = "Result";
            ptTxt[4].text = "Jump count";
            ptTxt[5].text = "Reward";
            ptTxt[6].text = "OK";
            //게임 설명
            gameInfoTxt[0].text = "Game Guide";
            // English sprites come from gameInfoEngImg, index 0 for the first image and index 1
            // for the second.
            gameInfoImg1.sprite = gameInfoEngImg[0];
            gameInfoImg2.sprite = gameInfoEngImg[1];
            gameInfoTxt[1].text = "How can I lose weights?";
            gameInfoTxt[2].text = "The amount of calories burned up should be larger than calories consumed";
            gameInfoTxt[3].text = "In other words, in the status when consume exceeds intakes, your weight will change";
            gameInfoTxt[3].fontSize = 26;
            gameInfoTxt[4].text = "When the body's changes?";
            gameInfoTxt[5].text = "Obesity\n(~80kg)";
            gameInfoTxt[6].text = "Fat\n(~65kg)";
            gameInfoTxt[7].text = "Standard\n(~45kg)";
            gameInfoTxt[8].text = "Muscular";
            gameInfoTxt[9].text = "Sexy";
            gameInfoTxt[10].text = "Dumbbell acquisition method";
            gameInfoTxt[11].text = "You can get dumbbells, game money stochastically!";   
            gameInfoTxt[12].text = "Also, you can get them through diet items!";
            gameInfoTxt[13].text = "Fill PT gauges!\nYou will get a bonus!";
            //식욕 이벤트
            appetiteEventTxt[0].text = "Endure!";
            appetiteEventTxt[1].text = "No!!";
            appetiteEventTxt[2].text = "Stop!";
            //튜토리얼 메세지
            tutoTxt[0].text = "To do exercise,\nyou should supplement calories!\n\nGo to the [Meal] tab!";
            tutoTxt[0].fontSize = 40;
            tutoTxt[1].text = "There are a lot of items\nsupplementing calories.\nEat a banana!";
            tutoTxt[1].fontSize = 38;
            tutoTxt[2].text = "If you take food,\n\ncalories will go up.\nSince you took calories, burn up calories through exercise!";
            tutoTxt[2].fontSize = 40;
            tutoTxt[3].text = "Exercise can be different.\nDepending on [body]!\nPlease try later challenge!\n\nTry one of [running]!\nThe more quickly touch\nIt will consume a lot of calories!";
            tutoTxt[3].fontSize = 33;
            tutoTxt[4].text = "After the exercise is not weight loss!\n\nYou just have to do [Break]!\nLet's go to the [State]!";
            tutoTxt[4].fontSize = 40;
            tutoTxt[5].text = "Awhile! The calories consumed\nshould be greater than the\ncalories that weight loss!\nDo not forget it!!";
            tutoTxt[5].fontSize = 35;
            tutoTxt[6].text = "Tutorial ends";
            tutoTxt[6].fontSize = 75;
            tutoTxt[7].text = "Now please make the heroine\nbecome more beautiful!\n[Exercise], with the [Fashion]\nPlease decorated with\nnice body and clothes!\nJust watch the various\n[Toon ending!]\nLet's successful weight loss!";
            tutoTxt[7].fontSize = 35;
            // No font size is set after this line, so the label keeps whatever size it already
            // has.
            tutoTxt[8].text = "Okay";
            //광고제거
            removeAdsTxt[0].text = "Remove\nAds";
            // This is the last write in the English branch. An exception earlier in the branch
            // would leave this label unchanged.
            removeAdsTxt[0].fontSize = 21;
        }
    }

    /// <summary>
    /// Shows the opening toon text in one language. It first hides every active object in both the
    /// Korean and English sets, then activates the chosen set: 1 for English, 2 for Korean. Any
    /// other value still runs both hide loops and leaves both sets hidden.
    /// </summary>
    public void ChangeOpenToonLang(int num)
    {
        for (int i = 0; i < openToonTxtKor.Length; i++)
        {
            if (openToonTxtKor[i].gameObject.activeInHierarchy)
            {
                openToonTxtKor[i].gameObject.SetActive(false);
            }
        }
        // Both sets are hidden before either is shown, so the two languages never appear together,
        // even if the previous call used the other code.
        for (int i = 0; i < openToonTxtEng.Length; i++)
        {
            if (openToonTxtEng[i].gameObject.activeInHierarchy)
            {
                openToonTxtEng[i].gameObject.SetActive(false);
            }
        }

        // Code 1 shows the English set.
        if (num == 1)
        {
            for (int i = 0; i < openToonTxtEng.Length; i++)
            {
                // Already active objects are skipped. For an object under an inactive parent,
                // activeInHierarchy stays false, so SetActive(true) runs on it every call but it
                // stays hidden until the parent is shown.
                if (!openToonTxtEng[i].gameObject.activeInHierarchy)
                {
                    openToonTxtEng[i].gameObject.SetActive(true);
                }
            }
        }
        else if(num == 2)
        {
            // Code 2 shows the Korean set, with the same check as the English loop.
            for(int i=0; i < openToonTxtKor.Length; i++)
            {
                if (!openToonTxtKor[i].gameObject.activeInHierarchy)
                {
                    openToonTxtKor[i].gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same hide-both-then-show pattern as ChangeOpenToonLang, for the ending toon sets.
    /// The English set is hidden first here, which makes no difference because nothing is shown
    /// until both hide loops have finished.
    /// </summary>
    public void ChangeEndingToonLang(int num)
    {
        for (int i = 0; i < endingToonTxtEng.Length; i++)
        {
            if (endingToonTxtEng[i].gameObject.activeInHierarchy)
            {
                endingToonTxtEng[i].gameObject.SetActive(false);
            }
        }
        for (int i = 0; i < endingToonTxtKor.Length; i++)
        {
            if (endingToonTxtKor[i].gameObject.activeInHierarchy)
            {
                endingToonTxtKor[i].gameObject.SetActive(false);
            }
        }

        // Code 1 shows English, code 2 shows Korean, and any other value leaves both ending sets
        // hidden.
        if (num == 1)
        {
            for (int i = 0; i < endingToonTxtEng.Length; i++)
            {
                if (!endingToonTxtEng[i].gameObject.activeInHierarchy)
                {
                    endingToonTxtEng[i].gameObject.SetActive(true);
                }
            }
        }
        else if (num == 2)
        {
            for (int i = 0; i < endingToonTxtKor.Length; i++)
            {
                if (!endingToonTxtKor[i].gameObject.activeInHierarchy)
                {
                    endingToonTxtKor[i].gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Turns on one of four text sets chosen by two codes: toonNum 1 picks the muscle sets and 2
    /// the sexy sets, while lanNum 1 picks English and 2 Korean. Unlike the opening and ending
    /// methods it hides nothing, so a set shown by an earlier call stays visible. For example,
    /// calling (1,1) and then (2,1) leaves both the muscle and sexy English sets active. Any other
    /// value for either argument does nothing.
    /// </summary>
    public void ChangeSelectToonLang(int lanNum, int toonNum)
    {
        if (toonNum == 1)
        {
            if (lanNum == 1)
            {
                // Activation has no check, so calling twice with the same codes gives the same
                // result as calling once.
                for (int i = 0; i < selectMuscleToonTxtEng.Length; i++)
                {
                    selectMuscleToonTxtEng[i].gameObject.SetActive(true);
                }
            }
            else if (lanNum == 2)
            {
                for (int i = 0; i < selectMuscleToonTxtKor.Length; i++)
                {
                    selectMuscleToonTxtKor[i].gameObject.SetActive(true);
                }
            }
        }
        else if (toonNum == 2)
        {
            // For toonNum 2, lanNum still decides the language with the same codes as the muscle
            // branch.
            if (lanNum == 1)
            {
                for (int i = 0; i < selectSexyToonTxtEng.Length; i++)
                {
                    selectSexyToonTxtEng[i].gameObject.SetActive(true);
                }
            }
            else if (lanNum == 2)
            {
                for (int i = 0; i < selectSexyToonTxtKor.Length; i++)
                {
                    selectSexyToonTxtKor[i].gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Mirrors ChangeSelectToonLang for the ending sets with the same codes: toonNum 1 is muscle, 2
    /// is sexy, lanNum 1 is English and 2 is Korean. It only activates objects, so any set already
    /// shown stays visible until something else hides it.
    /// </summary>
    public void ChangeSelectEndingToonLang(int lanNum, int toonNum)
    {
        if (toonNum == 1)
        {
            if (lanNum == 1)
            {
                for (int i = 0; i < selectEndingMuscleTxtEng.Length; i++)
                {
                    selectEndingMuscleTxtEng[i].gameObject.SetActive(true);
                }
            }
            else if (lanNum == 2)
            {
                for (int i = 0; i < selectEndingMuscleTxtKor.Length; i++)
                {
                    selectEndingMuscleTxtKor[i].gameObject.SetActive(true);
                }
            }
        }
        else if (toonNum == 2)
        {
            // In the sexy ending branch, code 1 activates every English element.
            if (lanNum == 1)
            {
                for (int i = 0; i < selectEndingSexyTxtEng.Length; i++)
                {
                    selectEndingSexyTxtEng[i].gameObject.SetActive(true);
                }
            }
            else if (lanNum == 2)
            {
                // Code 2 activates every Korean element. Any other lanNum leaves the sexy ending
                // sets as they were.
                for (int i = 0; i < selectEndingSexyTxtKor.Length; i++)
                {
                    selectEndingSexyTxtKor[i].gameObject.SetActive(true);
                }
            }
        }
    }
}
