/*
 * Holds an end flag and a life count starting at three.
 */
using UnityEngine;

public class HudCameraScript : MonoBehaviour {

    public bool endPosition;
    public int lives = 3;

    public void consumeLife () {
        lives--;
    }
}
