// Stand-in for the Unity engine: only what src/ and example/ call; no physics, renderer or scenes.
using System.Numerics;

namespace UnityEngine
{
    public class GameObject
    {
        public string tag;
        public Transform transform = new();
        List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Transform { public Vector3 position, up = Vector3.UnitY, right = Vector3.UnitX; }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { public bool enabled = true; }

    /// <summary>
    /// velocity is a System.Numerics Vector3 here, unlike Unity's Vector2, and nothing moves the
    /// body by it.
    /// </summary>
    public class Rigidbody2D : Component { public Vector3 velocity; }

    public class Collider2D : Component
    {
        // A unit square at its object's position.
        public bool IsTouching(Collider2D other)
        {
            var distance = Vector3.Abs(transform.position - other.transform.position);
            return distance.X <= 1 && distance.Y <= 1;
        }
    }

    public class Collision2D { public GameObject gameObject; }

    public enum KeyCode { LeftArrow, RightArrow, Space }

    public static class Input
    {
        public static HashSet<KeyCode> held = new();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Time { public static float deltaTime; }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public class RuntimeInitializeOnLoadMethodAttribute : Attribute { }
}

namespace UnityEngine.Scripting { public class PreserveAttribute : Attribute { } }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Set by whoever plays the engine's part.
        public static Action<int> sceneLoader;
        /// <summary>
        /// Loads at once through sceneLoader, unlike Unity, where LoadScene completes in the next
        /// frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => sceneLoader(sceneBuildIndex);
    }
}
