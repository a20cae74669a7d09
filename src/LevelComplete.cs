/*
 * On a trigger entry while collider1 touches collider2, enables the GameϜlow component on this
 * same object.
 */
using UnityEngine;
using GameFlow;

public class LevelComplete : MonoBehaviour
{
    public Collider2D collider1;
    public Collider2D collider2;
    public Component component1;

    public void OnTriggerEnter2D(Collider2D other)
    {
        if (collider1.IsTouching(collider2))
        {
            Debug.Log("Level Is Complete");
            GetComponent<GameϜlow>().enabled = true;
        }
    }
}
