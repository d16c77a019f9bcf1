/*
 * Holds the mod's Remix options page. The constructor binds one configurable per example control,
 * and Initialize builds a single "Examples" tab with three sprites in one container. Each Update
 * call then rotates two of the sprites steadily and rocks the third back and forth. The third
 * sprite's image must already be in Futile's atlas manager before Initialize runs. The plugin
 * class loads it during mod init, before creating this menu.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using BepInEx;
using MonoMod.RuntimeDetour;
using System.Reflection.Emit;
using RWCustom;
using On;
using System.Runtime.CompilerServices;

using UnityEngine;
using Color = UnityEngine.Color;
using MoreSlugcats;
using Menu;
using Menu.Remix;
using Menu.Remix.MixedUI;
using Mono.Cecil.Cil;
using Mono.Cecil;

namespace Remix_Menu_Template_examples_by_Belvolor_Belvelin
{
	public class OptionsMenu : OptionInterface
	{
		/// <summary>
		/// Only exposed as fields; no control in Initialize reads or writes any of these
		/// configurables.
		/// </summary>
		public readonly Configurable<bool> testCheckBox;

		public readonly Configurable<int> testRadio;

		public readonly Configurable<int> testSlider;

		public readonly Configurable<float> testFloatSlider;

		public readonly Configurable<string> testComboBox;

		public readonly Configurable<int> testDragger;

		public readonly Configurable<int> testSliderTick;

		public readonly Configurable<float> testUpDown;

		public readonly Configurable<Color> testColorPicker;

		public readonly Configurable<KeyCode> testKeyCode;

		public readonly Configurable<string> testResourceSelectorRegions;

		public readonly Configurable<string> testResourceSelectorDecals;

		public readonly Configurable<string> testResourceSelectorIllustrations;

		public readonly Configurable<string> testResourceSelectorPalettes;

		public readonly Configurable<string> testResourceSelectorShaders;

		public readonly Configurable<string> testResourceSelectorSlugcatNames;

		public readonly Configurable<string> testResourceListRegions;

		public readonly Configurable<string> testListBox;

		float numberGoUp = 0f;

		/// <summary>
		/// The plugin argument is not used; every binding goes through the inherited config.
		/// </summary>
		public OptionsMenu(Remix_Menu_Template_examples_by_Belvolor_Belvelin plugin)
		{
            // The first seven bindings pass a string key and the rest pass null. The second
            // argument is each value's default, for example 30 for the int slider.
            this.testCheckBox = this.config.Bind<bool>("YourModNameHere_Bool_Checkbox", true, null);
			this.testRadio = this.config.Bind<int>("YourModNameHere_Int_RadioButton", 0, null);
			this.testSlider = this.config.Bind<int>("YourModNameHere_Int_Slider", 30, null);
			this.testFloatSlider = this.config.Bind<float>("YourModNameHere_Float_Slider", 720f, null);
			this.testComboBox = this.config.Bind<string>("YourModNameHere_String_ComboBox", "ComboBox", null);
			this.testListBox = this.config.Bind<string>("YourModNameHere_String_ListBox", "Test Listbox", null);
			this.testKeyCode = this.config.Bind<KeyCode>("YourModNameHere_KeyCode_Keybind", KeyCode.None, null);
			this.testDragger = this.config.Bind<int>(null, 7, null);
			this.testSliderTick = this.config.Bind<int>(null, 7, null);
			this.testUpDown = this.config.Bind<float>(null, 5.4f, null);
			this.testColorPicker = this.config.Bind<Color>(null, Color.red, null);
			this.testResourceSelectorRegions = this.config.Bind<string>(null, "Resource Selector Regions", null);
			this.testResourceSelectorDecals = this.config.Bind<string>(null, "Resource Selector Decals", null);
			this.testResourceSelectorIllustrations = this.config.Bind<string>(null, "Resource Selector Illustrations", null);
			this.testResourceSelectorPalettes = this.config.Bind<string>(null, "Resource Selector Palettes", null);
			this.testResourceSelectorShaders = this.config.Bind<string>(null, "Resource Selector Shaders", null);
			this.testResourceSelectorSlugcatNames = this.config.Bind<string>(null, "Resource Selector SlugcatNames", null);
			this.testResourceListRegions = this.config.Bind<string>(null, "Resource List Shaders", null);
		}

		/// <summary>
		/// Created in Initialize rather than here, because its image is loaded by the plugin during
		/// mod init.
		/// </summary>
		FSprite BelvolorBlush;
		/// <summary>
		/// Both use the "Futile_White" element and are built when the menu object is constructed.
		/// </summary>
		FSprite sprite1 = new FSprite("Futile_White", true);
		FSprite sprite2 = new FSprite("Futile_White", true);

		public override void Initialize()
		{
			base.Initialize();
			// Sprite coordinates below are relative to this container, which sits at the origin.
			OpContainer page = new OpContainer(new Vector2(0f, 0f));
			// Replaces the whole tab array with one tab, so this page is the only one shown.
			this.Tabs = new OpTab[] { new OpTab(this, "Examples") };
			this.Tabs[0].AddItems(page);
			this.BelvolorBlush = new FSprite("atlases/Belvolor_Belvelin/BelvolorBlush_112", true);
			this.sprite1.x = 200f;
			this.sprite1.y = 400f;
			this.sprite2.x = 400f;
			this.sprite2.y = 400f;
			this.BelvolorBlush.x = 300f;
			this.BelvolorBlush.y = 200f;
			// Added to the container's node so they are drawn as part of the tab.
			page.container.AddChild(this.sprite1);
			page.container.AddChild(this.sprite2);
			page.container.AddChild(this.BelvolorBlush);
		}

        public override void Update()
        {
            base.Update();
			// Adds one degree per call, so each sprite turns a full circle every 360 calls.
			sprite1.rotation += 1f;
			sprite2.rotation += 1f;
			// Counts Update calls; it only grows and is never reset.
			numberGoUp += 1;
			// Sine of the count over 10, scaled by 15, so the tilt swings between -15 and 15
			// degrees. One full swing takes about 63 calls; for example, at count 16 the value is
			// sin(1.6)·15 ≈ 15.
			BelvolorBlush.rotation = Mathf.Sin(numberGoUp / 10) * 15;
		}
	}
}
