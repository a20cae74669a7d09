/*
 * Sets the attached body's velocity to its local up direction times speed when a Player-tagged
 * object collides with it.
 */
using UnityEngine;

public class BouncyBoi : MonoBehaviour {
    public Collider2D collider1;
    public Collider2D collider2;
    public float speed = 1.5f;
    public Rigidbody2D rb2d;

    public void OnCollisionEnter2D(Collision2D collision) {
        if (collision.gameObject.tag == "Player") {
            Debug.Log("Bounce Bounce");
            // The assignment replaces any earlier velocity instead of adding to it.
            rb2d.velocity = transform.up * speed;
        }
        
    }
}
