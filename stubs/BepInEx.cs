// Stand-in for BepInEx and the MonoMod it ships: the plugin attribute, its base class and a logger that prints.
using System;

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		/// <summary>
		/// Unlike BepInEx, this keeps no GUID, name or version.
		/// </summary>
		public BepInPlugin(string GUID, string Name, string Version) { }
	}

	public class BaseUnityPlugin : UnityEngine.MonoBehaviour
	{
		protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
	}
}

namespace BepInEx.Logging
{
	public class ManualLogSource
	{
		public void LogError(object data) => Console.WriteLine("[Error] " + data);

		public void LogMessage(object data) => Console.WriteLine("[Message] " + data);
	}
}

namespace MonoMod.RuntimeDetour
{
	public class Hook { }
}
