using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The example's scene, built and run for the tests.
/// </summary>
static class Scene
{
    // Rolls are seeded, so each test sees the same dice.
    public static void Start(string linguagem = "EN")
    {
        UnityEngine.Random.InitState(1);
        Program.BuildScene(linguagem);
        Frames(2);
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Player.RunFrame();
    }

    public static GameObject Object(string name)
    {
        return Player.Objects.First(o => o.name == name);
    }

    public static T Get<T>()
    {
        return Player.Objects.SelectMany(o => o.GetComponents<T>()).First();
    }

    public static string Text(string name)
    {
        return Object(name).GetComponent<UnityEngine.UI.Text>().text;
    }

    // What the stand-ins print while the action runs.
    public static string Printed(Action action)
    {
        TextWriter before = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(before);
        }
        return printed.ToString();
    }

    // Clicks until the roll lands where the test needs it.
    public static void RollUntil(Action click, Func<bool> landed)
    {
        for (int i = 0; i < 1000000; i++)
        {
            click();
            if (landed())
                return;
        }
        Assert.Fail("The roll never landed.");
    }
}
