// The host's part, in place of the Unity player: it builds the scenes as the editor's inspector
// would, runs the frames, takes the player's input as typed commands and prints the screen as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Objects that `Show` reports as "on" when they hold neither a Text nor a Slider. Value adds
    /// the GameObject fields, Fill adds mainCanvas and mainSprites, and BuildScene adds the
    /// exercise characters. BuildScene clears the set for each scene, so objects of the previous
    /// scene are not listed.
    /// </summary>
    static HashSet<GameObject> panels = new HashSet<GameObject>();

    public static void Main(string[] args)
    {
        // The first argument names the scene; MainScene is used when none is given.
        Start(args.Length > 0 ? args[0] : "MainScene");
        string line;
        // Reads one command per line until a quit frame has run or the input ends; Command itself
        // never leaves the loop.
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            Command(line);
        }
        // When the input ends without a quit, the same "quit" command runs, so OnApplicationQuit
        // still reaches the behaviours and the PlayerPrefs are written to their file.
        if (!Engine.quit)
        {
            Command("quit");
        }
    }

    // Opens the game data and loads the scene, as the player starts the game.
    public static void Start(string sceneName)
    {
        // The file comes from the PLAYERPREFS environment variable, so each test can use a file of
        // its own. Load clears the keys in memory first, so a restart in the same process sees
        // only what was saved.
        PlayerPrefs.Load(Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt");
        // Both flags are reset because Start can run again in the same process after a quit. A
        // leftover quit would stop Main's loop and cut every "wait" short.
        Engine.quitting = Engine.quit = false;
        // Must be set before LoadScene, which calls it to create the scene's objects.
        Engine.buildScene = BuildScene;
        Engine.LoadScene(sceneName);
        // LoadScene has already run Awake and Start. This first frame runs the Animators, Update
        // and any coroutine that is due.
        Engine.Frame();
    }

    // One typed command: the player's input or a look at the screen.
    public static void Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        // The object is looked up by exact name among all objects of the scene, hidden ones
        // included, unlike GameObject.Find, which skips inactive ones. This lets "send" reach a
        // closed panel. With duplicate names, the first one made wins.
        GameObject target = words.Length > 1 ? GameObject.all.FirstOrDefault(g => g.name == words[1]) : null;
        if ((words[0] == "send" || words[0] == "press") && target == null)
        {
            Console.WriteLine("no object " + (words.Length > 1 ? words[1] : ""));
        }
        else if (words[0] == "send" && words.Length > 2)
        {
            // An optional fourth word is parsed as an int and passed as the one argument, so "send
            // DataManager ButtonSelectLanguage 1" calls ButtonSelectLanguage(1). A word that is
            // not a number throws. A "send" with only two words falls through to the "?" reply.
            target.SendMessage(words[2], words.Length > 3 ? (object)int.Parse(words[3]) : null);
            Engine.Frame();
        }
        else if (words[0] == "press")
        {
            Button button = target.GetComponent<Button>();
            // As with a touch on the screen, a hidden, non-interactable or missing button does
            // nothing; the tests look for this "can't be pressed" text. The frame runs either way.
            if (button == null || !target.activeInHierarchy || !button.interactable)
            {
                Console.WriteLine(target.name + " can't be pressed now");
            }
            else
            {
                button.onClick.Invoke();
            }
            Engine.Frame();
        }
        else if (words[0] == "tap")
        {
            // Each tap is two frames, a touch that begins and then ends, so "tap 40" runs 80
            // frames. The count is read again on each pass and defaults to 1.
            for (int i = 0; i < (words.Length > 1 ? int.Parse(words[1]) : 1); i++)
            {
                Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
                Engine.Frame();
                Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
                Engine.Frame();
            }
            // Emptied so that later frames see no finger on the screen.
            Input.touches = new Touch[0];
        }
        else if (words[0] == "key" && line.EndsWith("escape"))
        {
            // Escape is the only known key. It is down for exactly one frame, so GetKeyDown
            // reports it once.
            Input.keyDown = KeyCode.Escape;
            Engine.Frame();
            Input.keyDown = null;
        }
        else if (words[0] == "home")
        {
            // Only OnApplicationPause(true) goes to the active behaviours; no frame runs and
            // nothing is saved here.
            Engine.Pause();
        }
        else if (words[0] == "wait" && words.Length > 1)
        {
            // Seconds become whole frames of 1/60 s: "wait 1.5" is round(1.5 × 60) = 90 frames,
            // and "wait 0.0167" is round(1.002) = 1 frame. The loop stops early once a quit frame
            // has run.
            for (int i = (int)Math.Round(float.Parse(words[1]) / Time.deltaTime); i > 0 && !Engine.quit; i--)
            {
                Engine.Frame();
            }
        }
        else if (words[0] == "show")
        {
            Show(words.Length > 1 ? words[1] : "");
        }
        else if (words[0] == "quit")
        {
            // Quit only marks the engine as quitting. This frame then sends OnApplicationQuit,
            // saves the PlayerPrefs and sets quit, which ends Main's loop.
            Application.Quit();
            Engine.Frame();
        }
        else
        {
            Console.WriteLine("? " + line);
        }
    }

    /// <summary>
    /// Lists the active objects whose names start with the prefix, so "show
    /// DataManager.gameHelpPanel" prints every page that is open. A Text wins over a Slider.
    /// Newlines are written as \n so each object stays on one line. A Slider prints value/max in
    /// the "0.##" format, e.g. 10 of 12 as "10/12". An object with neither prints only if it is one
    /// of the panels, and then as "on".
    /// </summary>
    static void Show(string prefix)
    {
        foreach (GameObject gameObject in GameObject.all.Where(g => g.activeInHierarchy && g.name.StartsWith(prefix)))
        {
            Text text = gameObject.GetComponent<Text>();
            Slider slider = gameObject.GetComponent<Slider>();
            if (text != null)
            {
                Console.WriteLine(gameObject.name + ": " + text.text.Replace("\n", "\\n"));
            }
            else if (slider != null)
            {
                Console.WriteLine(gameObject.name + ": " + slider.value.ToString("0.##") + "/" + slider.maxValue.ToString("0.##"));
            }
            else if (panels.Contains(gameObject))
            {
                Console.WriteLine(gameObject.name + ": on");
            }
        }
    }

    /// <summary>
    /// A new GameObject already holds its Transform at components[0], so the given types follow
    /// from index 1. BuildScene relies on this when it takes components[3] as the PTCount and
    /// components[1] as the FitnessManager.
    /// </summary>
    static GameObject Make(string name, params Type[] components)
    {
        GameObject gameObject = new GameObject(name);
        foreach (Type type in components)
        {
            gameObject.AddComponent(type);
        }
        return gameObject;
    }

    static void BuildScene(string sceneName)
    {
        panels.Clear();
        if (sceneName == "MainScene")
        {
            // Each manager's object name is also the prefix of every object that Fill makes for
            // its fields, e.g. "DataManager.weightTxt".
            Make("DataManager", typeof(DataManager));
            Make("CharacterManager", typeof(CharacterManager));
            Make("FashionManager", typeof(FashionManager));
            Make("EventManager", typeof(EventManager), typeof(Animator));
            Make("PTManager", typeof(BonusEvent));
            Make("LocalManager", typeof(LocalManager));
            Make("SoundManager", typeof(SoundManager), typeof(AudioSource));
            Make("UNITYADS", typeof(UnityAdsManager));
            Make("UIManager", typeof(UIManager));
            Make("TutorialManager", typeof(TutorialManager));
            Make("RestManager", typeof(RestManager));
            Make("MissionManager", typeof(MissionManager));
            Make("PurchaseManager", typeof(PurchaseManager));
            Make("ExerManager", typeof(ExerManager));
            Make("AdMobManager", typeof(AdMobManager));
            // The components are Transform, Image, Button and PTCount, hence index 3. The listener
            // plays the part of the inspector's OnClick entry.
            PTCount ptCount = (PTCount)Make("PTButton", typeof(Image), typeof(Button), typeof(PTCount)).components[3];
            ptCount.GetComponent<Button>().onClick.AddListener(ptCount.PlusCount);

            EventManager eventMgr = GameObject.Find("EventManager").GetComponent<EventManager>();
            // The Animator's one clip runs at the speed of its "UpHand" float and sends "AddKcal"
            // to this object at the end of every loop, so EventManager gets AddKcal as it would
            // from an animation event.
            eventMgr.anim = eventMgr.GetComponent<Animator>();
            eventMgr.anim.clipSpeed = "UpHand";
            eventMgr.anim.clipEvent = "AddKcal";
        }
        else if (sceneName == "ExerScene")
        {
            FitnessManager fitMgr = (FitnessManager)Make("FitnessManager", typeof(FitnessManager), typeof(AudioSource)).components[1];
            Make("LanManager", typeof(LanManager));
            // The characters are made here, inactive, so Fill sees the field already set and
            // leaves it alone. Adding them to panels lets "show" report the one the game switches
            // on.
            fitMgr.exerCharacter = new GameObject[10];
            for (int i = 0; i < 10; i++)
            {
                fitMgr.exerCharacter[i] = Make("FitnessManager.exerCharacter[" + i + "]", typeof(Image), typeof(Animator), typeof(ExerAnimManager));
                fitMgr.exerCharacter[i].SetActive(false);
                panels.Add(fitMgr.exerCharacter[i]);
            }
        }
        else if (sceneName == "GA UUI - Demo00 (960x600px)")
        {
            Make("Demo00", typeof(Demo00));
        }

        // A copy of the list is walked because filling makes new objects whose behaviours join
        // Engine.behaviours; those new ones are not filled in turn. The prefix is the behaviour's
        // name, which AddComponent copies from its GameObject.
        foreach (MonoBehaviour behaviour in Engine.behaviours.OfType<MonoBehaviour>().ToList())
        {
            Fill(behaviour, behaviour.name, false);
        }
        foreach (DataManager dataMgr in Engine.behaviours.OfType<DataManager>())
        {
            // Set after Fill has made the sliders, whose maximum is otherwise 1. The setter clamps
            // the current value again to the new range.
            dataMgr.appetiteSlider.maxValue = 100;
            dataMgr.ptSlider.maxValue = 12;
            dataMgr.ptButton.onClick.AddListener(dataMgr.ButtonPT);
        }
        foreach (TutorialManager tutoMgr in Engine.behaviours.OfType<TutorialManager>())
        {
            // The reward button starts disabled, and "press" refuses it until the game makes it
            // interactable.
            tutoMgr.rewardButton.interactable = false;
            tutoMgr.rewardButton.onClick.AddListener(tutoMgr.ButtonReward);
        }
        foreach (MissionManager missionMgr in Engine.behaviours.OfType<MissionManager>())
        {
            missionMgr.rewardButton.onClick.AddListener(missionMgr.CheckMission);
        }
        foreach (PurchaseManager purchaseMgr in Engine.behaviours.OfType<PurchaseManager>())
        {
            purchaseMgr.deleteAdsBtn.onClick.AddListener(purchaseMgr.BuyConsumable2);
        }
    }

    // The inspector's values in their plainest form, for each public field that is left unset.
    static void Fill(object owner, string prefix, bool inList)
    {
        // Only public instance fields that are still null get a value, so value-type fields and
        // fields already set, such as exerCharacter, keep theirs. Arrays get 25 elements each,
        // except GameObject arrays inside a list element, which get one. For example,
        // "CharacterManager.shirtsList[0].shirts[1].shirtsPart[0]" is the single element of a
        // shirtsPart array in one element of shirts.
        foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(owner) == null))
        {
            string name = prefix + "." + field.Name;
            if (field.FieldType.IsArray)
            {
                Type type = field.FieldType.GetElementType();
                Array array = Array.CreateInstance(type, inList && type == typeof(GameObject) ? 1 : 25);
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(Value(type, name + "[" + i + "]"), i);
                }
                field.SetValue(owner, array);
            }
            else if (field.Name == "mainCanvas" || field.Name == "mainSprites")
            {
                // Both names give one active object, named without a prefix. Find returns the
                // object made for an earlier field, so every behaviour's mainCanvas is the same
                // object, and the tests can ask for "mainCanvas".
                GameObject panel = GameObject.Find(field.Name) ?? Make(field.Name, typeof(Image));
                panels.Add(panel);
                field.SetValue(owner, panel);
            }
            else
            {
                field.SetValue(owner, Value(field.FieldType, name));
            }
        }
    }

    /// <summary>
    /// Fills a field by its kind. GameObjects become hidden panels. MonoBehaviour references point
    /// at the first behaviour of that type in the scene, or null if there is none. Other components
    /// get an object of their own, named after the field, and a Button gets an Image beside it.
    /// Other engine objects such as AudioClip or Sprite are bare named instances. Any other type is
    /// constructed and its own fields filled as a list element.
    /// </summary>
    static object Value(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            GameObject panel = Make(name, typeof(Image));
            panel.SetActive(false);
            panels.Add(panel);
            return panel;
        }
        if (typeof(MonoBehaviour).IsAssignableFrom(type))
        {
            return Engine.behaviours.FirstOrDefault(type.IsInstanceOfType);
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            // Last() is the requested component, since it was added last.
            return Make(name, type == typeof(Button) ? new[] { typeof(Image), type } : new[] { type }).components.Last();
        }
        if (typeof(UnityEngine.Object).IsAssignableFrom(type))
        {
            UnityEngine.Object placeholder = (UnityEngine.Object)Activator.CreateInstance(type);
            placeholder.name = name;
            return placeholder;
        }
        object list = Activator.CreateInstance(type);
        Fill(list, name, true);
        return list;
    }
}
