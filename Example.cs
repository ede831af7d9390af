// The start, doing the engine's part: puts two meshes under a TexturePacker,
// calls its Start and prints each mesh's UVs.
using System;
using System.Reflection;
using UnityEngine;

public class Example
{
	public static void Main ()
	{
		TexturePacker packer = new TexturePacker();
		MeshFilter[] filters = { Make(512), Make(256) };
		packer.gameObject.components = filters;
		typeof(TexturePacker).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(packer, null);
		foreach (MeshFilter filter in filters)
			foreach (Vector2 uv in filter.mesh.uv)
				Console.WriteLine(uv.x + ", " + uv.y);
	}

	static MeshFilter Make (int width)
	{
		MeshFilter filter = new MeshFilter();
		filter.mesh.uv = new Vector2[] { new Vector2(0, 0), new Vector2(1, 1) };
		filter.gameObject.renderer.material = new Material(Shader.Find("Diffuse"));
		filter.gameObject.renderer.material.mainTexture = new Texture2D(width, 256);
		return filter;
	}
}
