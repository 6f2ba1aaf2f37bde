/*
 * Moves this object 72 units right when hit; playerhit does nothing.
 */
using UnityEngine;

public class FloorHittable : MonoBehaviour, IHittable
{
    public void playerhit()
    {

    }

    public void hit()
    {
        transform.position = new Vector3(transform.position.x + 72, transform.position.y, 0);
    }
}
