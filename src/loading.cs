/*
 * Waits seven seconds after starting, then loads the scene named menu.
 */
using UnityEngine;
using System.Collections;

public class loading : MonoBehaviour {

 
   IEnumerator Start(){
      yield return new WaitForSeconds (7);
      Application.LoadLevel ("menu");
     }
  }
