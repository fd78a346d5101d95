// Plays Unity's part; each argument is an event:
// click:N, drag:X, swipe:X,Y, rotate:TEXT or wait:SECONDS.
using System.Linq;
using UnityEngine;

// Drives an HcDressManTest and a SampleTest from command-line events, then prints the model's
// rotation, the scene objects parented to it and the pose time. A click marks texture N as the
// pressed button before OnGUI runs, and each wait advances the sampler one frame.
var model = new HcDressManTest { Clothes = new[] { new GameObject { name = "Coat" }, new GameObject { name = "Hat" } }, ClothesTex = new[] { new Texture(), new Texture() } };
var sampler = new SampleTest();
sampler.animation["pose"] = new AnimationState { length = 0.05f };
sampler.SendMessage("Start");
foreach (var arg in args)
{
    // Every argument needs a colon, since e[1] is read before the event kind is checked.
    string[] e = arg.Split(':', 2), xy = e[1].Split(',');
    switch (e[0])
    {
        case "click": GUILayout.clicked = model.ClothesTex[int.Parse(e[1])]; model.SendMessage("OnGUI"); break;
        case "drag": model.SendMessage("OnDrag", new DragGesture { DeltaMove = new(float.Parse(e[1]), 0) }); break;
        case "swipe": model.SendMessage("OnSwipe", new SwipeGesture { Move = new(float.Parse(xy[0]), float.Parse(xy[1])) }); break;
        case "rotate": model.Rotate(e[1]); break;
        case "wait": sampler.Frame(float.Parse(e[1])); break;
    }
}
System.Console.WriteLine($"{model.transform.localRotation}, wearing {string.Join(" ", Object.scene.Where(o => o.transform.parent == model.transform).Select(o => o.name))}, pose at {sampler.animation["pose"].time:0.###}");
