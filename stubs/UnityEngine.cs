// Stand-in for the Unity engine, which loads these scripts in the game and does not run here.
// It holds only the members that the scripts, the tests and the example call, and the engine's
// own part that they rest on: Awake when a component is added, Start through SendMessage,
// OnDestroy on Destroy, and the serializer that sets a [SerializeField] field by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Calls OnDestroy on the component, or on every component of the GameObject.
        /// </summary>
        public static void Destroy(Object obj)
        {
            var gameObject = obj as GameObject;
            if (gameObject != null)
            {
                gameObject.SendMessage("OnDestroy");
            }
            else
            {
                GameObject.Invoke(obj, "OnDestroy");
            }
        }
    }

    public class Component : Object
    {
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Adds the component and calls its Awake, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            components.Add(component);
            Invoke(component, "Awake");
            return component;
        }

        /// <summary>
        /// Calls the named method, public or not, on every component that has it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                Invoke(component, methodName);
            }
        }

        internal static void Invoke(Object target, string methodName)
        {
            var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(target, null);
            }
        }
    }

    /// <summary>
    /// The engine's serializer: sets a field as Unity does when it loads an asset or a scene.
    /// An enum field takes its member's name.
    /// </summary>
    public static class Serializer
    {
        public static void SetField(Object target, string fieldName, object value)
        {
            var field = target.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field.FieldType.IsEnum)
            {
                value = Enum.Parse(field.FieldType, (string)value);
            }
            field.SetValue(target, value);
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Texture2D : Object
    {
    }

    public struct Color
    {
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public class Time
    {
    }

    public struct LayerMask
    {
        // Unity's built-in layers by index; layer 3 has no built-in name.
        private static readonly string[] BuiltInLayers = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

        /// <summary>
        /// The index of the layer with that name, or -1 if no layer has it.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            return Array.IndexOf(BuiltInLayers, layerName);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute(float height)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
    }
}
