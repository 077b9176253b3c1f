using System.Collections.Generic;
using UnityEngine;

new GameObject { tag = "MainCamera" }.AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
var player = new GameObject { tag = "Player" };
var prefab = new GameObject();
prefab.SetActive(false);
prefab.AddComponent<Rigidbody>();
prefab.AddComponent<Collider>();
prefab.AddComponent<bullet>();
player.AddComponent<MouseShooter>().prefab = prefab;
var target = new GameObject().AddComponent<ScoreKeeper>();
target.bScore = target.gameObject.AddComponent<TextMesh>();
target.shoot = player;
target.menu = new GameObject();
target.timeOff = new GameObject();
target.timeOn = new GameObject();
target.menu.SetActive(false);
target.timeOff.SetActive(false);
var zombie = new GameObject().AddComponent<newfallow>();
zombie.transform.position = new Vector3(30, 0, 40);
var arrived = new HashSet<Collider>();
for (int frame = 0; target.timeLeft > 0; frame++) {
 if (frame % 100 == 1) {
  Input.mousePosition = new Vector3(frame / 50, 2, 0);
  Input.pressed.Add(0);
 }
 Time.Step(0.02f);
 foreach (var hit in Physics.OverlapSphere(player.transform.position, 1))
  if (arrived.Add(hit)) target.gameObject.SendMessage("OnTriggerEnter", hit);
}
Debug.Log("score " + target.bScore.text + ", best " + PlayerPrefs.GetInt("bScore") + ", menu shown " + target.menu.activeSelf + ", zombie at " + zombie.transform.position);
