/*
 * Plays the assigned audio half a second after a ball-tagged collider enters this trigger.
 */
using UnityEngine;
using System.Collections;

public class BallSoundTrigger : MonoBehaviour {

    
     public AudioSource audioClip;

     IEnumerator OnTriggerEnter (Collider other) {

  if(other.tag=="ball"){
      yield return new WaitForSeconds (0.5f);
   audioClip.Play();
  }
 }
}
