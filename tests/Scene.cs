/*
 * Base for the tests: resets the host before each test and offers helpers to run frames, click a
 * drawn button by its text and list drawn texts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Scene
{
	public Scene()
	{
		Host.Reset();
	}

	protected static void Frames(int count, float seconds = 0.1f)
	{
		for (int i = 0; i < count; i++)
			Host.Frame(seconds);
	}

	protected static void Click(string button)
	{
		Rect r = GUI.drawn.Last(d => d.text == button).rect;
		Host.Frame(0.1f, new Vector2(r.x + 1, r.y + 1));
	}

	protected static string[] Texts()
	{
		return GUI.drawn.Where(d => d.text != null).Select(d => d.text).ToArray();
	}
}
