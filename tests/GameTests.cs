/*
 * Runs the example scene once and checks the state it leaves. It expects a faded splash, the Main
 * Menu level, a reached and hidden finish, a spawned explosion, the plane's rotation, and stopped
 * physics and audio.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void StartRunsEveryJob()
    {
        Program.Main();
        var plane = GameObject.Find("Plane");
        var hud = GameObject.Find("Hud Camera").GetComponent<HudCameraScript>();
        Assert.Equal(0f, GameObject.Find("Splash").GetComponent<CanvasRenderer>().alpha);
        Assert.Equal("Main Menu", Application.loadedLevelName);
        Assert.True(hud.endPosition && !GameObject.Find("Finish").activeSelf);
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
        Assert.Equal(new Vector3(-8.703934f, 134.4351f, 407.4386f), plane.transform.localRotation.eulerAngles);
        Assert.True(plane.GetComponent<Rigidbody>().isKinematic && !plane.GetComponent<AudioSource>().enabled);
        // The rock got no collider when Program created it, so the trigger passes a new one, and
        // this must cost exactly one life.
        plane.SendMessage("OnTriggerEnter", GameObject.Find("Rock").AddComponent<Collider>());
        Assert.Equal(2, hud.lives);
    }
}
