// The start: does the host's part and no more. It registers the set-up of each scene it visits
// (the game's own components, wired as the scene wires them), opens "mainmenu" as a first launch
// does, plays offroad mission 1 to its complete panel and goes back to the menu, printing each
// step. Frames are half a second long so that the scripts' per-frame logs stay short.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    const float Frame = 0.5f;
    static GameObject mainPanel, completePanel, endpoint;
    static Collider player;

    static GameObject Make(string name, bool active = true, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        go.SetActive(active);
        return go;
    }

    static void Main()
    {
        Host.Register("mainmenu", () =>
        {
            mainPanel = Make("main", false);
            var splash = Make("splash").AddComponent<main_loading_ads>();
            splash.mainmenu = mainPanel;
            splash.sound = Make("sound", false);
            var menu = Make("Button_manager").AddComponent<startloadin>();
            menu.loading = Make("loading");
            menu.main = mainPanel;
            menu.offroad = Make("offroad", false);
            menu.mountain = Make("mountain", false);
        });
        Host.Register("playarea", () =>
        {
            Make("Game").AddComponent<playarealockmanager>();
            Make("Ads").AddComponent<playareaads>();
            completePanel = Make("levelcomplete", false);
            completePanel.AddComponent<sceneManager>();
            endpoint = Make("Endpoint");
            endpoint.AddComponent<Endpointscript>().levelcomplete = completePanel;
            player = Make("jeep", true, "Player").AddComponent<Collider>();
        });

        Console.WriteLine("== first launch: opening mainmenu");
        SceneManager.LoadScene("mainmenu");
        Host.Step(Frame);
        Host.Run(1, Frame);
        Console.WriteLine($"== in {Application.loadedLevelName}, offroad mission {sceneManager.level}; driving for 5 s");
        Host.Run(5, Frame);
        Console.WriteLine("== the jeep drives into the end point");
        endpoint.SendMessage("OnTriggerEnter", player);
        Console.WriteLine($"== complete panel shown: {completePanel.activeSelf}, saved unlock: {PlayerPrefs.GetInt("unlock")}");
        Console.WriteLine("== tapping the main menu button on the complete panel");
        completePanel.GetComponent<sceneManager>().Gotomainmenu();
        Host.Step(Frame);
        Host.Run(4.5f, Frame);
        Console.WriteLine($"== back in {Application.loadedLevelName}, main menu shown: {mainPanel.activeSelf}");
    }
}
