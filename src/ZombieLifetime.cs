/*
 * Destroys this object about one second after its first update.
 */
using UnityEngine;

public class ZombieLifetime : MonoBehaviour {

    
 void Update () {
  Destroy (gameObject, 1);
 }
}
