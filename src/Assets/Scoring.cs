using UnityEngine;

public class Scoring : MonoBehaviour
{
    public float Score;
    SpriteRenderer IsScoring;

    void Start()
    {
        Score = 0;
        IsScoring = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if(IsScoring.color.a == 1)
        {
            Score += 0.01F;
            PlayerPrefs.SetFloat("EndScore", Score); //Whenever the player is opaque, their score increases by a small rate
        }
    }
}
