/*
 * Moves the object each frame along its local right and up axes while the arrow keys or Space are
 * held.
 */
using UnityEngine;

public class Ctrl : MonoBehaviour
{
    public Collider2D collider1;
    public Collider2D collider2;
    public float speed = 10f;

    void Update() {
        if(Input.GetKey(KeyCode.LeftArrow)) {
            // Multiplying by deltaTime makes speed a rate in units per second: at speed 10 and 60
            // fps, the object moves about 0.17 units per frame.
            transform.position += -transform.right * speed * Time.deltaTime;
        }
        if (Input.GetKey(KeyCode.RightArrow)) {
            transform.position += transform.right * speed * Time.deltaTime;
        }
        if (Input.GetKey(KeyCode.Space)) {
            transform.position += transform.up * speed * Time.deltaTime;
        }
        Debug.Log("Ya did it. you bum");
    }
}
