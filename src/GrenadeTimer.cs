/*
 * Counts down a fuse, 50 seconds by default, during which each Fire1 press adds one to throwPower;
 * when it runs out, launches a grenade copy forward at that power and destroys this object.
 */
using UnityEngine;

public class GrenadeTimer : MonoBehaviour {
    public float timeLeft = 50.0f;
    public Rigidbody grenade;
    public float throwPower = 10;
    public GameObject tap;

    void Update () {
      if(Input.GetButtonDown("Fire1")){
        throwPower++;
        }

       timeLeft -= Time.deltaTime;

       if (timeLeft <= 0) {

        ThrowGrenade();
    
       Destroy (gameObject);
     }
   }
    public void ThrowGrenade(){

     Rigidbody grenadeClone = Instantiate(grenade, transform.position, transform.rotation);
     grenadeClone.velocity = transform.TransformDirection ( Vector3.forward * throwPower);
  }
        
      
   }
