using UnityEngine;

public class PlayerController : MonoBehaviour
{
    Rigidbody2D RB2D;
    Vector2 Force;

    public float Speed = 1.0F;

    SpriteRenderer SpriteRender;

    /// <summary>
    /// Alpha exactly 1 is what PlayerCollisions checks before a hit counts.
    /// </summary>
    Color Opaque = new Color(1.0f, 1.0f, 1.0f, 1.0f); //Color vector for translucency transition
    Color Translusent = new Color(1.0f, 1.0f, 1.0f, 0.3f);


    // Start is called before the first frame update
    void Start()
    {
        RB2D = GetComponent<Rigidbody2D>(); 
        // Force is built once here, so changing Speed later has no effect.
        Force = new Vector2(Speed, 0); //Referencing the players rigidbody, the force vector, and the sprite renderer

        SpriteRender = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Force is added every frame, so the push depends on frame rate.
        RB2D.AddForce(Force);
        if (Input.GetKeyDown(KeyCode.Space)) //Checks if spacebar is pressed, and makes the player translucent
        {
            SpriteRender.color = Translusent;

        }
        if (Input.GetKeyUp(KeyCode.Space)) //Checks if spacebar is released, and restores the player back to opacity
        {
            SpriteRender.color = Opaque;
        }
    }
}
