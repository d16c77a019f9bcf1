/*
 * Starts the plugin as the game would, by enabling it and running mod init, then checks the
 * options menu that init registered. Each test calls Start again, and the hook event and the
 * registry are static, so handlers and registrations from earlier tests stay in place. Images are
 * checked by building sprites, which throw unless that exact path was loaded.
 */
using System.Linq;
using Menu.Remix.MixedUI;
using Remix_Menu_Template_examples_by_Belvolor_Belvelin;
using Xunit;
using Plugin = Remix_Menu_Template_examples_by_Belvolor_Belvelin.Remix_Menu_Template_examples_by_Belvolor_Belvelin;

public class PluginTests
{
	const string ModID = "BelvolorBelvelin.Remix_Menu_Template_examples";

	static OptionInterface Start()
	{
		new Plugin().OnEnable();
		new RainWorld().OnModsInit();
		return MachineConnector.GetRegisteredOI(ModID);
	}

	[Fact]
	public void ModsInitLoadsTheImagesAndRegistersTheMenuOnce()
	{
		bool originalRan = false;
		// Handlers added later wrap this one, so it runs only if every one of them calls orig.
		On.RainWorld.OnModsInit += (orig, self) => originalRan = true;
		OptionInterface menu = Start();
		Assert.True(originalRan);
		Assert.IsType<OptionsMenu>(menu);
		new RainWorld().OnModsInit();
		// The second init runs every hook again, yet the registry must still hold this same menu
		// object.
		Assert.Same(menu, MachineConnector.GetRegisteredOI(ModID));
		foreach (string image in new[] { "Belvolor_BG", "Belvolor_Hat_Badge_MadeByTeltevik_112", "Belvolor_real_magic_stuff_112", "BelvolorBlush_112", "BelvolorHappy_112" })
		{
			new FSprite("atlases/Belvolor_Belvelin/" + image, true);
		}
	}

	[Fact]
	public void SavesTheSevenKeyedSettingsAtTheirDefaults()
	{
		Assert.Equal("YourModNameHere_Bool_Checkbox = True, YourModNameHere_Int_RadioButton = 0, YourModNameHere_Int_Slider = 30, YourModNameHere_Float_Slider = 720, YourModNameHere_String_ComboBox = ComboBox, YourModNameHere_String_ListBox = Test Listbox, YourModNameHere_KeyCode_Keybind = None",
			string.Join(", ", Start().config.configurables.Select(setting => setting.Key + " = " + setting.Value)));
	}

	[Fact]
	public void PageTurnsTwoSpritesAndRocksTheBlushEachFrame()
	{
		OptionInterface menu = Start();
		menu.Initialize();
		for (int frame = 0; frame < 40; frame++)
		{
			menu.Update();
		}
		// The format 0.## rounds to at most two decimals, so whole rotations print bare, as 40.
		Assert.Equal("Futile_White 40, Futile_White 40, atlases/Belvolor_Belvelin/BelvolorBlush_112 -11.35",
			string.Join(", ", ((OpContainer)menu.Tabs[0].items.Single()).container.children.Cast<FSprite>().Select(sprite => sprite.element + " " + sprite.rotation.ToString("0.##"))));
	}
}
