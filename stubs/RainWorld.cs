// Stand-in for the game, Rain World: its mod init with HookGen's On hooks, and the Remix menu's settings and pages.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs each On.RainWorld.OnModsInit handler wrapped around the ones added before it, so the last
/// added is outermost, with an empty original at the core; Bind saves only keys that are not empty
/// and not underscore-led; GetRegisteredOI throws for unregistered IDs.
/// </summary>
public class RainWorld
{
	public void OnModsInit() => On.RainWorld.Run(this, self => { });
}

namespace On
{
	public static class RainWorld
	{
		public delegate void orig_OnModsInit(global::RainWorld self);

		public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);

		public static event hook_OnModsInit OnModsInit;

		internal static void Run(global::RainWorld self, orig_OnModsInit orig)
		{
			foreach (hook_OnModsInit hook in OnModsInit?.GetInvocationList() ?? new hook_OnModsInit[0])
			{
				orig_OnModsInit inner = orig;
				orig = s => hook(inner, s);
			}
			orig(self);
		}
	}
}

public class OptionInterface
{
	public ConfigHolder config = new ConfigHolder();

	public Menu.Remix.MixedUI.OpTab[] Tabs;

	public virtual void Initialize() { }

	public virtual void Update() { }
}

public class ConfigHolder
{
	public readonly Dictionary<string, object> configurables = new Dictionary<string, object>();

	public Configurable<T> Bind<T>(string key, T defaultValue, ConfigurableInfo info)
	{
		Configurable<T> configurable = new Configurable<T> { Value = defaultValue };
		if (!string.IsNullOrEmpty(key) && key[0] != '_')
		{
			this.configurables[key] = configurable;
		}
		return configurable;
	}
}

public class Configurable<T>
{
	public T Value;

	public override string ToString() => this.Value.ToString();
}

public class ConfigurableInfo { }

public static class MachineConnector
{
	static readonly Dictionary<string, OptionInterface> registered = new Dictionary<string, OptionInterface>();

	public static void SetRegisteredOI(string modID, OptionInterface oi) => registered[modID] = oi;

	public static OptionInterface GetRegisteredOI(string modID) => registered[modID];
}

namespace Menu.Remix.MixedUI
{
	public class UIelement { }

	public class OpTab
	{
		public readonly List<UIelement> items = new List<UIelement>();

		public OpTab(OptionInterface owner, string name) { }

		public void AddItems(params UIelement[] elements) => this.items.AddRange(elements);
	}

	public class OpContainer : UIelement
	{
		public readonly FContainer container = new FContainer();

		public OpContainer(Vector2 pos) { }
	}
}

namespace RWCustom
{
	public static class Custom { }
}

namespace MoreSlugcats
{
	public static class MoreSlugcatsEnums { }
}
