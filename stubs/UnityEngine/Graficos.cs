// Stand-in for the Unity engine's renderer: no pixels are drawn, Graphics.Blit only notes on the
// destination what it was drawn from, and the camera keeps the last image of its frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public RenderTexture imagem;
	}

	public class Shader : Object
	{
		public bool isSupported = true;
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> valores = new Dictionary<string, object>();
		public readonly Shader shader;
		public Material (Shader shader) { this.shader = shader; }

		public void SetFloat (string name, float value) { valores[name] = value; }
		public void SetVector (string name, Vector4 value) { valores[name] = value; }
		public float GetFloat (string name) { return (float)valores[name]; }
		public Vector4 GetVector (string name) { return (Vector4)valores[name]; }
	}

	public class RenderTexture : Object
	{
		public RenderTexture origem;
		public Material material;
	}

	public static class Graphics
	{
		public static void Blit (RenderTexture source, RenderTexture dest, Material mat)
		{
			dest.origem = source;
			dest.material = mat;
		}
	}
}
