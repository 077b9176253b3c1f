/*
 * Lowers timeLeft by each frame's elapsed seconds, starting from ten by default.
 */
using UnityEngine;

public class CountdownTimer : MonoBehaviour {

 public float timeLeft = 10.0f;

 void Update()
 {
  timeLeft -= Time.deltaTime;
 }
}
