using UnityEngine;

/// <summary>
/// Drawing shared by the displacement effects (twirl and vortex).
/// </summary>
public class ImageEffects
{
	public static void RenderDistortion (Material material, RenderTexture source, RenderTexture destination, float angle, Vector2 center, Vector2 radius)
	{
		material.SetVector ("_CenterRadius", new Vector4 (center.x, center.y, radius.x, radius.y));
		material.SetFloat ("_Angle", angle * Mathf.Deg2Rad);
		Graphics.Blit (source, destination, material);
	}
}
