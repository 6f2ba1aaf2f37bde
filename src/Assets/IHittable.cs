/*
 * Lets objects react separately to trigger hits and player contact.
 */
using UnityEngine;

public interface IHittable {
   void hit();
   void playerhit();
}
