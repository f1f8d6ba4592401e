/*
 * Hooks the dating-sim menu so that its constructor adds a translator credit label to the first
 * page. Each file load then shows that label only for "start.txt" and hides it for any other file.
 */
using System;
using System.Security.Permissions;
using BepInEx;
using UnityEngine;
using Menu;
using Random = UnityEngine.Random;
using MoreSlugcats;

// Allows access to private members
#pragma warning disable CS0618
[assembly: SecurityPermission(SecurityAction.RequestMinimum, SkipVerification = true)]



namespace RusDatingSim;



[BepInPlugin(ID, NAME, VERSION)]
public partial class RusDatingSimMain : BaseUnityPlugin
{
    public const string ID = "dorteria.rusdatingsim";
    public const string NAME = "Rus DatingSim";
    public const string VERSION = "1.0.1";


    private MenuLabel ruscredits;
    public void OnEnable()
    {
        // Both hooks are registered when the plugin is enabled. They share the ruscredits field:
        // the constructor hook writes it and the file hook reads it.
        On.MoreSlugcats.DatingSim.ctor += DatingSim_ctor;
        On.MoreSlugcats.DatingSim.InitNextFile += DatingSim_InitNextFile;
    }

    private void DatingSim_ctor(On.MoreSlugcats.DatingSim.orig_ctor orig, DatingSim self, ProcessManager manager)
    {
        // The original constructor runs first so that self.pages exists before the label is added
        // to page zero.
        orig.Invoke(self, manager);
        ruscredits = new MenuLabel(self, self.pages[0], "Перевод: Dorteria", new Vector2(683f, 20f), default, false);
        self.pages[0].subObjects.Add(ruscredits);
    }

    private void DatingSim_InitNextFile(On.MoreSlugcats.DatingSim.orig_InitNextFile orig, DatingSim self, string filename)
    {
        if (filename == "start.txt")
        {
            // The field stays null until the constructor hook has assigned a label.
            if (ruscredits != null)
            {
                ruscredits.label.alpha = 1f;
            }
        }
        else if (ruscredits != null)
        {
            ruscredits.label.alpha = 0f;
        }
        orig.Invoke(self, filename);
    }
}
