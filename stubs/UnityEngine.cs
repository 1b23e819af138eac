/*
 * Stand-in for the Unity engine, which no registry serves: only the members that the scripts in
 * src/ and the host's part (adding components, wiring listeners, sending Start and animation
 * events by name) call. It is not Unity and renders, plays and loads nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        /// <summary>
        /// Creates the component and gives each public UnityEvent field a new UnityEvent, as Unity's
        /// serializer does, so an event with no listeners does nothing.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(UnityEvent))
                {
                    field.SetValue(component, new UnityEvent());
                }
            }
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the parameterless method of that name, public or private, on every component that
        /// has one, as animation events and Unity's Start call do. A name no component has runs nothing.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(component, null);
                }
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction listeners;

        public void AddListener(UnityAction call)
        {
            listeners += call;
        }

        public void Invoke()
        {
            if (listeners != null)
            {
                listeners();
            }
        }
    }
}

// Stand-in for the RootMotion.FinalIK engine add-on, which no registry serves; nothing of it is used.
namespace RootMotion.FinalIK
{
}
