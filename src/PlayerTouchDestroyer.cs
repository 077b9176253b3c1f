/*
 * Removes this object once a Player-tagged collider enters its trigger.
 */
using UnityEngine;

public class PlayerTouchDestroyer : MonoBehaviour {

    void  OnTriggerEnter ( Collider other  ){
        if(other.tag=="Player"){
        Destroy(gameObject);
     }
    }
}
