// Stand-in for the engine's Gradient: its keys, and the color they give at a time.
namespace UnityEngine
{
    public sealed partial class Gradient
    {
        public GradientColorKey[] colorKeys { get; set; } = new GradientColorKey[0];
        public GradientAlphaKey[] alphaKeys { get; set; } = new GradientAlphaKey[0];

        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            this.colorKeys = colorKeys;
            this.alphaKeys = alphaKeys;
        }

        /// <summary>
        /// The color keys and the alpha keys, each blended linearly between the two keys around
        /// time (held flat before the first key and after the last).
        /// </summary>
        public Color Evaluate(float time)
        {
            var color = default(Color);
            var keys = colorKeys ?? new GradientColorKey[0];
            for (var i = 0; i < keys.Length; i++)
            {
                if (i == 0 && time <= keys[0].time || i == keys.Length - 1)
                {
                    color = keys[i].color;
                    break;
                }
                if (time < keys[i + 1].time)
                {
                    var t = (time - keys[i].time) / (keys[i + 1].time - keys[i].time);
                    color = keys[i].color + (keys[i + 1].color - keys[i].color) * t;
                    break;
                }
            }

            var alpha = 1f;
            var alphas = alphaKeys ?? new GradientAlphaKey[0];
            for (var i = 0; i < alphas.Length; i++)
            {
                if (i == 0 && time <= alphas[0].time || i == alphas.Length - 1)
                {
                    alpha = alphas[i].alpha;
                    break;
                }
                if (time < alphas[i + 1].time)
                {
                    var t = (time - alphas[i].time) / (alphas[i + 1].time - alphas[i].time);
                    alpha = alphas[i].alpha + (alphas[i + 1].alpha - alphas[i].alpha) * t;
                    break;
                }
            }
            return new Color(color.r, color.g, color.b, alpha);
        }
    }
}
