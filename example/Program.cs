using System;
using Plugin = Remix_Menu_Template_examples_by_Belvolor_Belvelin.Remix_Menu_Template_examples_by_Belvolor_Belvelin;

// The start: plays the game's part. BepInEx enables the plugin, the game inits its mods, and the saved settings are printed.
class Program
{
	static void Main(string[] args)
	{
		new Plugin().OnEnable();
		new RainWorld().OnModsInit();
		OptionInterface menu = MachineConnector.GetRegisteredOI("BelvolorBelvelin.Remix_Menu_Template_examples");
		foreach (var setting in menu.config.configurables)
		{
			Console.WriteLine(setting.Key + " = " + setting.Value);
		}
	}
}
