// A stand-in for the Unity engine, which is not rebuilt.
namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class MonoBehaviour { }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;
        readonly List<object> components = new();

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : new()
        {
            // This stub only constructs the component with new, while Unity creates it attached to
            // this GameObject.
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => (T)components.Find(component => component is T);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public readonly ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent
        {
            Action calls;

            public void AddListener(Action call) => calls += call;

            public void Invoke() => calls?.Invoke();
        }
    }
}
