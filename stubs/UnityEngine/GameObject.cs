// Stand-in for Unity's engine: a scene object holding its components.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = Attach(new Transform());
        }

        public string name { get; set; }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>Adds the component; a behaviour wakes at once when the object is active.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = Attach(new T());
            if (component is MonoBehaviour behaviour)
            {
                EngineHost.Add(behaviour);
                if (activeSelf)
                    EngineHost.Awake(behaviour);
            }
            return component;
        }

        /// <summary>Activating the object wakes the behaviours that have not woken yet.</summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                foreach (Component component in components.ToArray())
                    if (component is MonoBehaviour behaviour)
                        EngineHost.Awake(behaviour);
        }

        private T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }
}
