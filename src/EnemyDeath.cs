/*
 * On any trigger contact, plays the death animation, removes the CharacterController and destroys
 * the object three seconds later.
 */
using UnityEngine;

public class EnemyDeath : MonoBehaviour {



 void OnTriggerEnter(Collider hit) {
    GetComponent<Animation>().Play("death");
    Destroy(GetComponent<CharacterController>());
    Destroy(gameObject, 3);
   }
     
 }
