// Stand-in for the engine's Random: pseudo-random values from a seed that can be set.
using System;

namespace UnityEngine
{
    public sealed partial class Random
    {
        private static int currentSeed;
        /// <summary>
        /// Seeded with 0 at start, so each run repeats the same sequence until seed is set, unlike
        /// Unity, which seeds randomly at startup.
        /// </summary>
        private static System.Random generator = new System.Random(0);

        public static int seed
        {
            get { return currentSeed; }
            set
            {
                currentSeed = value;
                generator = new System.Random(value);
            }
        }

        /// <summary>A float in [0, 1].</summary>
        public static float value => (float)generator.NextDouble();

        /// <summary>A float in [min, max].</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * value;
        }

        /// <summary>An int in [min, max), or min when max is not above it.</summary>
        public static int Range(int min, int max)
        {
            // When max is below min this stub returns min, whereas Unity draws a value between max
            // and min.
            return max > min ? generator.Next(min, max) : min;
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                float z = Range(-1f, 1f);
                float angle = Range(0f, 2f * Mathf.PI);
                float r = Mathf.Sqrt(1f - z * z);
                return new Vector3(r * Mathf.Cos(angle), r * Mathf.Sin(angle), z);
            }
        }

        public static Vector3 insideUnitSphere => onUnitSphere * (float)Math.Pow(value, 1.0 / 3.0);

        public static Vector2 insideUnitCircle
        {
            get
            {
                float angle = Range(0f, 2f * Mathf.PI);
                float r = Mathf.Sqrt(value);
                return new Vector2(r * Mathf.Cos(angle), r * Mathf.Sin(angle));
            }
        }

        /// <summary>A rotation drawn evenly over all rotations.</summary>
        public static Quaternion rotationUniform
        {
            get
            {
                double u1 = generator.NextDouble(), u2 = generator.NextDouble(), u3 = generator.NextDouble();
                double a = Math.Sqrt(1 - u1), b = Math.Sqrt(u1);
                return new Quaternion(
                    (float)(a * Math.Sin(2 * Math.PI * u2)),
                    (float)(a * Math.Cos(2 * Math.PI * u2)),
                    (float)(b * Math.Sin(2 * Math.PI * u3)),
                    (float)(b * Math.Cos(2 * Math.PI * u3)));
            }
        }

        public static Quaternion rotation => rotationUniform;
    }
}
