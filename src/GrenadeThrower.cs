/*
 * Each left click spawns a grenade copy at this object's position and rotation and gives it a
 * velocity of throwPower along local forward.
 */
using UnityEngine;

public class GrenadeThrower : MonoBehaviour {
 public Rigidbody grenade;
 public float throwPower = 10;
 public GameObject prefab;
 public float distance = 10.0f;

 void Update () {
  if(Input.GetMouseButtonDown(0))
  { 
   Rigidbody grenadeClone = Instantiate(grenade, transform.position, transform.rotation);

   grenadeClone.velocity = transform.TransformDirection (Vector3.forward * throwPower);
  }
 }
}
