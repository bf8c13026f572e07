// Stands in for Unity's Random, which needs the engine: value is a float from 0 to 1.
namespace UnityEngine {
    public static class Random {
        public static float value {
            get { return (float)System.Random.Shared.NextDouble(); }
        }
    }
}
