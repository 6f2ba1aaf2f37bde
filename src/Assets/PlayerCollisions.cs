using UnityEngine;

public class PlayerCollisions : MonoBehaviour
{
    SpriteRenderer SpriteRender;

    void Start()
    {
        SpriteRender = GetComponent<SpriteRenderer>(); //Referencing the sprite renderer to determine the players transparency value
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        // An exact compare works because alpha is only ever set to 1 or 0.3; ghosted contacts are
        // ignored.
        if (SpriteRender.color.a == 1) //Checks if the player is opaque
        {
            IHittable Hittable = other.gameObject.GetComponent<IHittable>();

        if (Hittable != null)
        {
            Hittable.playerhit();
        }

        }
       
    }
}
