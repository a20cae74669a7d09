/*
 * Reloads the first scene in the build list on any trigger entry while collider1 is touching
 * collider2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HazardWater : MonoBehaviour
{
    public Collider2D collider1;
    public Collider2D collider2;

    public void OnTriggerEnter2D(Collider2D other) {
        if (collider1.IsTouching(collider2)) {
            Debug.Log("Blob Has Died");
            SceneManager.LoadScene(0);
        }
    }
}
