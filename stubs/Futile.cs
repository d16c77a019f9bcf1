// Stand-in for Futile, the game's sprite engine: images loaded as elements, and sprites that stand and turn.
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// One static atlas manager holds loaded element names; sprites naming any unloaded element throw.
/// </summary>
public static class Futile
{
	public static FAtlasManager atlasManager = new FAtlasManager();
}

public class FAtlasManager
{
	internal readonly HashSet<string> elements = new HashSet<string> { "Futile_White" };

	public void LoadImage(string imagePath)
	{
		File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, imagePath + ".png"));
		this.elements.Add(imagePath);
	}
}

public class FNode
{
	public float x, y, rotation;
}

public class FSprite : FNode
{
	public readonly string element;

	public FSprite(string elementName, bool quadType)
	{
		if (!Futile.atlasManager.elements.Contains(elementName))
		{
			throw new KeyNotFoundException("No element named " + elementName);
		}
		this.element = elementName;
	}
}

public class FContainer : FNode
{
	public readonly List<FNode> children = new List<FNode>();

	public void AddChild(FNode node) => this.children.Add(node);
}
