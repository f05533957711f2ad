// The engine's part: builds the scene, calls Start, then runs a frame for each line typed (see README).
using System;
using System.Linq;
using UnityEngine;

GameObject cube = new GameObject { tag = "RubiksCube" };
cube.AddComponent<SphereCollider>().radius = 1.5f;
GameObject camera = new GameObject();
Camera.main = camera.AddComponent<Camera>();
CameraController controller = camera.AddComponent<CameraController>();
controller.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    float[] n = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).ToArray();
    Input.touches = n.Length == 0 ? new Touch[0] : new[] { new Touch { position = new Vector2 { x = n[0], y = n[1] }, deltaPosition = new Vector2 { x = n[2], y = n[3] } } };
    controller.SendMessage("Update");
    Vector3 p = camera.transform.position, a = camera.transform.eulerAngles;
    Console.WriteLine($"{p.x:F2} {p.y:F2} {p.z:F2}  {a.x:F1} {a.y:F1} {a.z:F1}");
}
