/*
 * A left click fires a prefab copy from this object toward the world point under the mouse cursor.
 */
using UnityEngine;

public class MouseShooter : MonoBehaviour {
public GameObject prefab;
public float distance = 10.0f;
 void Update () 
 {
  if(Input.GetMouseButtonDown(0)) ShootAtMouse();
 }
    public void ShootAtMouse()
 {
  // distance sets how far in front of the main camera the cursor point lies, for example 10 units.
  Vector3 v=new Vector3(Input.mousePosition.x,Input.mousePosition.y,distance);
  v=Camera.main.ScreenToWorldPoint(v);
  var clone = Instantiate(prefab,transform.position,Quaternion.identity);
  clone.transform.LookAt(v);
  Debug.Log(v);
  // The prefab must carry a Rigidbody for this push of 1000.
  clone.GetComponent<Rigidbody>().AddForce(clone.transform.forward*1000);
 }
}
