using UnityEngine;

public class WallSpawner : MonoBehaviour
{
    public GameObject Obstacle;

    public int Min = 1;
    public int Max = 5;
    // Start is called before the first frame update
    void Start()
    {
        Create();
    }

    void Create()
    {

    Instantiate(Obstacle, transform.position, Quaternion.identity); //Spawning the walls with a random interval between min and max
    // The integer Random.Range excludes Max, so the default delays are 1 to 4 seconds.
    Invoke("Create", Random.Range(Min, Max));
    }
}
