/*
 * Calls hit on any IHittable component of an object entering this trigger collider.
 */
using UnityEngine;

public class CheckingForHits : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D other)
    {
        IHittable Hittable = other.gameObject.GetComponent<IHittable>();

        if (Hittable != null)
        {
            Hittable.hit();
        }
    }
}
