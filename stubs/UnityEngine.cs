// A plain stand-in for the Unity engine, not rebuilt here: only what src/ and Example.cs call.
// PackTextures lays the textures in one row and keeps no pixels.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public class Shader
	{
		public static Shader Find (string name)
		{
			return new Shader();
		}
	}

	public class Material
	{
		public Texture2D mainTexture;

		public Material (Shader shader)
		{
		}
	}

	public class Texture2D
	{
		public int width, height;

		public Texture2D (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// This stub ignores maximumAtlasSize and never resizes this texture, unlike Unity, which
		/// sizes the atlas to fit within that limit.
		/// </summary>
		public Rect[] PackTextures (Texture2D[] textures, int padding, int maximumAtlasSize)
		{
			Rect[] rects = new Rect[textures.Length];
			int x = 0;
			for (int i = 0; i < textures.Length; i++)
			{
				rects[i].x = (float)x / width;
				rects[i].width = (float)textures[i].width / width;
				rects[i].height = (float)textures[i].height / height;
				x += textures[i].width + padding;
			}
			return rects;
		}
	}

	public class Renderer
	{
		public Material material;
	}

	public class Mesh
	{
		public Vector2[] uv;
	}

	public class GameObject
	{
		public Renderer renderer = new Renderer();
		public Component[] components;
	}

	public class Component
	{
		public GameObject gameObject = new GameObject();

		public Component[] GetComponentsInChildren (Type type)
		{
			return Array.FindAll(gameObject.components, type.IsInstanceOfType);
		}
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh();
	}

	public class MonoBehaviour : Component
	{
	}
}
