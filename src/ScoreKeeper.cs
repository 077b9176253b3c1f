/*
 * Counts each trigger entry as a point and shows the score on a text mesh. Once timeLeft runs out,
 * it saves a higher best score, turns the shooting object off and turns the menu on.
 */
using UnityEngine;

public class ScoreKeeper : MonoBehaviour {
 public int score;
 
 public Font MyFont;

 
 public TextMesh bScore;
 public float timeLeft = 10.0f;

 public GameObject shoot;
 public GameObject menu;
 public GameObject timeOff;
 public GameObject timeOn;
    void Update()
 {
  timeLeft -= Time.deltaTime;
  if (timeLeft <= 0)
  {
   GameOver();
   menu.SetActive(true);
   shoot.SetActive(false);
   timeOff.SetActive(true);
   timeOn.SetActive(false);
   }
 }
    

 void OnTriggerEnter(Collider target)
 {
  score += 1;
 }
    

   

 void OnGUI()
 {
  bScore.text =  "" + score;
 }

 public void GameOver()
 {
         
  // A best score that was never saved reads as 0.
  if (score > PlayerPrefs.GetInt("bScore"))
  PlayerPrefs.SetInt("bScore", score);
 }
} 
