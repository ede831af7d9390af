/*
 * Packs the main textures of all child meshes into one atlas when the object starts, gives each
 * child a shared material using that atlas, and rescales each mesh's UVs into its packed
 * rectangle.
 */
using UnityEngine;

public class TexturePacker : MonoBehaviour 
{ 
	public Texture2D packedTexture;
	public string shaderType = "Diffuse";
	public int textureSize = 1024; 

	private void Start ()
	{ 
		Material atlasMaterial = new Material(Shader.Find(shaderType));

		Component[] filters = GetComponentsInChildren(typeof(MeshFilter)); 
		Texture2D[] textures = new Texture2D[filters.Length]; 

		for (int i = 0; i < filters.Length; i++) 
			textures[i] = (Texture2D)filters[i].gameObject.renderer.material.mainTexture; 
		
		packedTexture = new Texture2D(textureSize, textureSize); 
		// Rects come back as 0–1 atlas fractions in the same order as textures, so rects[i]
		// belongs to filters[i].
		Rect[] rects = packedTexture.PackTextures(textures, 0, textureSize); 
		atlasMaterial.mainTexture = packedTexture;

		for (int i = 0; i < filters.Length; i++) 
		{
			filters[i].gameObject.renderer.material = atlasMaterial;
			Vector2[] uv1 = ((MeshFilter)filters[i]).mesh.uv;
			Vector2[] uv2 = new Vector2[uv1.Length];
			
			for (int j = 0; j < uv1.Length; j++)
			{	
				// Example: rect x=0.5 and width=0.5 map u=0 to 0.5 and u=1 to 1.0.
				uv2[j] = new Vector2(uv1[j].x * rects[i].width + rects[i].x,
			                         uv1[j].y * rects[i].height + rects[i].y);
				
				((MeshFilter)filters[i]).mesh.uv = uv2;
			}		
		}
	}
}
