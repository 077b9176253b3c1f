/*
 * On wake, shows the saved best score on the text mesh, or 0 if none is stored.
 */
using UnityEngine;

public class Best: MonoBehaviour {

 public TextMesh bScore;
 void Awake () {
 
  bScore.text = "" + PlayerPrefs.GetInt("bScore");
 
 }
}
