// The console player's scene: the part of the Unity player that loads the game's scene. It makes
// one object per script, the 40 species and the 31 improvements, fills every serialized field as
// the scene would, sends Awake and Start, steps frames and turns command lines into clicks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class Scene
{
    /// <summary>Every index the scripts use in an array the scene fills is below this.</summary>
    const int ArrayLength = 100;

    /// <summary>Frame step of the fast clock that tests and waits use, in seconds.</summary>
    public const float FrameStep = 0.05f;

    public static readonly string[] SpeciesNames =
    {
        "Dung Beetle", "Spider", "Frog", "Meerkat", "Snake", "Beaver", "Flamingo", "Turtle", "Monkey", "Fox",
        "Penguin", "Toucan", "Crocodile", "Kiwi", "Oryx", "Manatee", "Dolphin", "Bear", "Platypus", "Shark",
        "Wombat", "Zebra", "Koala", "Kangaroo", "Hippo", "Giraffe", "Jaguar", "Rhino", "Tiger", "Whale",
        "Elephant", "Gorilla", "Lion", "Orca", "Panda", "Stegosaurus", "T-Rex", "Unicorn", "Dragon", "Human"
    };

    /// <summary>The upgradeName that Build.Start expects of each permanent boost.</summary>
    static readonly Dictionary<string, string> PermanentUpgradeNames = new Dictionary<string, string>
    {
        { "birthRatePermBoost", "birthRatePermBoostItem" }, { "deathRatePermBoost", "deathRatePermBoostItem" },
        { "matingRatePermBoost", "matingRatePermBoostItem" }, { "sellPricePermBoost", "sellPriceBoost" },
        { "tradePermBoost", "tradeBoost" }, { "idleTimeBoost", "idleTimeBoost" },
        { "animalUpgradePriceBoost", "animalUpgradePrice" }, { "improvementPriceBoost", "improvementPrice" }
    };

    /// <summary>Fields that name an improvement by its part in the story: the one that ends the robo-monkey apocalypse.</summary>
    static readonly Dictionary<string, string> BuildAliases = new Dictionary<string, string>
    {
        { "monkeyApocalypseEndImprovement", "improvement20" }
    };

    /// <summary>
    /// The scene's onClick wiring where a handler's button sits on another object: the button (script
    /// and field) that calls each handler, computed by the game from what that handler needs.
    /// </summary>
    static readonly Dictionary<string, string> HandlerButtons = new Dictionary<string, string>
    {
        { "Trader.MoneyReward1", "Trader.cashButton1" }, { "Trader.MoneyReward2", "Trader.cashButton2" },
        { "Trader.MoneyReward3", "Trader.cashButton3" }, { "Trader.ScienceReward1", "Trader.scienceButton1" },
        { "Trader.ScienceReward2", "Trader.scienceButton2" }, { "Trader.ScienceReward3", "Trader.scienceButton3" },
        { "Trader.UnlockTrade2", "Trader.tradeUnlock2Button" }, { "Trader.UnlockTrade3", "Trader.tradeUnlock3Button" },
        { "SaveLoad.SellZoo", "Stats.sellZooButton" }, { "SaveLoad.LoadBackupSave", "SaveLoad.backupSaveButton" },
        { "Stats.CthulhuLevelUp", "Stats.CthulhuLevelUpButton" }, { "Stats.CthulhuGemClaim", "Stats.CthulhuGemClaimButton" },
        { "Achievements.AchievementRewardClaim", "Achievements.rewardButton" },
        { "Boosts.VisitorsBoost", "Boosts.boost2" }, { "Boosts.AnimalBoost", "Boosts.boost3" }, { "Boosts.AnimalDonation", "Boosts.boost4" }
    };

    readonly Dictionary<Type, MonoBehaviour> singles = new Dictionary<Type, MonoBehaviour>();
    readonly List<ItemManager> species = new List<ItemManager>();
    readonly List<Build> cashBuilds = new List<Build>();
    readonly List<Build> permanentBuilds = new List<Build>();
    readonly Dictionary<string, object> sharedFields = new Dictionary<string, object>();
    readonly Dictionary<Text, string> shownTexts = new Dictionary<Text, string>();
    readonly Dictionary<GameObject, bool> shownObjects = new Dictionary<GameObject, bool>();
    readonly Dictionary<AudioSource, string> heardSources = new Dictionary<AudioSource, string>();

    /// <summary>How `wait N` lets time pass; the fast clock unless the player runs in real time.</summary>
    public Action<float> Wait;

    /// <summary>Between `pause` and `resume` the app is away, as a phone suspends it: no frames run.</summary>
    public bool Paused { get; private set; }

    Scene()
    {
        Wait = Run;
    }

    /// <summary>Loads the scene with its saves in saveFolder: builds it, then Awake and Start on every component.</summary>
    public static Scene Load(string saveFolder)
    {
        Host.Clear();
        Directory.CreateDirectory(saveFolder);
        Application.persistentDataPath = saveFolder;
        var newZoo = NewZoo();
        var scene = new Scene();
        scene.Build();
        foreach (var pair in scene.SpeciesAndImprovements().Zip(newZoo.SpeciesAndImprovements(), (held, given) => new { held, given }))
        {
            foreach (var field in pair.held.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType.IsValueType))
            {
                field.SetValue(pair.held, field.GetValue(pair.given));
            }
        }
        scene.Changes();
        scene.SendToAll("Awake");
        scene.SendToAll("Start");
        return scene;
    }

    /// <summary>
    /// A scene whose species and improvements hold the starting numbers that the Unity scene held
    /// and that a load leaves alone where the save holds none: a new zoo's, as SaveLoad.Reset gives
    /// them. Its objects and coroutines are dropped afterwards, and every static value it changed is
    /// set back.
    /// </summary>
    static Scene NewZoo()
    {
        var statics = StaticValues();
        var console = Console.Out;
        Console.SetOut(TextWriter.Null);
        var newZoo = new Scene();
        newZoo.Build();
        Invoke(newZoo.Get<SaveLoad>(), typeof(SaveLoad).GetMethod("Reset"), new object[0]);
        Console.SetOut(console);
        Host.Clear();
        SetStaticValues(statics);
        return newZoo;
    }

    /// <summary>The static fields of the scripts and of the Unity stand-in, with their values now.</summary>
    public static Dictionary<FieldInfo, object> StaticValues()
    {
        return new[] { typeof(SaveLoad).Assembly, typeof(Object).Assembly }
            .SelectMany(a => a.GetTypes())
            .Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .ToDictionary(f => f, f => f.GetValue(null));
    }

    public static void SetStaticValues(Dictionary<FieldInfo, object> values)
    {
        foreach (var value in values)
        {
            value.Key.SetValue(null, value.Value);
        }
    }

    public T Get<T>() where T : MonoBehaviour
    {
        return (T)singles[typeof(T)];
    }

    public ItemManager Species(string name)
    {
        return species.FirstOrDefault(s => s.name == name);
    }

    public Build Improvement(string name)
    {
        return cashBuilds.Concat(permanentBuilds).FirstOrDefault(b => b.name == name);
    }

    IEnumerable<MonoBehaviour> SpeciesAndImprovements()
    {
        return species.Concat<MonoBehaviour>(cashBuilds).Concat(permanentBuilds);
    }

    /// <summary>Runs seconds of frames on the fast clock.</summary>
    public void Run(float seconds)
    {
        if (Paused)
        {
            return;
        }
        for (float run = 0f; run < seconds - 1e-4f; run += FrameStep)
        {
            Host.Step(FrameStep);
        }
    }

    void Build()
    {
        var scripts = typeof(SaveLoad).Assembly.GetTypes()
            .Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract)
            .Where(t => t != typeof(ItemManager) && t != typeof(global::Build) && t != typeof(TextColorChanger))
            .OrderBy(t => t.Name, StringComparer.Ordinal);
        foreach (var type in scripts)
        {
            singles[type] = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
        }

        foreach (var field in FieldsOfType(typeof(SaveLoad), typeof(ItemManager)))
        {
            var item = new GameObject(field.Name).AddComponent<ItemManager>();
            item.animalNumber = species.Count;
            item.animalName = SpeciesNames[species.Count];
            item.animalWeight = species.Count + 1;
            species.Add(item);
        }
        foreach (var field in FieldsOfType(typeof(SaveLoad), typeof(global::Build)))
        {
            var build = new GameObject(field.Name).AddComponent<Build>();
            string upgradeName;
            if (PermanentUpgradeNames.TryGetValue(field.Name, out upgradeName))
            {
                build.upgradeName = upgradeName;
                permanentBuilds.Add(build);
            }
            else
            {
                build.upgradeName = field.Name;
                cashBuilds.Add(build);
            }
        }

        foreach (var item in species)
        {
            Wire(item, item.name, false);
            item.textColorChanger = item.countDisplay.gameObject.AddComponent<TextColorChanger>();
            Wire(item.textColorChanger, item.name + ".textColorChanger", false);
        }
        foreach (var script in singles.Values)
        {
            Wire(script, script.name, true);
        }
        foreach (var build in cashBuilds.Concat(permanentBuilds))
        {
            Wire(build, build.name, false);
        }
        // The improvements' price texts that UIUpdates refreshes are the improvements' own, and the
        // panels that UIManager slides away are the ones the other scripts show.
        Get<UIUpdates>().costDisplay = cashBuilds.Select(b => b.costDisplay).ToArray();
        var uiManager = Get<UIManager>();
        uiManager.welcomePanel1 = Get<SaveLoad>().welcomeScreenPanel;
        uiManager.idlePanel1 = Get<GameTime>().idlePanel;
        uiManager.improvementPanel1 = Get<OpenZoo>().improvementPanel;
        uiManager.freeGiftPanel1 = Get<Events>().freeGiftPanel;
        uiManager.freeGiftAdPanel1 = Get<Events>().freeGiftPanelAd;
        uiManager.dailyGiftPanel1 = Get<Events>().dailyGiftPanel;
    }

    static IEnumerable<FieldInfo> FieldsOfType(Type owner, Type fieldType)
    {
        return owner.GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => f.FieldType == fieldType)
            .OrderBy(f => f.MetadataToken);
    }

    /// <summary>Fills the serialized fields of one component, as Unity does from the scene.</summary>
    void Wire(MonoBehaviour component, string owner, bool shared)
    {
        foreach (var field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var type = field.FieldType;
            object value = field.GetValue(component);
            string key = type.FullName + " " + field.Name;
            object first;
            if (shared && sharedFields.TryGetValue(key, out first))
            {
                value = first;
            }
            else if (type.IsArray)
            {
                value = WireArray(field, (Array)value, owner);
                if (shared)
                {
                    sharedFields[key] = value;
                }
            }
            else if (value == null && typeof(Object).IsAssignableFrom(type))
            {
                value = Reference(type, field.Name, owner);
                if (value == null)
                {
                    value = Blank(type, owner + "." + field.Name);
                    if (shared)
                    {
                        sharedFields[key] = value;
                    }
                }
            }
            field.SetValue(component, value);
        }
    }

    Array WireArray(FieldInfo field, Array array, string owner)
    {
        var element = field.FieldType.GetElementType();
        if (element == typeof(ItemManager))
        {
            return species.ToArray();
        }
        if (element == typeof(global::Build))
        {
            return (field.Name == "permUpgrade" ? permanentBuilds : cashBuilds).ToArray();
        }
        if (element == typeof(TextColorChanger))
        {
            return species.Select(s => s.textColorChanger).ToArray();
        }
        if (array == null)
        {
            array = Array.CreateInstance(element, ArrayLength);
        }
        if (typeof(Object).IsAssignableFrom(element))
        {
            for (int i = 0; i < array.Length; i++)
            {
                if (array.GetValue(i) == null)
                {
                    array.SetValue(Blank(element, owner + "." + field.Name + "[" + i + "]"), i);
                }
            }
        }
        return array;
    }

    /// <summary>A script, species or improvement that a field names; null for a UI part or art.</summary>
    object Reference(Type type, string fieldName, string owner)
    {
        if (type == typeof(ItemManager))
        {
            return Species(fieldName);
        }
        if (type == typeof(global::Build))
        {
            string alias;
            return Improvement(BuildAliases.TryGetValue(fieldName, out alias) ? alias : fieldName);
        }
        MonoBehaviour single;
        return singles.TryGetValue(type, out single) ? single : null;
    }

    /// <summary>A blank scene object of that type: a GameObject (hidden until the game shows it), a UI part on its own object, or blank art.</summary>
    static object Blank(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            var gameObject = new GameObject(name);
            gameObject.SetActive(false);
            return gameObject;
        }
        if (typeof(Component).IsAssignableFrom(type))
        {
            return typeof(MonoBehaviour).IsAssignableFrom(type) ? null : new GameObject(name).AddComponent(type);
        }
        var blank = (Object)Activator.CreateInstance(type);
        blank.name = name;
        return blank;
    }

    IEnumerable<MonoBehaviour> Components()
    {
        return singles.Values.Concat(species).Concat(species.Select(s => (MonoBehaviour)s.textColorChanger)).Concat(cashBuilds).Concat(permanentBuilds);
    }

    /// <summary>Sends a message (Awake, Start, OnApplicationPause…) to every component that has it.</summary>
    public void SendToAll(string message, params object[] arguments)
    {
        foreach (var component in Components().ToList())
        {
            var method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, arguments.Select(a => a.GetType()).ToArray(), null);
            if (method != null)
            {
                Invoke(component, method, arguments);
            }
        }
    }

    static void Invoke(object target, MethodInfo method, object[] arguments)
    {
        Host.Send(() =>
        {
            try
            {
                method.Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        });
    }

    /// <summary>
    /// Runs one command line and returns what it printed and what it changed: `wait N`, `show`,
    /// `pause`, `resume`, `quit`, or `Object [field=value …] Method [argument]`.
    /// </summary>
    public string Do(string line)
    {
        var words = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return string.Empty;
        }
        var console = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            Command(words);
        }
        catch (FormatException e)
        {
            Console.WriteLine(e.Message);
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed + Changes();
    }

    void Command(string[] words)
    {
        switch (words[0])
        {
            case "wait":
                Wait((float)Convert(words[1], typeof(float)));
                return;
            case "show":
                foreach (var text in Object.FindObjectsOfType<Text>(true).Where(t => t.text.Length > 0))
                {
                    Console.WriteLine(text.name + ": " + OneLine(text.text));
                }
                return;
            case "pause":
                SendToAll("OnApplicationPause", true);
                Paused = true;
                return;
            case "resume":
                Paused = false;
                SendToAll("OnApplicationPause", false);
                return;
            case "quit":
                SendToAll("OnApplicationQuit");
                return;
        }
        Object target = Components().FirstOrDefault(c => c.name == words[0] && !(c is TextColorChanger))
            ?? Components().FirstOrDefault(c => string.Equals(c.name, words[0], StringComparison.OrdinalIgnoreCase));
        if (target == null)
        {
            // A button may also act on a scene object itself, as a tab button shows its panel.
            target = Object.FindObjectsOfType<GameObject>(true).FirstOrDefault(g => g.name == words[0]);
        }
        if (target == null)
        {
            Console.WriteLine("No object named " + words[0]);
            return;
        }
        int next = 1;
        for (; next < words.Length && words[next].Contains("="); next++)
        {
            int split = words[next].IndexOf('=');
            if (!SetField(target, words[next].Substring(0, split), words[next].Substring(split + 1)))
            {
                return;
            }
        }
        if (next == words.Length)
        {
            Console.WriteLine("No method given for " + target.name);
            return;
        }
        string argument = next + 1 < words.Length ? string.Join(" ", words.Skip(next + 1)) : null;
        var method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
            .FirstOrDefault(m => m.Name == words[next] && m.GetParameters().Length == (argument == null ? 0 : 1));
        if (method == null)
        {
            Console.WriteLine(target.name + " has no button method " + words[next] + (argument == null ? "()" : "(argument)"));
            return;
        }
        string wired;
        var button = HandlerButtons.TryGetValue(target.name + "." + method.Name, out wired)
            ? WiredButton(wired.Split('.'))
            : (target as GameObject ?? ((Component)target).gameObject).GetComponents<Button>().FirstOrDefault();
        if (button != null && !button.interactable)
        {
            Console.WriteLine(button.name + " button is not interactable");
            return;
        }
        var arguments = argument == null ? new object[0] : new[] { Convert(argument, method.GetParameters()[0].ParameterType) };
        Invoke(target, method, arguments);
    }

    Button WiredButton(string[] scriptAndField)
    {
        var script = singles.Values.First(s => s.name == scriptAndField[0]);
        return (Button)script.GetType().GetField(scriptAndField[1]).GetValue(script);
    }

    /// <summary>Sets a field that a button carries: a species, improvement or script by name, an input's text, or a plain value.</summary>
    bool SetField(Object target, string name, string value)
    {
        var field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
        if (field == null)
        {
            Console.WriteLine(target.name + " has no field " + name);
            return false;
        }
        var type = field.FieldType;
        if (type == typeof(InputField))
        {
            ((InputField)field.GetValue(target)).text = value;
        }
        else if (type == typeof(Toggle))
        {
            ((Toggle)field.GetValue(target)).isOn = (bool)Convert(value, typeof(bool));
        }
        else if (typeof(MonoBehaviour).IsAssignableFrom(type))
        {
            var reference = Reference(type, value, target.name);
            if (reference == null)
            {
                Console.WriteLine("No " + type.Name + " named " + value);
                return false;
            }
            field.SetValue(target, reference);
        }
        else
        {
            field.SetValue(target, Convert(value, type));
        }
        return true;
    }

    /// <summary>A typed value; a FormatException naming the value when it is not one of that type.</summary>
    static object Convert(string value, Type type)
    {
        try
        {
            return type.IsEnum ? Enum.Parse(type, value) : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
        catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
        {
            throw new FormatException("\"" + value + "\" is not a value of type " + type.Name);
        }
    }

    /// <summary>Every Text whose content changed, every object shown or hidden and every sound source changed since the last call.</summary>
    public string Changes()
    {
        var lines = new StringBuilder();
        foreach (var text in Object.FindObjectsOfType<Text>(true))
        {
            string before;
            if ((shownTexts.TryGetValue(text, out before) ? before : string.Empty) != text.text)
            {
                lines.AppendLine(text.name + ": " + OneLine(text.text));
            }
            shownTexts[text] = text.text;
        }
        foreach (var gameObject in Object.FindObjectsOfType<GameObject>(true))
        {
            bool before;
            if (shownObjects.TryGetValue(gameObject, out before) && before != gameObject.activeSelf)
            {
                lines.AppendLine(gameObject.name + (gameObject.activeSelf ? " shown" : " hidden"));
            }
            shownObjects[gameObject] = gameObject.activeSelf;
        }
        foreach (var source in Object.FindObjectsOfType<AudioSource>(true))
        {
            string sound = (source.clip == null ? "no clip" : source.clip.name) + (source.isPlaying ? ", playing" : string.Empty) + (source.mute ? ", muted" : string.Empty);
            string before;
            if (heardSources.TryGetValue(source, out before) && before != sound)
            {
                lines.AppendLine(source.name + ": " + sound);
            }
            heardSources[source] = sound;
        }
        return lines.ToString();
    }

    static string OneLine(string text)
    {
        return text.Replace("\r", string.Empty).Replace("\n", "\\n");
    }
}
