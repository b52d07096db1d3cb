// Stands in for the engine's loading of scene "test": it lays out the scene's objects "box" and
// "ball" and its component, calls Start(), and loads the scene afresh for as long as that is asked.
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        do
            Load(new specs());
        while (Application.levelRequested == "test");
    }

    // One load of scene "test": an empty scene, its two objects, then the component's Start().
    public static void Load(gunpowder component)
    {
        Application.levelRequested = null;
        GameObject.scene.Clear();
        new GameObject("box").transform.position = new Vector3(-2, 0, 0);
        new GameObject("ball").transform.position = new Vector3(2, 0, 1);
        component.Start();
    }
}
