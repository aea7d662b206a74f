// Stand-in for Unity's engine: a material's colour properties.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Material, this stub is built without a shader.
    /// </summary>
    public class Material : Object
    {
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public void SetColor(string name, Color color)
        {
            colors[name] = color;
        }

        public Color GetColor(string name)
        {
            return colors.TryGetValue(name, out Color color) ? color : default(Color);
        }
    }
}
