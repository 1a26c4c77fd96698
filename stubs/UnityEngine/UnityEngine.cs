// A plain stand-in for the Unity engine, not the engine: only the members that src/ calls, beside
// GameObject.Find and GameObject.SendMessage, the engine's part that hands the native side's replies
// (UnitySendMessage) to the receiver objects. The engine's state is static, as in Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// In this stub this does nothing. In Unity it keeps the object alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class Component : Object
    {
    }

    public class MonoBehaviour : Component
    {
    }

    public sealed class GameObject : Object
    {
        private static readonly List<GameObject> s_objects = new List<GameObject>();

        private readonly string m_name;
        private readonly List<Component> m_components = new List<Component>();

        public GameObject(string name)
        {
            m_name = name;
            s_objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            m_components.Add(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            return s_objects.Find(obj => obj.m_name == name);
        }

        // Calls the method of that name on every component of this object, as the engine does.
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component component in m_components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
                    received = true;
                }
            }
            if (!received)
            {
                Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static string unityVersion
        {
            // In this stub this is a fixed string. Unity gives the engine's version here.
            get { return "UnityEngine stand-in"; }
        }
    }

    public struct Vector2
    {
    }
}
