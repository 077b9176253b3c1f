/*
 * A projectile that removes itself after ten seconds and, on any collision, pushes every rigidbody
 * within radius away from its position.
 */
using UnityEngine;

public class bullet : MonoBehaviour {

 public float radius = 5.0f;
 public float power = 10.0f;
 public float explosiveLift = 1.0f;

 void Start () {

  Destroy(gameObject, 10);

 }

 void OnCollisionEnter(Collision collision) {
  Vector3 explosionPos = transform.position;
  Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
  foreach (Collider hit in colliders) {
   // Colliders without a Rigidbody are skipped, and the push weakens with distance out to radius.
   if(hit.GetComponent<Rigidbody>())
   hit.GetComponent<Rigidbody>().AddExplosionForce(power, explosionPos, radius, explosiveLift);
   }
  }

}
