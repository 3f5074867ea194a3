/*
 * Drives the UI manager from the console: it prints the names of active objects, then clicks each
 * input line as a button name and prints the list again. Scene fills the manager's serialized
 * private fields with new objects by reflection, putting a Button on each field whose name ends in
 * Button.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var scene = new Scene();
Console.WriteLine(string.Join(" ", scene.Shown()));
// The loop ends when ReadLine returns null at end of input.
for (string name; (name = Console.ReadLine()) != null;)
{
    Console.WriteLine(scene.Click(name) ? string.Join(" ", scene.Shown()) : $"No button {name}");
}

// The start scene: does the engine's part for UIManager and no more.
public class Scene
{
    readonly Dictionary<string, GameObject> objects = new();

    public Scene()
    {
        var manager = new GameObject().AddComponent<UIManager>();
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
        foreach (var field in typeof(UIManager).GetFields(flags).Where(f => f.IsDefined(typeof(SerializeField))))
        {
            var gameObject = objects[field.Name] = new GameObject();
            if (field.Name.EndsWith("Button"))
            {
                gameObject.AddComponent<Button>();
            }
            field.SetValue(manager, gameObject);
        }
        // arButton is not a serialized field, so it is added here and wired to GoToArScene.
        objects["arButton"] = new GameObject();
        objects["arButton"].AddComponent<Button>().onClick.AddListener(manager.GoToArScene);
        foreach (var name in new[] { "settingPanel", "infoPanel", "ARCanvas" })
        {
            // Each of these names must be a serialized field, or the lookup throws.
            objects[name].SetActive(false);
        }
        // Start runs last, after every field is set and the three panels are hidden.
        typeof(UIManager).GetMethod("Start", flags).Invoke(manager, null);
    }

    public bool Click(string name)
    {
        var button = objects.TryGetValue(name, out var gameObject) ? gameObject.GetComponent<Button>() : null;
        button?.onClick.Invoke();
        // This is false for an unknown name or for an object without a Button, such as a panel.
        return button != null;
    }

    public IEnumerable<string> Shown() => objects.Keys.Where(name => objects[name].activeSelf);
}
