using System.Linq;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on a fresh engine, as a new run of the game does.</summary>
public abstract class EngineTest
{
    protected EngineTest() => Host.Reset();

    protected static GameObject Go(string name = "go", bool active = true, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        go.SetActive(active);
        return go;
    }

    /// <summary>A collider the host sends into triggers.</summary>
    protected static Collider Body(string tag) => Go(tag, true, tag).AddComponent<Collider>();

    protected static void Enter(Component trigger, Collider other) => trigger.gameObject.SendMessage("OnTriggerEnter", other);

    protected static bool Printed(string line) => Host.Printed.Contains(line);

    /// <summary>Wires fields prefix1..prefixN as the scene does, with new objects.</summary>
    protected static GameObject[] Fill(object script, string prefix, int count, bool active = false) =>
        Enumerable.Range(1, count).Select(i =>
        {
            var go = Go(prefix + i, active);
            script.GetType().GetField(prefix + i).SetValue(script, go);
            return go;
        }).ToArray();
}
