// The engine's part, which a scene file and the player would do: the game's components on named
// objects with the values that the scene gives them, and each line a user types turned into the
// engine's event, followed by a frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>The objects of the scene by name.</summary>
    public static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    static readonly Dictionary<GameObject, (bool, string)> shown = new Dictionary<GameObject, (bool, string)>();

    public static void Build(string noticeUrl)
    {
        Engine.Reset();
        objects.Clear();
        shown.Clear();
        var components = new List<Component>();
        T Add<T>(string name) where T : MonoBehaviour, new()
        {
            var o = new GameObject(name);
            objects[name] = o;
            var c = o.AddComponent<T>();
            components.Add(c);
            return c;
        }

        var game = Add<GameMgr>("GameMgr");
        game.txtTitle1 = Enumerable.Range(1, 11).Select(i => "upgrade" + i).ToArray();
        game.txtTitle3 = Enumerable.Range(1, 10).Select(i => "weapon" + i).ToArray();
        Add<UnityAds>("UnityAds");
        Add<Quit>("Quit");
        Add<GPGS>("GPGS");
        Add<AdsAdmob>("AdsAdmob");
        Add<InitializeBilling>("InitializeBilling");
        Add<BillingTransaction>("BillingTransaction");
        Add<BallManager>("BallManager");
        var notices = Add<Button_manager_sc>("Button_manager_sc");
        if (noticeUrl != null) notices.noticeUrl = noticeUrl;
        Add<BtnClose>("BtnClose").Panel = notices.gameObject;
        foreach (var type in new[] { "GOLD", "GAS" })
        {
            var drops = Add<DropItemManager>("Drop" + type);
            drops.type = type;
            drops.transform.position = new Vector3(450, 1280, 0);
            drops.Coin = Engine.Prefab(type + "Coin");
            drops.Coin.tag = type;
            drops.Coin.AddComponent<DropItem>();
        }
        Add<Gold>("Gold");
        Add<ScrollingUVs>("ScrollingUVs").scroll = new[] { "phrase1", "phrase2", "phrase3" };
        Add<url>("url");
        Add<AssetBundle>("AssetBundle");

        // Each Text, GameObject and Transform field left empty gets an object named after it. Popups,
        // windows and shop items start hidden; the lock covers (CloseN) and the notice panel's parts
        // start shown.
        var filled = new[] { typeof(Text), typeof(GameObject), typeof(Transform) };
        foreach (var c in components)
            foreach (var field in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => filled.Contains(f.FieldType) && f.GetValue(c) == null))
            {
                var o = new GameObject(field.Name);
                objects.TryAdd(field.Name, o);
                if (field.FieldType == typeof(Text)) field.SetValue(c, o.AddComponent<Text>());
                else if (field.FieldType == typeof(Transform)) field.SetValue(c, o.transform);
                else
                {
                    field.SetValue(c, o);
                    o.SetActive(field.Name.StartsWith("Close") || c is Button_manager_sc);
                }
            }
        Report();
    }

    /// <summary>
    /// One line a user types: "Object.Method [value]" (a button), "type Field text", "wait seconds",
    /// "key Escape", "hit Object TAG" (a trigger), "bump Object TAG" (a collision). Then a frame
    /// runs, and each change of the scene is printed.
    /// </summary>
    public static void Do(string line)
    {
        var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        float seconds = 0;
        if (words.Length == 0) return;
        switch (words[0])
        {
            case "wait":
                seconds = float.Parse(words[1], CultureInfo.InvariantCulture);
                break;
            case "type":
                objects[words[1]].GetComponent<Text>().text = words.Length > 2 ? words[2] : "";
                break;
            case "key":
                Engine.KeyUp(Enum.Parse<KeyCode>(words[1]));
                break;
            case "hit":
            case "bump":
                var other = Engine.Prefab(words[2]);
                other.tag = words[2];
                if (words[0] == "hit") objects[words[1]].SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
                else objects[words[1]].SendMessage("OnCollisionEnter", new Collision { gameObject = other });
                break;
            default:
                var call = words[0].Split('.');
                var target = GameObject.Find(call[0]);
                var argument = string.Join(" ", words.Skip(1));
                if (target == null) Console.WriteLine("no object " + call[0]);
                else if (argument == "") target.SendMessage(call[1]);
                else target.SendMessage(call[1], float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : argument);
                break;
        }
        Engine.Step(seconds);
        Report();
    }

    // Prints each object shown or hidden and each text changed since the last report.
    static void Report()
    {
        foreach (var (name, o) in objects)
        {
            var now = (o.activeSelf, o.GetComponent<Text>()?.text);
            if (shown.TryGetValue(o, out var before))
            {
                if (now.activeSelf != before.Item1) Console.WriteLine(name + (now.activeSelf ? " shown" : " hidden"));
                if (now.text != before.Item2) Console.WriteLine(name + ": " + now.text.Replace("\n", "\\n"));
            }
            shown[o] = now;
        }
    }
}
