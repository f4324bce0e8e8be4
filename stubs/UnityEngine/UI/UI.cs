// Stand-in for Unity's UI: the components only keep what they show.
namespace UnityEngine.UI
{
	public class Text : Component { public string text = ""; }

	public class Image : Component
	{
		public Sprite sprite;
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Slider : Component { public float value, maxValue; }

	public class InputField : Component { public string text = ""; }
}
