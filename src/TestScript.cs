/*
 * On a collision with a DEATH-tagged object, logs a message and enables the GameϜlow component on
 * this same object.
 */
using UnityEngine;
using GameFlow;

public class TestScript : MonoBehaviour {
    public Collider2D collider1;
    public Collider2D collider2;
    public Component component1;

    public void OnCollisionEnter2D(Collision2D collision) {
        if (collision.gameObject.tag == "DEATH") {
            Debug.Log("Level Is Complete");
            GetComponent<GameϜlow>().enabled = true;
        }
    }
}
