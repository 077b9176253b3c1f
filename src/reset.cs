/*
 * Loads the scene named main when this object's collider is clicked.
 */
using UnityEngine;

public class reset : MonoBehaviour {
    void OnMouseUp(){
     Application.LoadLevel("main");
    }

}
