/*
 * Plays the game end to end through Program.Start and Program.Command, capturing the console
 * output and reading the screen back through the "show" command. Each test begins with NewGame,
 * which points PLAYERPREFS at a fresh temporary file. Most then call Return, which writes chosen
 * PlayerPrefs values, saves them and restarts the scene, so the game reads them as a returning
 * player's data. The engine, the scene's objects and the PlayerPrefs are all static, which is why
 * the assembly turns off parallel tests. Screen gives an object's shown text or null, and WaitFor
 * runs single frames until an object appears or disappears.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The game played through the example's scenes and commands.
public class GameTests
{
    // Starts the scene with empty PlayerPrefs of this test's own.
    static string NewGame(string scene = "MainScene")
    {
        // A new file name for each test, so no test reads another's save; the file does not exist
        // yet, so Load starts with no keys.
        string path = Path.Combine(Path.GetTempPath(), "pudding-" + Guid.NewGuid() + ".txt");
        // Stays set for the rest of the test, so each later Return reloads this same file.
        Environment.SetEnvironmentVariable("PLAYERPREFS", path);
        // The returned output includes the "Loaded scene" lines, which the Demo00 test checks.
        return Capture(() => Program.Start(scene));
    }

    // Starts again from the saved data, after the test has changed it as a returning player has it.
    static string Return(Action saved, string scene = "MainScene")
    {
        // The action changes the live PlayerPrefs of the running game. Save writes them to the
        // file, and Start reloads that file, so the new scene reads them in its Awake and Start.
        // No quit frame runs in between, so OnApplicationQuit is not sent.
        saved();
        PlayerPrefs.Save();
        return Capture(() => Program.Start(scene));
    }

    static string Play(params string[] commands)
    {
        // Commands run in order, and their output is joined into one string.
        return Capture(() => commands.ToList().ForEach(Program.Command));
    }

    static string Capture(Action action)
    {
        // Console.Out is swapped so that both Debug.Log and "show" are captured. The finally block
        // puts it back even when a command throws.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    // What the screen shows for that object, or null while it is hidden.
    static string Screen(string name)
    {
        // "show" lists every active object whose name merely starts with the argument, e.g.
        // "DataManager.gameHelpPanel[1]" also matches "[10]" to "[19]", so only the line that
        // starts with the exact name and ": " is taken. The result is null when the object is
        // inactive, absent, or prints nothing.
        string line = Play("show " + name).Split('\n').FirstOrDefault(l => l.StartsWith(name + ": "));
        // Skips the name and ": "; the '\r' that a Windows line ending leaves after the split on
        // '\n' is trimmed.
        return line?.Substring(name.Length + 2).TrimEnd('\r');
    }

    static void WaitFor(string name, bool shown)
    {
        // At most 3600 single frames, i.e. 60 s of game time; "wait 0.0167" is round(0.0167 × 60)
        // = 1 frame. If the state is never reached, the assertion after the loop fails.
        for (int frame = 0; frame < 60 * 60 && (Screen(name) != null) != shown; frame++)
        {
            Play("wait 0.0167");
        }
        Assert.Equal(shown, Screen(name) != null);
    }

    static void English(float weight = 99f)
    {
        Return(() =>
        {
            // The tests expect 1 to give English texts and 2 Korean ones (see
            // NewGameChoosesLanguage).
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetFloat("PlayerWeight", weight);
        });
    }

    [Fact]
    public void NewGameChoosesLanguage()
    {
        NewGame();
        // From an empty PlayerPrefs file, the test expects 99.00 kg, 1,500 money and 5 dumbbells,
        // with the language choice open.
        Assert.Equal("99.00 kg", Screen("DataManager.weightTxt"));
        Assert.Equal("1,500", Screen("DataManager.moneyTxt"));
        Assert.Equal("x 5", Screen("DataManager.exerTxt"));
        Assert.Equal("on", Screen("DataManager.selectLanguagePanel"));

        Play("send DataManager ButtonSelectLanguage 1");
        Assert.Null(Screen("DataManager.selectLanguagePanel"));
        Assert.Equal("Obesity", Screen("DataManager.bodyTxt"));
        Assert.Equal("OK", Screen("LocalManager.ptTxt[2]"));
        Assert.Equal("on", Screen("DataManager.openingPanel"));

        // The language can be changed again, and the same objects then show their Korean text.
        Play("send DataManager ButtonSelectLanguage 2");
        Assert.Equal("비만", Screen("DataManager.bodyTxt"));
        Assert.Equal("확인", Screen("LocalManager.ptTxt[2]"));
    }

    [Fact]
    public void OpeningToonLeadsToTutorialAndItsReward()
    {
        NewGame();
        Play("send DataManager ButtonSelectLanguage 1");
        // Three pages of the opening still leave the tutorial hidden; only the fourth closes the
        // opening and opens tutoPanels[0].
        Play("send DataManager ButtonNextOpening", "send DataManager ButtonNextOpening", "send DataManager ButtonNextOpening");
        Assert.Null(Screen("DataManager.tutoPanels[0]"));
        Play("send DataManager ButtonNextOpening");
        Assert.Null(Screen("DataManager.openingPanel"));
        Assert.Equal("on", Screen("DataManager.tutoPanels[0]"));

        Play("send DataManager ShowTutorialClose 0", "send DataManager ShowTutorialOpen 5", "send DataManager ShowTutorialClose 5");
        Assert.Equal("on", Screen("DataManager.tutoEndingPanel"));

        string output = Play("send DataManager ButtonTutoEnd");
        // Any SendMessage during this command that finds no method logs "has no receiver", so this
        // asserts that every message sent on the way reached a method.
        Assert.DoesNotContain("no receiver", output);
        Assert.Equal("x 10", Screen("DataManager.exerTxt"));
        Assert.Equal("5 acquisition!!", Screen("UNITYADS.dumbellRewardTxt"));
        Assert.Null(Screen("TutorialManager.tutoPanel"));
        // 90 frames; the quest panel is expected to open by then, with its 1,000 coin reward.
        Play("wait 1.5");
        Assert.Equal("on", Screen("TutorialManager.tutoPanel"));
        Assert.Equal("1,000", Screen("TutorialManager.coinTxt"));
    }

    [Fact]
    public void ReturningGameLoadsDataAndRewardsThreeHoursAway()
    {
        NewGame();
        // "quit" runs the final frame, which saves; CheckTime is then read from the PlayerPrefs
        // still in memory.
        Play("send DataManager ButtonSelectLanguage 1", "quit");
        Assert.Equal(1, PlayerPrefs.GetInt("CheckTime"));

        Return(() =>
        {
            PlayerPrefs.SetFloat("PlayerWeight", 70f);
            // SaveTime is stored as the string of DateTime.ToBinary, here five hours back. The
            // test expects 0.10 kg added: 70.00 becomes 70.10.
            PlayerPrefs.SetString("SaveTime", DateTime.Now.AddHours(-5).ToBinary().ToString());
        });
        Assert.Equal("70.10 kg", Screen("DataManager.weightTxt"));
        Assert.Equal("Fat", Screen("DataManager.bodyTxt"));
        Assert.Equal("on", Screen("FashionManager.ownMarkCloth[13]"));
        Assert.Null(Screen("DataManager.timeResultPanel"));
        Play("wait 1");
        Assert.Equal("on", Screen("DataManager.timeResultPanel"));
        Assert.Equal("0.10", Screen("DataManager.timeKgTxt"));
        // The result panel is expected to close within 3 s, with the dumbbells raised to between 8
        // and 10.
        Play("wait 3");
        Assert.Null(Screen("DataManager.timeResultPanel"));
        Assert.InRange(PlayerPrefs.GetInt("ExerNumber"), 8, 10);

        Return(() =>
        {
            PlayerPrefs.SetInt("CheckTime", 1);
            // With CheckTime 1 and only two hours away, no result panel is expected.
            PlayerPrefs.SetString("SaveTime", DateTime.Now.AddHours(-2).ToBinary().ToString());
        });
        Play("wait 1");
        Assert.Null(Screen("DataManager.timeResultPanel"));

        // The home key only sends OnApplicationPause before the restart.
        Play("home");
        Return(() =>
        {
            PlayerPrefs.SetFloat("PlayerWeight", 98.95f);
            PlayerPrefs.SetString("SaveTime", DateTime.Now.AddHours(-5).ToBinary().ToString());
        });
        Play("wait 1");
        Assert.Equal("99.00 kg", Screen("DataManager.weightTxt"));
        // Five hours away again, but the expected gain is 0.05 rather than 0.10, which is the
        // distance from 98.95 to 99.00.
        Assert.Equal("0.05", Screen("DataManager.timeKgTxt"));
    }

    [Fact]
    public void FullAppetiteStartsTheEatingEvent()
    {
        NewGame();
        English();
        // Waits up to 60 s of game time for the main canvas to close as the eating event starts.
        WaitFor("mainCanvas", false);
        Assert.Equal("on", Screen("EventManager.eventCanvas"));
        Assert.Equal("0/100", Screen("DataManager.appetiteSlider"));
        // The back key and a cancelled exit during the event must leave the appetite at 0.
        Play("key escape", "send DataManager ButtonExitCancel", "wait 1");
        Assert.Equal("0/100", Screen("DataManager.appetiteSlider"));

        WaitFor("mainCanvas", true);
        // The text is of the form "+ x kg", and everything but the number is trimmed off.
        float eaten = float.Parse(Screen("EventManager.eventWeightTxt").Trim('+', ' ', 'k', 'g'));
        Assert.True(eaten > 0);
        // A tolerance of 0.006 covers the two-decimal rounding of the shown weight, which is at
        // most 0.005.
        Assert.Equal(99f + eaten, PlayerPrefs.GetFloat("PlayerWeight"), 0.006f);
        Assert.Null(Screen("EventManager.eventCanvas"));
    }

    [Fact]
    public void EatingPastABodyTypeChangesTheCharacter()
    {
        NewGame();
        English(80f);
        // At 80 kg the test expects the second character; after one eating event it expects the
        // obesity character and body text.
        Assert.Equal("on", Screen("CharacterManager.mainCharacter[1]"));
        WaitFor("mainCanvas", false);
        WaitFor("mainCanvas", true);
        Assert.Equal("Obesity", Screen("DataManager.bodyTxt"));
        Assert.Equal("on", Screen("CharacterManager.mainCharacter[0]"));
        Assert.Null(Screen("CharacterManager.mainCharacter[1]"));
    }

    [Fact]
    public void ExerciseStartsOnlyWithDumbbellsAndIntakeKcal()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetInt("ExerNumber", 0);
        });
        // SetExers fills the choice; exercise 11 is expected to be Running at the beginner level,
        // needing 130 kcal.
        Play("send ExerManager SetExers", "send ExerManager SelectExer 11");
        Assert.Equal("Beginner", Screen("ExerManager.exerLevelTxt"));
        Assert.Equal("Running", Screen("ExerManager.exerTitleTxt"));
        Assert.Equal("130 kcal", Screen("ExerManager.exerRequiredTxt"));
        UnityEngine.UI.Text title = GameObject.Find("ExerManager.exerTitleTxt").GetComponent<UnityEngine.UI.Text>();
        int fontSize = title.fontSize;
        Play("send ExerManager SelectExer 14", "send ExerManager SelectExer 11");
        // Selecting another exercise and then Running again must give the title its earlier font
        // size back.
        Assert.Equal(fontSize, title.fontSize);

        Play("send ExerManager StartExer");
        Assert.Equal("Insufficient dumbbell", Screen("DataManager.noticeTxt"));

        // The PlayerPrefs are changed live here, without a restart, and the next StartExer is
        // expected to read them.
        Play("wait 1.5", "send ExerManager SelectExer 12");
        PlayerPrefs.SetInt("ExerNumber", 5);
        Play("send ExerManager StartExer");
        Assert.Equal("Insufficient intake of calories.", Screen("DataManager.noticeTxt"));

        PlayerPrefs.SetFloat("IntakeKcal", 500f);
        // The scene change shows in this command's output because SceneManager.LoadScene runs at
        // the end of the frame that the send command starts.
        Assert.Contains("Loaded scene ExerScene", Play("send ExerManager SelectExer 12", "send ExerManager StartExer"));
        Assert.Equal(4, PlayerPrefs.GetInt("ExerNumber"));
        // 500 becomes 350, so starting exercise 12 is expected to cost 150 kcal and one dumbbell
        // (5 becomes 4).
        Assert.Equal(350f, PlayerPrefs.GetFloat("IntakeKcal"));
        Assert.Equal(12, PlayerPrefs.GetInt("ExerType"));
        Assert.Equal(2, PlayerPrefs.GetInt("PtGauge"));
    }

    [Fact]
    public void ExerciseLevelFollowsTheWeight()
    {
        NewGame();
        // Each tuple is a weight, a LastStatus, the expected level text and the panel index. For
        // example, 79 kg gives Intermediate on panel 1, and at 45 kg a LastStatus of 1 or 2 picks
        // Muscular or Sexy.
        foreach (var level in new[] { (80f, 0, "Beginner", 0), (79f, 0, "Intermediate", 1), (50f, 0, "Expert", 2), (45f, 1, "Muscular", 3), (45f, 2, "Sexy", 4) })
        {
            // Every case restarts from the same file, so values from the previous case stay unless
            // overwritten here.
            Return(() =>
            {
                PlayerPrefs.SetInt("GameLanguage", 1);
                PlayerPrefs.SetFloat("PlayerWeight", level.Item1);
                PlayerPrefs.SetInt("LastStatus", level.Item2);
            });
            Play("send ExerManager SetExers");
            Assert.Equal(level.Item3, Screen("ExerManager.exerLevelTxt"));
            Assert.Equal("on", Screen("ExerManager.exerSelectPanel[" + level.Item4 + "]"));
        }
    }

    [Fact]
    public void RestLosesOrGainsWeightByTheKcal()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetFloat("ConsumeKcal", 1000f);
        });
        Play("send RestManager ButtonRest");
        // 1000 kcal consumed are expected to take off 2.00 kg.
        Assert.Equal("- 2.00 kg", Screen("RestManager.expectKgTxt"));
        Play("send RestManager ButtonCancleRest");
        Assert.Null(Screen("RestManager.showKgPanel"));

        Play("send RestManager ButtonRealRest");
        // 99 − 2 = 97.00 kg, and the consumed kcal shown drop to 0.0.
        Assert.Equal("97.00 kg", Screen("DataManager.weightTxt"));
        Assert.Equal("0.0", Screen("DataManager.tCKcalTxt"));
        Assert.Equal("on", Screen("RestManager.fadePanel"));
        // 66 frames: by then the fade must be over and the result shown.
        Play("wait 1.1");
        Assert.Null(Screen("RestManager.fadePanel"));
        Assert.Equal("on", Screen("RestManager.restResultPanel"));
        Assert.Equal("2.00 kg reduced", Screen("RestManager.restKgText"));

        PlayerPrefs.SetFloat("TotalIntakeKcal", 1500f);
        Play("send RestManager ButtonRest");
        // 1500 kcal of intake are expected to put on 1.50 kg: 97.00 becomes 98.50.
        Assert.Equal("+ 1.50 kg", Screen("RestManager.expectKgTxt"));
        Play("send RestManager ButtonRealRest");
        Assert.Equal("98.50 kg", Screen("DataManager.weightTxt"));
        Assert.Equal("The weight's been increased :(", Screen("RestManager.restResultText"));

        Play("wait 4", "send RestManager ButtonRest");
        // After both counters were spent, resting is expected to be refused.
        Assert.Equal("You don't have calories.", Screen("RestManager.expectKgTxt"));
        Play("send RestManager ButtonRealRest");
        Assert.Equal("No calories needed to rest.", Screen("DataManager.noticeTxt"));
    }

    [Fact]
    public void EveryThirdRestShowsAnAdUnlessAdsWereBought()
    {
        NewGame();
        // RestCount starts at 1, so the first rest here is expected to pass without an ad and the
        // second to show one; each rest needs fresh ConsumeKcal.
        Return(() => PlayerPrefs.SetInt("RestCount", 1));
        PlayerPrefs.SetFloat("ConsumeKcal", 100f);
        // 4.1 s are 246 frames, enough for the rest sequence to end before the next command.
        Assert.DoesNotContain("interstitial", Play("send RestManager ButtonRealRest", "wait 4.1"));
        PlayerPrefs.SetFloat("ConsumeKcal", 100f);
        Assert.Contains("AdMob: an interstitial ad would show", Play("send RestManager ButtonRealRest", "wait 4.1"));

        PlayerPrefs.SetInt("Player_DeleteAds", 1);
        PlayerPrefs.SetInt("RestCount", 2);
        PlayerPrefs.SetFloat("ConsumeKcal", 100f);
        // The count would call for an ad again, but the bought ad removal is expected to prevent
        // it.
        Assert.DoesNotContain("interstitial", Play("send RestManager ButtonRealRest", "wait 4.1"));
    }

    [Fact]
    public void EndingAt45KgLetsThePlayerChooseTheBody()
    {
        NewGame();
        English(45f);
        // English(45) restarts at 45 kg, and the ending is expected to open at once.
        Assert.Equal("on", Screen("RestManager.endingPanel"));
        Play("send RestManager ButtonNextEnding", "send RestManager ButtonNextEnding");
        Assert.Equal("on", Screen("RestManager.completePanel"));
        Play("send RestManager ButtonNextFinal", "send RestManager ButtonSelectBody 1");
        Assert.Equal("on", Screen("RestManager.selectWarningPanel"));
        // Confirming 0 is expected to close the warning without choosing; confirming 1 after
        // choosing again goes on to the story.
        Play("send RestManager ButtonConfirmFinal 0");
        Assert.Null(Screen("RestManager.selectWarningPanel"));
        Play("send RestManager ButtonSelectBody 1", "send RestManager ButtonConfirmFinal 1");
        Assert.Equal("on", Screen("RestManager.selectToonPanel"));

        Play("send RestManager ButtonNextToon", "send RestManager ButtonNextToon", "send RestManager ButtonNextToon");
        Assert.Null(Screen("RestManager.selectToonPanel"));
        // Body 1 is expected to be stored as LastStatus 1 and to show as Muscular on
        // mainCharacter[3].
        Assert.Equal(1, PlayerPrefs.GetInt("LastStatus"));
        Assert.Equal("45.00 kg", Screen("DataManager.weightTxt"));
        Assert.Equal("Muscular", Screen("DataManager.bodyTxt"));
        Assert.Equal("on", Screen("CharacterManager.mainCharacter[3]"));
    }

    [Fact]
    public void At40KgTheLastEndingOffersToContinueAndAt30KgTheFinalOne()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetFloat("PlayerWeight", 45f);
            PlayerPrefs.SetInt("LastStatus", 2);
            // Enough consumed kcal for one rest to drop below the 40 kg ending.
            PlayerPrefs.SetFloat("ConsumeKcal", 12000f);
        });
        Play("send RestManager ButtonRealRest");
        Assert.Equal("on", Screen("RestManager.lastEndingToonPanel"));
        // Four pages of the story lead to the question whether to go on.
        Play("send RestManager ButtonNextEndingToon", "send RestManager ButtonNextEndingToon", "send RestManager ButtonNextEndingToon", "send RestManager ButtonNextEndingToon");
        Assert.Equal("on", Screen("RestManager.endingConfirmPanel"));
        Play("send RestManager ButtonContinueSelect", "send RestManager ButtonContinueCancle");
        Assert.Null(Screen("RestManager.continuePanel"));
        Play("send RestManager ButtonContinueSelect", "send RestManager ButtonContinuePlay");
        Assert.Null(Screen("RestManager.endingConfirmPanel"));
        // Cancelling closes only the continue panel; playing on closes the confirm panel and
        // stores ContinuePlay 1.
        Assert.Equal(1, PlayerPrefs.GetInt("ContinuePlay"));

        PlayerPrefs.SetFloat("PlayerWeight", 35f);
        PlayerPrefs.SetFloat("ConsumeKcal", 12000f);
        // From 35 kg, one more large rest is expected to reach the final ending.
        Play("send RestManager ButtonRealRest");
        Assert.Equal("on", Screen("RestManager.finalEndingPanel"));
    }

    [Fact]
    public void ResetStartsOverKeepingMoneyDumbbellsAndFashion()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetFloat("PlayerWeight", 60f);
            PlayerPrefs.SetInt("GameMoney", 7000);
            PlayerPrefs.SetInt("OwnCloth5", 1);
        });
        // Cancelling the first reset must hide the warning again.
        Play("send RestManager ButtonReset", "send RestManager ButtonResetCancel");
        Assert.Null(Screen("RestManager.warningPanel"));
        Play("send RestManager ButtonReset");
        Assert.Equal("on", Screen("RestManager.warningPanel"));

        Play("send RestManager ButtonResetConfirm");
        Assert.Equal(1, PlayerPrefs.GetInt("CheckTime"));
        // The empty action restarts from what the reset saved. Weight and dumbbells are expected
        // back at their new-game values, while the 7,000 money and cloth 5 stay.
        Return(() => { });
        Assert.Equal("99.00 kg", Screen("DataManager.weightTxt"));
        Assert.Equal("7,000", Screen("DataManager.moneyTxt"));
        Assert.Equal("x 5", Screen("DataManager.exerTxt"));
        Assert.Equal("on", Screen("FashionManager.ownMarkCloth[5]"));
    }

    [Fact]
    public void FashionShopBuysWearsAndStrips()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetInt("GameMoney", 6000);
            PlayerPrefs.SetInt("TutorialNum", 6);
            PlayerPrefs.SetInt("OwnCloth7", 1);
        });
        // With TutorialNum 6, 6,000 money and cloth 7 owned: cloth 1 costs 5,000, so 1,000 is
        // expected to remain.
        Play("send FashionManager ButtonSelectCloth 1");
        Assert.Equal("Yellow blouse", Screen("FashionManager.itemTitleTxt"));
        Assert.Equal("5,000", Screen("FashionManager.itemMoneyTxt"));
        Play("press FashionManager.buyButton");
        Assert.Equal("1,000", Screen("DataManager.moneyTxt"));
        Assert.Equal("on", Screen("FashionManager.ownMarkCloth[1]"));
        Assert.Equal("on", Screen("TutorialManager.tutoPanel"));
        // Once owned, the item's buy button is expected to be disabled.
        Assert.Contains("can't be pressed", Play("press FashionManager.buyButton"));

        Play("press FashionManager.wearButton");
        Assert.Equal(1, PlayerPrefs.GetInt("EquipShirts"));
        // The part object's long name is the one Fill built for the nested shirtsList field.
        Assert.Equal("on", Screen("CharacterManager.shirtsList[0].shirts[1].shirtsPart[0]"));
        Play("send FashionManager ButtonSelectCloth 1", "press FashionManager.stripButton");
        Assert.Equal(-1, PlayerPrefs.GetInt("EquipShirts"));
        Assert.Null(Screen("CharacterManager.shirtsList[0].shirts[1].shirtsPart[0]"));

        Play("send FashionManager ButtonSelectCloth 7", "press FashionManager.wearButton");
        // Cloth 7 is owned but expected to be refused for this body.
        Assert.Equal("Body is not right.", Screen("DataManager.noticeTxt"));
        Play("wait 1.5", "send FashionManager ButtonSelectCloth 2", "press FashionManager.buyButton");
        // 1,000 money is short of cloth 2's price, so nothing is bought.
        Assert.Equal("There is not enough money.", Screen("DataManager.noticeTxt"));
        Assert.Null(Screen("FashionManager.ownMarkCloth[2]"));

        PlayerPrefs.SetInt("GameMoney", 50000);
        Play("send FashionManager ButtonSelectCloth 12");
        Assert.Equal("45,000", Screen("FashionManager.itemMoneyTxt"));
        Play("press FashionManager.buyButton");
        // 50,000 − 45,000 = 5,000.
        Assert.Equal("5,000", Screen("DataManager.moneyTxt"));
    }

    [Fact]
    public void PtBonusCountsTapsForItsTimeAndGivesDumbbells()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetInt("PtGauge", 10);
            PlayerPrefs.SetFloat("IntakeKcal", 1000f);
            PlayerPrefs.SetFloat("TotalIntakeKcal", 1000f);
        });
        Assert.Equal("10/12", Screen("DataManager.ptSlider"));
        // A gauge of 10 of 12 is expected to leave the bonus button disabled.
        Assert.Contains("can't be pressed", Play("press DataManager.ptButton"));
        Play("send ExerManager SelectExer 11", "send ExerManager StartExer");
        NewGameBackFromExercise();
        // After the exercise the slider is expected to be hidden and the button usable.
        Assert.Null(Screen("DataManager.ptSlider"));

        Play("press DataManager.ptButton");
        Assert.Equal("on", Screen("DataManager.ptSelectPanel"));
        Play("send DataManager SelectPtTime 2");
        Assert.Null(Screen("mainCanvas"));
        Assert.Equal("on", Screen("PTManager.ptCanvas"));
        // Choosing bonus time 2 is expected to switch to the bonus canvas and take intake kcal.
        Assert.Equal(570f, PlayerPrefs.GetFloat("IntakeKcal"));
        for (int i = 0; i < 23; i++)
        {
            // PTButton is the object that BuildScene wired to PTCount.PlusCount.
            Play("press PTButton");
        }
        Assert.Equal("23", Screen("PTManager.ptCountTxt"));
        Play("wait 6.5");
        // After 6.5 s (390 frames) the bonus is expected to be still running.
        Assert.Null(Screen("PTManager.ptResultPanel"));
        // This press comes after the time is up and is expected not to count: the result still
        // shows 23.
        Play("wait 0.2", "press PTButton");
        Assert.Equal("on", Screen("PTManager.ptResultPanel"));
        Assert.Equal("23", Screen("PTManager.ptResultCountTxt"));
        Assert.Equal("x 6", Screen("DataManager.exerTxt"));

        Play("send PTManager ButtonConfirm");
        Assert.Equal("on", Screen("mainCanvas"));
        Assert.Equal("0/12", Screen("DataManager.ptSlider"));
        Play("send DataManager SelectPtTime 3");
        // The intake kcal left are expected to be too few for bonus time 3.
        Assert.Equal("Insufficient intake of calories.", Screen("DataManager.noticeTxt"));
    }

    // Back in MainScene once the exercise that was started is over.
    static void NewGameBackFromExercise()
    {
        // Waits up to 60 s for the exercise result, then confirming is expected to load the main
        // scene within that command.
        WaitFor("FitnessManager.resultPanel", true);
        Assert.Contains("Loaded scene MainScene", Play("send FitnessManager ButtonConfirm"));
    }

    [Fact]
    public void QuestsOpenPayAndEnd()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetInt("TutorialNum", 3);
        });
        Play("send TutorialManager ButtonTutoOpen");
        // Quest 3 is expected to pay 3,000 coins.
        Assert.Equal("3,000", Screen("TutorialManager.coinTxt"));
        Play("send TutorialManager ButtonClose");
        Assert.Null(Screen("TutorialManager.tutoPanel"));

        Assert.Contains("can't be pressed", Play("press TutorialManager.rewardButton"));
        // Advertisement.Show here calls back at once with Finished, after which the reward button
        // is expected to be usable.
        Play("send UNITYADS ShowRewardedAd");
        int money = PlayerPrefs.GetInt("GameMoney");
        Play("press TutorialManager.rewardButton");
        Assert.Equal(money + 3000, PlayerPrefs.GetInt("GameMoney"));
        Assert.Equal(4, PlayerPrefs.GetInt("TutorialNum"));
        // The reward is expected to add 3,000 money and 5 dumbbells and to move on to quest 4.
        Assert.Equal(" + 5", Screen("TutorialManager.dumbellTxt"));

        PlayerPrefs.SetInt("TutorialNum", 9);
        PlayerPrefs.SetInt("IsReview", 0);
        Play("send TutorialManager ButtonTutoOpen");
        Assert.Equal("on", Screen("UIManager.reviewPanel"));
        // At quest 9 with IsReview 0, the review panel is expected to open and the key to be
        // deleted.
        Assert.False(PlayerPrefs.HasKey("IsReview"));

        PlayerPrefs.SetInt("TutorialNum", 12);
        PlayerPrefs.SetInt("OwnHair3", 1);
        PlayerPrefs.SetInt("OwnAcc2_3", 1);
        money = PlayerPrefs.GetInt("GameMoney");
        Play("send FashionManager ButtonSelectHair 3", "press FashionManager.wearButton");
        Assert.Equal("20,000", Screen("TutorialManager.coinTxt"));
        Play("press TutorialManager.rewardButton", "send FashionManager ButtonSelectAcc2 3", "press FashionManager.wearButton");
        Assert.Equal("25,000", Screen("TutorialManager.coinTxt"));
        Play("press TutorialManager.rewardButton");
        // Wearing hair 3 and accessory 3 completes quests worth 20,000 and 25,000, so 45,000 in
        // all.
        Assert.Equal(money + 45000, PlayerPrefs.GetInt("GameMoney"));

        PlayerPrefs.SetInt("TutorialNum", 18);
        PlayerPrefs.SetInt("OwnHair4", 1);
        Play("send FashionManager ButtonSelectHair 4", "press FashionManager.wearButton", "press TutorialManager.rewardButton");
        Assert.Equal(19, PlayerPrefs.GetInt("TutorialNum"));
        // Quest 18 is the last one: its reward leaves TutorialNum at 19 with the closing text.
        Assert.StartsWith("Congratulations. You've done all the quests :)", Screen("TutorialManager.tutoTxt"));
    }

    [Fact]
    public void DailyMissionPaysOnceADay()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetFloat("PlayerWeight", 82f);
            PlayerPrefs.SetFloat("ConsumeKcal", 2999f);
        });
        Play("send MissionManager CreateMission");
        // At 82 kg the daily mission is expected to ask for 3,000 kcal; 2999 is one short, and the
        // reward button stays disabled.
        Assert.Equal("3,000 kcal", Screen("MissionManager.missionTxt"));
        Assert.Equal("미달성", Screen("MissionManager.mResultTxt"));
        Assert.Contains("can't be pressed", Play("press MissionManager.rewardButton"));

        PlayerPrefs.SetFloat("ConsumeKcal", 3000f);
        Play("send MissionManager CreateMission");
        Assert.Equal("성공", Screen("MissionManager.mResultTxt"));
        Play("press MissionManager.rewardButton");
        Assert.Equal("Obtained reward!", Screen("DataManager.noticeTxt"));
        // 1,500 + 5,000 = 6,500.
        Assert.Equal("6,500", Screen("DataManager.moneyTxt"));

        Play("wait 1.5", "press MissionManager.rewardButton");
        // A second reward on the same day is refused, and the money stays at 6,500.
        Assert.Equal("Mission is only once a day!", Screen("DataManager.noticeTxt"));
        Assert.Equal("6,500", Screen("DataManager.moneyTxt"));
    }

    [Fact]
    public void TvRewardGivesDumbbellsOrMoney()
    {
        NewGame();
        Play("send DataManager ButtonSelectLanguage 1", "send UNITYADS ShowRewardedAd");
        Assert.Equal("on", Screen("UNITYADS.adsRewardPanel"));
        // Measured against the new-game 5 dumbbells and 1,500 money.
        int dumbbells = PlayerPrefs.GetInt("ExerNumber") - 5;
        int money = PlayerPrefs.GetInt("GameMoney") - 1500;
        // The reward is expected to be either 3 to 5 dumbbells and no money, or no dumbbells and
        // 2,000 to 3,499 money, and the matching image shows.
        Assert.True(dumbbells >= 3 && dumbbells <= 5 && money == 0 || dumbbells == 0 && money >= 2000 && money < 3500);
        Assert.Equal("on", Screen(dumbbells > 0 ? "UNITYADS.rewardImg[0]" : "UNITYADS.rewardImg[1]"));
        Play("wait 1.5");
        Assert.Null(Screen("UNITYADS.adsRewardPanel"));
    }

    [Fact]
    public void ShopAnswersUnpaidAlsoAfterAnExercise()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetFloat("IntakeKcal", 500f);
        });
        Play("send PurchaseManager BuyConsumable0");
        // The test expects every purchase to be answered with this failure notice, with the
        // dumbbells left at 5.
        Assert.Equal("Payment failed. Please try again.", Screen("DataManager.noticeTxt"));
        Assert.Equal("x 5", Screen("DataManager.exerTxt"));

        Play("send ExerManager SelectExer 11", "send ExerManager StartExer");
        NewGameBackFromExercise();
        Play("send PurchaseManager BuyConsumable3");
        // The same answer is expected after a round trip through the exercise scene.
        Assert.Equal("on", Screen("DataManager.noticePanel"));
        Assert.Equal("Payment failed. Please try again.", Screen("DataManager.noticeTxt"));

        Play("wait 1.5");
        Assert.Null(Screen("DataManager.noticePanel"));
        Play("press PurchaseManager.deleteAdsBtn");
        Assert.Equal("on", Screen("DataManager.noticePanel"));
        Assert.Equal("Payment failed. Please try again.", Screen("DataManager.noticeTxt"));
        Return(() => PlayerPrefs.SetInt("Player_DeleteAds", 1));
        // After ad removal is saved and the game restarted, its button is expected to be disabled.
        Assert.Contains("can't be pressed", Play("press PurchaseManager.deleteAdsBtn"));
    }

    [Fact]
    public void SettingsMuteGuideAndExit()
    {
        NewGame();
        Return(() => PlayerPrefs.SetInt("GameLanguage", 1));
        Play("send SoundManager AudioOff");
        // The test expects AudioOff to store 0 and AudioOn to store 1.
        Assert.Equal(0, PlayerPrefs.GetInt("SoundMute"));
        Play("send SoundManager AudioOn");
        Assert.Equal(1, PlayerPrefs.GetInt("SoundMute"));

        Play("send DataManager ShowGameNotice", "send DataManager ButtonNextHelp", "send DataManager ButtonNextHelp", "send DataManager ButtonNextHelp");
        Assert.Equal("on", Screen("DataManager.gameHelpPanel[2]"));
        Play("send DataManager ButtonPrevHelp");
        // Going back one page must leave exactly one help page open, so the whole "show" output is
        // compared.
        Assert.Equal("DataManager.gameHelpPanel[1]: on", Play("show DataManager.gameHelpPanel").Trim());
        Play("send DataManager CloseNotice");
        Assert.Null(Screen("DataManager.gameNoticePanel"));

        Play("key escape");
        Assert.Equal("on", Screen("DataManager.exitPanel"));
        Play("send DataManager ButtonExitCancel");
        Assert.Null(Screen("DataManager.exitPanel"));
        Play("key escape", "send DataManager ButtonExit");
        // Exiting through the back key's panel is expected to store CheckTime 1.
        Assert.Equal(1, PlayerPrefs.GetInt("CheckTime"));
    }

    [Fact]
    public void BackKeyIsIgnoredDuringTheTutorial()
    {
        NewGame();
        Play("key escape");
        // In a new game, before a language is chosen, the back key is expected to open nothing.
        Assert.Null(Screen("DataManager.exitPanel"));
    }

    [Fact]
    public void ExerciseSceneConsumesKcalAndPaysTheReward()
    {
        NewGame();
        Return(() =>
        {
            PlayerPrefs.SetInt("GameLanguage", 1);
            PlayerPrefs.SetInt("ExerType", 11);
            PlayerPrefs.SetInt("GameMoney", 1000);
        }, "ExerScene");
        Assert.Equal("Stamina", Screen("LanManager.exerTxt[0]"));
        Assert.Equal("150 kcal", Screen("FitnessManager.goalKcalTxt"));
        Assert.Equal("on", Screen("FitnessManager.exerCharacter[0]"));
        // 80 frames of taps; the goal is 150 kcal.
        Play("tap 40");
        WaitFor("FitnessManager.resultPanel", true);
        float kcal = float.Parse(Screen("FitnessManager.cResultKcalTxt"));
        Assert.True(kcal >= 150f);
        // Reaching the goal is expected to pay 700, so 1,000 becomes 1,700 back in the main scene.
        Assert.Equal("700", Screen("FitnessManager.mResultMoneyTxt"));

        Assert.Contains("Loaded scene MainScene", Play("send FitnessManager ButtonConfirm"));
        Assert.Equal(kcal, PlayerPrefs.GetFloat("ConsumeKcal"), 0.01f);
        Assert.Equal("1,700", Screen("DataManager.moneyTxt"));
    }

    [Fact]
    public void ExerciseWithoutGoalPaysLessAndItsAnimationConfirms()
    {
        NewGame();
        // No taps at all, so the goal is expected to be missed, paying 400.
        Return(() => PlayerPrefs.SetInt("ExerType", 13), "ExerScene");
        WaitFor("FitnessManager.resultPanel", true);
        Assert.Equal("400", Screen("FitnessManager.mResultMoneyTxt"));
        float kcal = float.Parse(Screen("FitnessManager.cResultKcalTxt"));

        // The message goes to the character object that holds ExerAnimManager; it is expected to
        // end the exercise just as the confirm button does.
        string output = Play("send FitnessManager.exerCharacter[1] ExerSetConfirm");
        Assert.DoesNotContain("no receiver", output);
        Assert.Contains("Loaded scene MainScene", output);
        Assert.Equal(kcal, PlayerPrefs.GetFloat("ConsumeKcal"), 0.01f);
    }

    [Fact]
    public void Demo00SwitchesAutoAnimationOffAndLoadsDemo01()
    {
        // The output of Start must already hold the Demo01 load, so Demo00 asks for it within the
        // first frame, and BuildScene makes no objects for that name.
        string output = NewGame("GA UUI - Demo00 (960x600px)");
        Assert.False(GUIAnimSystem.Instance.m_AutoAnimation);
        Assert.Contains("Loaded scene GA UUI - Demo01 (960x600px)", output);
    }
}
