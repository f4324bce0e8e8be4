using UnityEngine;

/// <summary>
/// The shader is checked once, in Start; a component that passes stays enabled even if support
/// later changes.
/// </summary>
[RequireComponent (typeof(Camera))]
[AddComponentMenu ("")]
public class ImageEffectBase : MonoBehaviour {

	/// Provides a shader property that is set in the inspector
	/// and a material instantiated from the shader
	public Shader shader;
	private Material m_Material;

    protected virtual void Start () {
		// Disable the image effect if the shader can't
		// run on the users graphics card
		if (!SystemInfo.supportsImageEffects) {
			enabled = false;
			return;
		}
	
		// Disable if the shader is missing or not supported
		if (!shader || !shader.isSupported)
			enabled = false;
	}

	protected Material material {
		get {
			// Built on first use, so subclasses get a material only once rendering asks for it.
			if (m_Material == null) {
				m_Material = new Material (shader);
				// HideAndDontSave keeps the material out of the scene and out of automatic
				// cleanup, so OnDisable must destroy it.
				m_Material.hideFlags = HideFlags.HideAndDontSave;
			}
			return m_Material;
		}
	}
	protected virtual void OnDisable() {
		if (m_Material) {
			DestroyImmediate(m_Material);
		}
	}
}
