// Stands in for Unity's asset types as blank placeholders: ScriptableObject, Texture, Texture2D, Sprite, AudioClip, Material, Mesh; and WWW and Caching (no network: a download reports an error and gives a placeholder).
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object { }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 1;
        public virtual int height { get; set; } = 1;
    }

    public enum TextureFormat { RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public sealed class Texture2D : Texture
    {
        byte[] data;
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height) { }
        internal Texture2D() { }

        /// <summary>Keeps the bytes; takes the size from a PNG header when there is one.</summary>
        public bool LoadImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return false;
            data = bytes;
            if (bytes.Length >= 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
            {
                width = bytes[16] << 24 | bytes[17] << 16 | bytes[18] << 8 | bytes[19];
                height = bytes[20] << 24 | bytes[21] << 16 | bytes[22] << 8 | bytes[23];
            }
            return true;
        }
        public byte[] EncodeToPNG() { return data ?? new byte[0]; }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        /// <summary>The sprite takes its texture's name, so that a picture made at run time can be told apart.</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, name = texture != null ? texture.name : "" }; }
    }

    public sealed class AudioClip : Object { }

    public class Material : Object { }

    public sealed class Mesh : Object { }

    public class WWW
    {
        readonly string url;
        public WWW(string url) { this.url = url; }
        public string error { get { return "no network in this player"; } }
        /// <summary>A blank placeholder named after the file the link names, as Resources.Load names its placeholders.</summary>
        public Texture2D texture { get { return new Texture2D(1, 1) { name = System.IO.Path.GetFileNameWithoutExtension(url) }; } }
    }

    public static class Caching
    {
        public static bool CleanCache() { return true; }
    }
}
