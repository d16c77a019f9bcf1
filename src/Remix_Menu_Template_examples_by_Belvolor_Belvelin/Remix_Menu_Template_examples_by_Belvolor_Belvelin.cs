/*
 * Loads the mod's images and registers its Remix options menu when the game initializes mods.
 * OnEnable attaches a hook to RainWorld.OnModsInit. The hook runs the game's own code first, and
 * its setup runs only on the first call, guarded by a flag. Registration errors are logged and do
 * not propagate.
 */
using BepInEx;
using System;
using System.Security;
using System.Security.Permissions;
using On;

#pragma warning disable CS0618

namespace Remix_Menu_Template_examples_by_Belvolor_Belvelin
{
    /// <summary>
    /// The GUID here is the same string passed to SetRegisteredOI below.
    /// </summary>
    [BepInPlugin("BelvolorBelvelin.Remix_Menu_Template_examples", "Remix Menu Template examples", "1.2")]
    public class Remix_Menu_Template_examples_by_Belvolor_Belvelin : BaseUnityPlugin
    {
        private OptionsMenu optionsMenuInstance;
        private bool initialized;
        
        public void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            // The original mod init runs before this mod's setup, on every call.
            orig(self);
            if (initialized)
            {
                return;
            }
            // Set before loading, so later OnModsInit calls return early and don't reload images
            // or register a second menu.
            initialized = true;
            Futile.atlasManager.LoadImage("atlases/Belvolor_Belvelin/Belvolor_BG");
            Futile.atlasManager.LoadImage("atlases/Belvolor_Belvelin/Belvolor_Hat_Badge_MadeByTeltevik_112");
            Futile.atlasManager.LoadImage("atlases/Belvolor_Belvelin/Belvolor_real_magic_stuff_112");
            // Must be loaded before OptionsMenu.Initialize builds a sprite from this path.
            Futile.atlasManager.LoadImage("atlases/Belvolor_Belvelin/BelvolorBlush_112");
            Futile.atlasManager.LoadImage("atlases/Belvolor_Belvelin/BelvolorHappy_112");
            optionsMenuInstance = new OptionsMenu(this);
            try
            {
                MachineConnector.SetRegisteredOI("BelvolorBelvelin.Remix_Menu_Template_examples", optionsMenuInstance);
            }
            catch (Exception ex)
            {
                // On failure, the error goes to both Unity's log and the BepInEx logger.
                UnityEngine.Debug.Log("Remix Menu Template examples: Hook_OnModsInit options failed init error " + optionsMenuInstance + ex);
                Logger.LogError(ex);
                Logger.LogMessage("WHOOPS");
                return;
            }
        }

        public void OnEnable()
        {
            // Subscribes once when the plugin is enabled; the hook keeps orig in the call chain.
            On.RainWorld.OnModsInit += RainWorld_OnModsInit;
        }
        
    }
}
