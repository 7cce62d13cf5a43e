// Stand-ins for the engine and the game, which are not rebuilt; GL draws nothing.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates the engine and game members used; GL stores vertices in a list rather than drawing.
    /// </summary>
    public class MonoBehaviour
    {
        public GameObject gameObject;
        /// <summary>
        /// Removes the component at once, unlike Unity, which destroys it after the current update
        /// loop.
        /// </summary>
        public static void Destroy(MonoBehaviour component) => component.gameObject.Components.Remove(component);
    }

    public class Camera : MonoBehaviour
    {
        public void Render()
        {
            GL.Vertices.Clear();
            foreach (var component in gameObject.Components.ToArray())
                component.GetType().GetMethod("OnPostRender", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class GameObject
    {
        public readonly List<MonoBehaviour> Components = new();
        public T GetComponent<T>() where T : MonoBehaviour => Components.Find(c => c is T) as T;
        public T AddComponent<T>() where T : MonoBehaviour, new() { var component = new T { gameObject = this }; Components.Add(component); return component; }
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public static class GL
    {
        public const int LINE_STRIP = 2;
        public static readonly List<(float x, float y, float z)> Vertices = new();
        public static void Begin(int mode) { }
        public static void Vertex3(float x, float y, float z) => Vertices.Add((x, y, z));
        public static void End() { }
    }
}

public enum GameScenes { FLIGHT, SPACECENTER }

public static class HighLogic
{
    public static GameScenes LoadedScene;
}

public static class PlanetariumCamera
{
    public static UnityEngine.Camera Camera;
}

namespace KSP.UI.Screens
{
    public static class MapView
    {
        public static bool MapIsEnabled;
    }
}
