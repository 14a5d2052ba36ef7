// Does the engine's part: puts the scripts named in the arguments on one object and runs a frame for each line of input.
using UnityEngine;

var transform = new Transform { position = new Vector3(0, 1, 0) };
var scripts = args.Select(name => (MonoBehaviour)Activator.CreateInstance(Type.GetType(name))).ToList();
void Call(string method) => scripts.ForEach(script => script.GetType().GetMethod(method).Invoke(script, null));

scripts.ForEach(script => script.transform = transform);
Call("Start");
Console.WriteLine($"cursor visible: {Cursor.visible}, lock: {Cursor.lockState}");
Time.deltaTime = 1f / 60;
for (string line; (line = Console.ReadLine()) != null;)
{
    Input.keys.Clear();
    Input.axes.Clear();
    foreach (var item in line.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
    {
        var pair = item.Split('=');
        if (pair.Length > 1)
            Input.axes[pair[0]] = float.Parse(pair[1]);
        else
            Input.keys.Add(Enum.Parse<KeyCode>(item));
    }
    Call("Update");
    var (p, r) = (transform.position, transform.localEulerAngles);
    Console.WriteLine($"position ({p.x:F2}, {p.y:F2}, {p.z:F2}) rotation ({r.x:F1}, {r.y:F1}, {r.z:F1})");
}
