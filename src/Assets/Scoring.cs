using UnityEngine;

public class Scoring : MonoBehaviour
{
    public float Score;
    SpriteRenderer SpriteRender;

    void Start()
    {
        Score = 0;
        SpriteRender = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if(SpriteRender.color.a == 1)
        {
            // At 0.01 per frame, 100 opaque frames add 1.
            Score += 0.01F;
            PlayerPrefs.SetFloat("EndScore", Score); //Whenever the player is opaque, their score increases by a small rate
        }
    }
}
