// Korvike Unity-moottorille: vain se, mitä skriptit ja example/Program.cs kutsuvat.
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public override string ToString() => FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
    }

    public enum ForceMode { Acceleration, VelocityChange }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
    }

    public static class Time
    {
        /// <summary>
        /// This stub fixes deltaTime at 0.02 and lets it be assigned, whereas Unity's
        /// Time.deltaTime is read-only and follows the real frame time.
        /// </summary>
        public static float deltaTime = 0.02f;
    }

    public static class Input
    {
        // Isäntä asettaa pohjassa olevat näppäimet
        public static string held = "";
        public static bool GetKey(string key) => held.Contains(key);
    }

    public class Transform
    {
        public Vector3 position, eulerAngles;
        public void Translate(float x, float y, float z) => position = position + new Vector3(x, y, z);
        public void Rotate(Vector3 eulers) => eulerAngles = eulerAngles + eulers;
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component { }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public void AddForce(float x, float y, float z, ForceMode mode) => AddForce(new Vector3(x, y, z), mode);
        /// <summary>
        /// This stub changes velocity at once and applies no gravity, while Unity applies forces
        /// during its physics step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode) => velocity = velocity + (mode == ForceMode.Acceleration ? force * Time.deltaTime : force);
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Kutsuu viestin nimistä metodia jokaisessa komponentissa, kuten Unity
        public void SendMessage(string name)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}
