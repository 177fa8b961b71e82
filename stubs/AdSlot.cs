// Part of the ad SDK stand-ins: one ad of a network that a load makes ready and a show uses up,
// printing each action.
using UnityEngine;

internal sealed class AdSlot
{
    readonly string network, ad;
    public bool ready;

    public AdSlot(string network, string ad) { this.network = network; this.ad = ad; }

    public void Load()
    {
        if (!ready) Host.Print($"{network}: {ad} loaded");
        ready = true;
    }

    public void Show()
    {
        Host.Print(ready ? $"{network}: {ad} shown" : $"{network}: no {ad} loaded");
        ready = false;
    }
}
