// Stands in for the Unity player and its scene, which are not on these machines: it builds the objects
// that the scripts expect, runs their frames, and turns typed lines into clicks and Inspector edits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    static readonly Dictionary<string, string> shown = new Dictionary<string, string>();

    // Usage: dotnet run --project example -- EN (or ES); then one typed line a click.
    public static void Main(string[] args)
    {
        BuildScene(args.Length > 0 ? args[0] : "EN");
        RunFrames();
        string line;
        while (Application.isPlaying && (line = Console.ReadLine()) != null)
        {
            try
            {
                Typed(line);
            }
            catch (FormatException)
            {
                Console.WriteLine("Not understood: " + line);
            }
            RunFrames();
        }
    }

    /// <summary>
    /// Drops the scene before and builds the one the scripts expect, with Idioma.Linguagem set
    /// before the first frame.
    /// </summary>
    public static void BuildScene(string linguagem)
    {
        Player.NewScene();
        GameObject canvas = new GameObject("Canvas");
        canvas.AddComponent<Home>();
        canvas.AddComponent<Idioma>().Linguagem = linguagem;
        canvas.AddComponent<MenuGarnomex>();
        GameObject solo = new GameObject("TabelaSolo");
        solo.AddComponent<TabelaSolo>().IdiomaScriptAtTabelaSolo = canvas.GetComponent<Idioma>();
        solo.AddComponent<BotaoRoll>();
        solo.AddComponent<BotaoDesafio>();
        foreach (Type script in new[] { typeof(TabelaItensMagicosA), typeof(TabelaItensMagicosB), typeof(TabelaItensMagicosC),
            typeof(TabelaItensMagicosD), typeof(TabelaItensMagicosE), typeof(TabelaItensMagicosF), typeof(TabelaItensMagicosG),
            typeof(TabelaItensMagicosH), typeof(TabelaItensMagicosI), typeof(TabelaGrupo), typeof(PanelGarnomexSlide) })
            new GameObject(script.Name).AddComponent(script);
        Named("PanelGarnomexSairSlideGO").AddComponent<Image>();

        // Each unset reference is wired to the object named after the field, so every LootText is one.
        foreach (MonoBehaviour script in Player.Objects.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()))
            foreach (FieldInfo field in script.GetType().GetFields())
                if (field.GetValue(script) == null && (field.FieldType == typeof(GameObject) || field.FieldType.IsSubclassOf(typeof(Component))))
                {
                    GameObject target = Named(field.Name);
                    field.SetValue(script, field.FieldType == typeof(GameObject) ? target
                        : target.GetComponents<Component>().FirstOrDefault(field.FieldType.IsInstanceOfType) ?? target.AddComponent(field.FieldType));
                }
        foreach (string panel in new[] { "ComprarAppGO", "CompartilharAppGO", "AjudarPanelGO", "VersaoGO", "ScrollPanelGO", "EspadaButtonGO" })
            Named(panel).SetActive(false);
        shown.Clear();
        ShowChanges(false);
    }

    static GameObject Named(string name)
    {
        return Player.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);
    }

    /// <summary>
    /// Runs just over one second of frames, then prints what changed.
    /// </summary>
    public static void RunFrames()
    {
        for (int i = 0; i < 61 && Application.isPlaying; i++)
            Player.RunFrame();
        ShowChanges(true);
    }

    /// <summary>
    /// "drag X" moves the slide content, "Class.field=value" edits a field, "Class.Method [text]"
    /// clicks a button or calls a static method.
    /// </summary>
    public static void Typed(string line)
    {
        Match drag = Regex.Match(line, @"^drag (-?[0-9.]+)$");
        if (drag.Success)
        {
            RectTransform content = Named("ContentGO").GetComponent<RectTransform>();
            content.position = new Vector3(float.Parse(drag.Groups[1].Value, CultureInfo.InvariantCulture), content.position.y, content.position.z);
            return;
        }
        Match edit = Regex.Match(line, @"^(\w+)\.(\w+)=(.*)$");
        Match call = Regex.Match(line, @"^(\w+)\.(\w+)(?: (.*))?$");
        Type type = edit.Success || call.Success ? typeof(Idioma).Assembly.GetType((edit.Success ? edit : call).Groups[1].Value) : null;
        Component script = Player.Objects.SelectMany(o => o.GetComponents<Component>()).FirstOrDefault(c => c.GetType() == type);
        FieldInfo field = edit.Success ? type?.GetField(edit.Groups[2].Value) : null;
        MethodInfo method = call.Success ? type?.GetMethod(call.Groups[2].Value) : null;
        if (field != null && script != null)
            field.SetValue(script, Convert.ChangeType(edit.Groups[3].Value, field.FieldType, CultureInfo.InvariantCulture));
        else if (method != null && (method.IsStatic || script != null))
        {
            object result = method.Invoke(method.IsStatic ? null : script, method.GetParameters().Length == 1 ? new object[] { call.Groups[3].Value } : null);
            if (method.ReturnType != typeof(void))
                Console.WriteLine(result);
        }
        else
            Console.WriteLine("Not understood: " + line);
    }

    // Every object's active flag and the simple values of its components, as Object.Component.member.
    static void ShowChanges(bool print)
    {
        foreach (GameObject o in Player.Objects)
        {
            Show(o.name + ".active", o.activeSelf, print);
            foreach (Component c in o.GetComponents<Component>())
            {
                string prefix = o.name + "." + c.GetType().Name + ".";
                foreach (FieldInfo f in c.GetType().GetFields().Where(f => f.Name != "name"))
                    Show(prefix + f.Name, f.GetValue(c), print);
                foreach (PropertyInfo p in c.GetType().GetProperties())
                    Show(prefix + p.Name, p.GetValue(c), print);
            }
        }
    }

    static void Show(string key, object value, bool print)
    {
        if (value is IDictionary values)
            foreach (DictionaryEntry entry in values)
                Show(key + "." + entry.Key, entry.Value, print);
        if (!(value is string || value is ValueType))
            return;
        string text = Convert.ToString(value, CultureInfo.InvariantCulture);
        if (shown.TryGetValue(key, out string before) && before == text)
            return;
        shown[key] = text;
        if (print)
            Console.WriteLine(key + " = " + text);
    }
}
