// Stand-in for the Unity engine (not the engine): only the members that src/ calls and that the
// example needs to play the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class Object
    {
        public string name { get; set; }
    }

    public class Sprite : Object { }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();

        public Transform GetChild(int index) { return children[index]; }

        /// <summary>
        /// Unlike Unity, which also removes the child from its old parent and records its new
        /// parent, this stub only appends to the new parent's child list.
        /// </summary>
        public void SetParent(Transform parent) { parent.children.Add(this); }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return default;
        }

        /// <summary>Calls the named method, private ones too, on every component that has it.</summary>
        public void SendMessage(string methodName)
        {
            // Unity reports an error when no component has the method; this stub skips such
            // components silently.
            foreach (Component component in components)
            {
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
            }
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// Unity's value can also be exactly 1.0; System.Random.NextDouble stays below 1.
        /// </summary>
        public static float value { get { return (float)random.NextDouble(); } }
    }

    public enum KeyCode { Return = 13 }

    public static class Input
    {
        /// <summary>Set by the host: the key that went down this frame, or null.</summary>
        public static KeyCode? keyDown;

        public static bool GetKeyDown(KeyCode key) { return keyDown == key; }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite { get; set; }
    }

    public class Button : Component
    {
        public bool interactable { get; set; } = true;
        public Image image { get { return gameObject.GetComponent<Image>(); } }
    }

    public class InputField : Component
    {
        public string text { get; set; } = "";
    }

    public class Text : Component
    {
        public string text { get; set; } = "";
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}
