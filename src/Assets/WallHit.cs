/*
 * Player contact loads the GameOver scene; a hit destroys this whole object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WallHit : MonoBehaviour, IHittable
{
    public void playerhit()
    {
        SceneManager.LoadScene("GameOver");
    }

    public void hit()
    {
        Destroy(gameObject);
    }
}
