// The start: plays the engine's part on level 0, a frame for each argument's held keys.
using System.Reflection;
using GameFlow;
using UnityEngine;
using UnityEngine.SceneManagement;

// Drives the game scripts with no engine running. It first runs the non-public static
// RuntimeReflector.Init through reflection. It then builds the level and hooks scene loading to
// rebuild it. Each frame runs the player's Ctrl.Update once, then calls the contact callback of
// each collider the player has newly come to touch. player, goal and contacts are shared with
// BuildLevel, which replaces all three whenever a script loads a scene.
typeof(RuntimeReflector).GetMethod("Init", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
Console.WriteLine("GameFlow reflector: " + RuntimeReflection.reflector);

GameObject player = null, goal = null;
// What the engine sends when the player comes to touch each collider.
var contacts = new Dictionary<Collider2D, Action>();
// Every LoadScene, whatever its index, rebuilds this same level with fresh objects.
SceneManager.sceneLoader = sceneBuildIndex => BuildLevel();
BuildLevel();

// Colliders touched last frame, so a contact fires only on the frame the player enters it, like an
// enter event.
var touching = new HashSet<Collider2D>();
Time.deltaTime = 0.1f;
foreach (var keys in args)
{
    // "LeftArrow+Space" holds those two keys; an empty or unknown name makes Enum.Parse throw.
    Input.held = keys.Split('+').Select(Enum.Parse<KeyCode>).ToHashSet();
    typeof(Ctrl).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(player.GetComponent<Ctrl>(), null);
    // A level loaded now starts next frame.
    var collider = player.GetComponent<Collider2D>();
    // The copy lets a callback that rebuilds the level clear contacts without breaking this loop.
    foreach (var (other, send) in contacts.ToList())
        if (!collider.IsTouching(other))
            touching.Remove(other);
        else if (touching.Add(other))
            send();
    Console.WriteLine($"player at {player.transform.position}, velocity {player.GetComponent<Rigidbody2D>().velocity}, "
        + $"GameFlow on: goal {goal.GetComponent<GameϜlow>().enabled}, player {player.GetComponent<GameϜlow>().enabled}");
}

GameObject Place(float x, float y, string tag = "Untagged")
{
    var placed = new GameObject { tag = tag, transform = { position = new(x, y, 0) } };
    placed.AddComponent<Collider2D>();
    return placed;
}

// Player at the origin, water and pad 3 left and right, goal 4 up, spikes at (-3, 4); with unit
// squares the pad is touched once the player's X reaches 2.
void BuildLevel()
{
    // Cleared first so callbacks bound to a previous level's objects stop firing.
    contacts.Clear();
    player = Place(0, 0, "Player");
    var playerCollider = player.GetComponent<Collider2D>();
    var body = player.AddComponent<Rigidbody2D>();
    player.AddComponent<Ctrl>();
    var test = player.AddComponent<TestScript>();
    player.AddComponent<GameϜlow>().enabled = false;

    var water = Place(-3, 0).AddComponent<HazardWater>();
    water.collider1 = playerCollider;
    water.collider2 = water.GetComponent<Collider2D>();
    contacts[water.collider2] = () => water.OnTriggerEnter2D(playerCollider);

    var pad = Place(3, 0).AddComponent<BouncyBoi>();
    pad.rb2d = body;
    contacts[pad.GetComponent<Collider2D>()] = () =>
    {
        // The pad and the player's TestScript each get a collision naming the other.
        pad.OnCollisionEnter2D(new Collision2D { gameObject = player });
        test.OnCollisionEnter2D(new Collision2D { gameObject = pad.gameObject });
    };

    goal = Place(0, 4);
    var complete = goal.AddComponent<LevelComplete>();
    complete.collider1 = playerCollider;
    complete.collider2 = goal.GetComponent<Collider2D>();
    goal.AddComponent<GameϜlow>().enabled = false;
    contacts[complete.collider2] = () => complete.OnTriggerEnter2D(playerCollider);

    var spikes = Place(-3, 4, "DEATH");
    contacts[spikes.GetComponent<Collider2D>()] = () => test.OnCollisionEnter2D(new Collision2D { gameObject = spikes });
}
