using System;
using Menu.Remix.MixedUI;
using Plugin = Remix_Menu_Template_examples_by_Belvolor_Belvelin.Remix_Menu_Template_examples_by_Belvolor_Belvelin;

// The start, in the game's part: BepInEx enables the plugin, the game inits its mods, the Remix menu opens the page.
class Program
{
	static void Main(string[] args)
	{
		new Plugin().OnEnable();
		new RainWorld().OnModsInit();
		// The lookup throws unless the OnModsInit call above has registered this ID.
		OptionInterface menu = MachineConnector.GetRegisteredOI("BelvolorBelvelin.Remix_Menu_Template_examples");
		foreach (var setting in menu.config.configurables)
		{
			Console.WriteLine(setting.Key + " = " + setting.Value);
		}
		menu.Initialize();
		// The frame count comes from the first argument, else 40; a non-numeric argument makes
		// int.Parse throw.
		for (int frame = args.Length > 0 ? int.Parse(args[0]) : 40; frame > 0; frame--)
		{
			menu.Update();
		}
		foreach (FSprite sprite in ((OpContainer)menu.Tabs[0].items[0]).container.children)
		{
			Console.WriteLine(sprite.element + " at (" + sprite.x + ", " + sprite.y + "), rotation " + sprite.rotation);
		}
	}
}
