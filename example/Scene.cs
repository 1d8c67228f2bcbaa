using System.Collections.Generic;
using UnityEngine;

public class Scene
{
    public CubeManager cube;
    public RotateAd ad;
    public List<GameObject> spawned;

    public Scene()
    {
        // The registry is static, so clearing it keeps objects from an earlier Scene out of this
        // one's broadcasts.
        GameObject.all.Clear();
        Camera.main = new GameObject { transform = { position = new(0, 1, -10) } }.AddComponent<Camera>();
        cube = new GameObject().AddComponent<CubeManager>();
        cube.gameObject.AddComponent<Animator>();
        GameObject Panel() => new GameObject().AddComponent<Renderer>().gameObject;
        cube.leftPanel = Panel(); cube.rightPanel = Panel(); cube.frontPanel = Panel();
        cube.backPanel = Panel(); cube.topPanel = Panel(); cube.bottomPanel = Panel();
        cube.defaultFrontTexture = new(); cube.defaultSideTexture = new(); cube.defaultTopTexture = new();
        ad = new GameObject().AddComponent<RotateAd>();
        new GameObject().AddComponent<SpawnCubes>().cube = cube.gameObject;
        // Objects created after this count, during Awake or Start, become the spawned list.
        int made = GameObject.all.Count;
        Send("Awake");
        Send("Start");
        spawned = GameObject.all[made..];
    }

    public void Send(string message)
    {
        // The list is copied first because handlers may create objects while the loop runs.
        foreach (var obj in GameObject.all.ToArray()) obj.SendMessage(message);
    }

    static void Main()
    {
        var scene = new Scene();
        Time.deltaTime = 1 / 60f;
        // 180 frames at 1/60 s simulate three seconds.
        for (int i = 0; i < 180; i++) scene.Send("Update");
        System.Console.WriteLine($"{scene.spawned.Count} cubes spawned; ad rotation {scene.ad.transform.rotation}");
    }
}
