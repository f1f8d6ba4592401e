// Stand-in for Rain World, BepInEx, Unity and the game's hooks.
using UnityEngine;
using Sim = MoreSlugcats.DatingSim;
new RusDatingSim.RusDatingSimMain().OnEnable();
var sim = new Sim(new ProcessManager());
foreach (var file in args)
{
    sim.InitNextFile(file);
    System.Console.WriteLine(sim.pages[0].subObjects[0].label.alpha);
}

class FLabel { public float alpha = 1f; }
class ProcessManager;

namespace BepInEx
{
    class BepInPlugin(string id, string name, string version) : System.Attribute;
    public class BaseUnityPlugin;
}

namespace UnityEngine
{
    class Random;
    /// <summary>
    /// This stub keeps neither coordinate, unlike Unity's Vector2, which stores x and y as public
    /// fields that can be read and changed.
    /// </summary>
    struct Vector2(float x, float y);
}

namespace Menu
{
    class Menu { public Page[] pages = [new()]; }
    class Page { public System.Collections.Generic.List<MenuLabel> subObjects = []; }
    class MenuLabel(Menu menu, Page owner, string text, Vector2 pos, Vector2 size, bool bigText) { public FLabel label = new(); }
}

namespace MoreSlugcats
{
    class DatingSim : Menu.Menu
    {
        public DatingSim(ProcessManager manager) => On.MoreSlugcats.DatingSim.ctor((self, _) => self.InitNextFile("start.txt"), this, manager);
        public void InitNextFile(string filename) => On.MoreSlugcats.DatingSim.InitNextFile((_, _) => { }, this, filename);
    }
}

namespace On.MoreSlugcats
{
    class DatingSim
    {
        public delegate void orig_ctor(Sim self, ProcessManager manager);
        public delegate void orig_InitNextFile(Sim self, string filename);
        public static System.Action<orig_ctor, Sim, ProcessManager> ctor;
        public static System.Action<orig_InitNextFile, Sim, string> InitNextFile;
    }
}
