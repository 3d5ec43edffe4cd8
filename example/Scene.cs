// The engine's part for the scripts in Scripts: builds the scene they expect and runs frames,
// calling Start, Update and OnGUI as the engine does.
using System;
using System.Collections.Generic;
using UnityEngine;

public class Scene
{
    public readonly GameObject Camera;
    public readonly GameObject Eye;
    public readonly GameObject Floor;
    public readonly GameObject Roof;
    public readonly GameObject Toggles;
    private readonly MonoBehaviour[] scripts;
    private bool started;

    /// <summary>Loads the scene in place of whatever was loaded before.</summary>
    public Scene()
    {
        foreach (var loaded in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
            UnityEngine.Object.Destroy(loaded);
        Input.Reset();
        Camera = new GameObject("Main Camera", typeof(Camera));
        Eye = new GameObject("Eye", typeof(Camera));
        Floor = new GameObject("Floor1", typeof(MeshRenderer));
        Roof = new GameObject("Roof", typeof(MeshRenderer));
        Toggles = new GameObject("GUI");
        Camera.transform.position = new Vector3(0, 20, -20);
        Camera.transform.eulerAngles = new Vector3(45, 0, 0);
        Eye.camera.orthographicSize = 50;
        var floor = Toggles.AddComponent<ToggleFloor1>();
        floor.target = Floor;
        floor.toggleBool = true;
        var roof = Toggles.AddComponent<ToggleRoof>();
        roof.target = Roof;
        roof.toggleBool = true;
        scripts = new MonoBehaviour[] { Camera.AddComponent<CameraControlScript>(), Eye.AddComponent<EyeMovement>(), floor, roof };
        Screen.width = 1024;
        Screen.height = 768;
        Time.deltaTime = 0.02f;
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
    }

    /// <summary>
    /// Runs the frames with the keys held (by the engine's key names, such as "d" or "mouse 2"),
    /// the keys pressed in the first frame, the wheel turned each frame, and the GUI clicks made in
    /// the first frame. Horizontal and Vertical follow the arrow and WASD keys, as the engine's
    /// default axes do.
    /// </summary>
    public void Run(int frames, ICollection<string> held, ICollection<string> pressed, float wheel, ICollection<Vector2> clicks)
    {
        foreach (var key in held)
            Input.SetKey(KeyOf(key), true);
        foreach (var key in pressed)
            Input.PressKey(KeyOf(key));
        Input.SetAxis("Horizontal", Axis(KeyCode.D, KeyCode.RightArrow) - Axis(KeyCode.A, KeyCode.LeftArrow));
        Input.SetAxis("Vertical", Axis(KeyCode.W, KeyCode.UpArrow) - Axis(KeyCode.S, KeyCode.DownArrow));
        Input.SetAxis("Mouse ScrollWheel", wheel);
        for (int frame = 0; frame < frames; frame++)
        {
            if (!started)
                ((CameraControlScript)scripts[0]).Start();
            started = true;
            ((CameraControlScript)scripts[0]).Update();
            ((EyeMovement)scripts[1]).Update();
            if (frame == 0)
                foreach (var click in clicks)
                    OnGUI(new Event { type = EventType.MouseDown, mousePosition = click });
            OnGUI(new Event { type = EventType.MouseMove });
            Input.NextFrame();
            if (frame == 0)
                foreach (var key in pressed)
                    Input.SetKey(KeyOf(key), held.Contains(key));
        }
    }

    private void OnGUI(Event e)
    {
        Event.current = e;
        ((ToggleFloor1)scripts[2]).OnGUI();
        ((ToggleRoof)scripts[3]).OnGUI();
    }

    private static float Axis(KeyCode key, KeyCode arrow)
    {
        return Input.GetKey(key) || Input.GetKey(arrow) ? 1 : 0;
    }

    /// <summary>The key code of an engine key name: "left shift" is LeftShift, "mouse 2" is Mouse2.</summary>
    private static KeyCode KeyOf(string name)
    {
        return (KeyCode)Enum.Parse(typeof(KeyCode), name.Replace(" ", ""), true);
    }

    public override string ToString()
    {
        return $"camera position {Camera.transform.position} angles {Camera.transform.eulerAngles}\n"
            + $"eye position {Eye.transform.position} size {Eye.camera.orthographicSize}\n"
            + $"floor shown {Floor.renderer.enabled}, roof shown {Roof.renderer.enabled}";
    }
}
