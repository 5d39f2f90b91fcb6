/*
 * Builds a small scene in code, sends Start to every object, then drives the plane with one Update
 * and one collision with a rock tagged Hardle. Finally it prints the HUD's end flag and lives.
 */
using UnityEngine;
using UnityEngine.UI;

// Does the engine's part.
public static class Program
{
    public static void Main()
    {
        var splash = new GameObject("Splash");
        splash.AddComponent<CanvasRenderer>();
        splash.AddComponent<SplashScreenLoader>().SplashScreenCanvas = splash.AddComponent<Graphic>();
        var hud = new GameObject("Hud Camera").AddComponent<HudCameraScript>();
        var plane = new GameObject("Plane");
        // The plane sits 100 units up the y axis, while every other object stays at the origin.
        plane.transform.position = 100 * Vector3.up;
        plane.AddComponent<Rigidbody>();
        plane.AddComponent<AudioSource>();
        plane.AddComponent<planedestroy>().prefab = new GameObject("Explosion").transform;
        new GameObject("Finish") { tag = "EndPoint" }.AddComponent<Collider>();
        // Objects get Start in the order they were created, so the Splash and Hud Camera objects
        // run before the plane.
        GameObject.all.ForEach(o => o.SendMessage("Start"));
        plane.SendMessage("Update");
        plane.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("Rock") { tag = "Hardle" } });
        Debug.Log("Finish reported: " + hud.endPosition + ", lives left: " + hud.lives);
    }
}
