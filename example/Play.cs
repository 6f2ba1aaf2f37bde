// Does Unity's part: builds the scenes and runs their scripts. Each input line is a frame: "space",
// "release", "click TEXT" or none; a number N is N frames. Then it prints the GUI texts and objects.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs the scene scripts without Unity. Main reads one console line per step, sets the key and
/// click inputs from it, and runs Frame once, or N times for a line holding the number N. It then
/// prints the GUI texts, then for each object its first MonoBehaviour's type name, its x, and
/// "ghosted" when its sprite alpha is below 1. Frame runs Update, moves bodies, sends trigger
/// enters, fires due invokes, redraws the GUI and loads any requested scene last. Load empties the
/// shared scene list and the pending invokes before it builds objects and calls Start.
/// </summary>
public static class Play
{
    /// <summary>
    /// Pairs that overlapped in the previous frame, so a trigger message goes out only on the frame
    /// a pair first comes within range.
    /// </summary>
    static HashSet<(GameObject, GameObject)> Touching = new();

    public static void Main()
    {
        Load("");
        string Line;
        while ((Line = Console.ReadLine()) != null)
        {
            Input.Down = Line == "space" ? KeyCode.Space : null;
            Input.Up = Line == "release" ? KeyCode.Space : null;
            GUI.Clicked = Line.StartsWith("click ") ? Line[6..] : null;
            // A line such as "5" matches none of the checks above, so it runs five frames with no
            // key or click.
            for (int Count = int.TryParse(Line, out var Frames) ? Frames : 1; Count > 0; Count--)
            {
                Frame();
            }
            Console.WriteLine(string.Join(" | ", GUI.Texts.Concat(GameObject.Scene.Select(Object =>
                Object.GetComponent<MonoBehaviour>().GetType().Name + " " + Object.transform.position.x.ToString("0.#")
                + (Object.GetComponent<SpriteRenderer>()?.color.a < 1 ? " ghosted" : "")))));
        }
    }

    static void Frame()
    {
        Send("Update");
        foreach (var Body in GameObject.Scene.Select(Object => Object.GetComponent<Rigidbody2D>()).Where(Body => Body != null))
        {
            // Velocity is per second at 60 frames per second: a velocity of 3 moves x by 0.05 each
            // frame.
            Body.transform.position = Body.transform.position with { x = Body.transform.position.x + Body.velocity / 60 };
        }
        var Colliders = GameObject.Scene.Where(Object => Object.GetComponent<Collider2D>() != null).ToList();
        // Both orders of a pair are added, so each of two objects less than 1 apart on x gets its
        // own message.
        var Now = new HashSet<(GameObject, GameObject)>(from One in Colliders from Other in Colliders
            where One != Other && Math.Abs(One.transform.position.x - Other.transform.position.x) < 1 select (One, Other));
        // The Contains check skips an object that an earlier message in this loop has removed from
        // the scene.
        foreach (var (One, Other) in Now.Except(Touching).Where(Pair => GameObject.Scene.Contains(Pair.Item1)))
        {
            One.SendMessage("OnTriggerEnter2D", Other.GetComponent<Collider2D>());
        }
        Touching = Now;
        // The counter is advanced before the check, so a zero-delay Invoke made during Update
        // fires in the same frame.
        MonoBehaviour.Frame++;
        // A copy is iterated, so the list can be changed inside the loop, and invokes added by a
        // fired method wait for a later frame.
        foreach (var Due in MonoBehaviour.Invokes.Where(Invoke => Invoke.Due <= MonoBehaviour.Frame).ToList())
        {
            MonoBehaviour.Invokes.Remove(Due);
            Due.Target.SendMessage(Due.Method);
        }
        GUI.Texts.Clear();
        Send("OnGUI");
        // The switch is applied only after the whole frame has run in the old scene.
        if (SceneManager.Requested != null)
        {
            Load(SceneManager.Requested);
        }
    }

    static void Load(string Scene)
    {
        SceneManager.Requested = null;
        MonoBehaviour.Invokes.Clear();
        GameObject.Scene.Clear();
        if (Scene != "MainScene")
        {
            // Any name other than MainScene and GameOver, including the empty start name, gets
            // StartGame.
            GameObject.Scene.Add(new GameObject(Scene == "GameOver" ? new HUD() : new StartGame()));
        }
        else
        {
            var Player = At(0, null, new SpriteRenderer(), new Rigidbody2D(), new Collider2D(), new PlayerController(), new PlayerCollisions(), new Scoring());
            foreach (var X in new[] { 0, 24, 48 })
            {
                At(X, null, new Collider2D(), new FloorHittable());
            }
            // Parented to the player, so its x is the player's x plus the given offset.
            At(-30, Player.transform, new Collider2D(), new CheckingForHits());
            At(20, Player.transform, new WallSpawner { Obstacle = new GameObject(new Collider2D(), new WallHit()) });
        }
        Send("Start");
    }

    static GameObject At(float X, Transform Parent, params Component[] Components)
    {
        var Object = new GameObject(Components);
        Object.transform.position = new Vector3(X, 0, 0);
        Object.transform.parent = Parent;
        GameObject.Scene.Add(Object);
        return Object;
    }

    static void Send(string Method)
    {
        foreach (var Object in GameObject.Scene.ToList())
        {
            Object.SendMessage(Method);
        }
    }
}
