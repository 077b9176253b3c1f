/*
 * Clicking this object's collider loads the main scene, and holding Escape quits the application.
 */
using UnityEngine;

public class menu : MonoBehaviour {
    
   

            void OnMouseUp(){
      Application.LoadLevel("main");
   }

      

     void Update () {

      if (Input.GetKey(KeyCode.Escape) ) {
     Application.Quit();
    }
    }
 }
