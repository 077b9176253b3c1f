// A stand-in for the Unity engine: it draws, sounds and simulates nothing. Its host (a test or the
// example) builds the objects, sends the messages of physics and the mouse, and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine {
public class Object {
 internal bool gone;
 public static implicit operator bool(Object o) => o != null && !o.gone && !(o is Component c && c.gameObject.gone);
 public static void Destroy(Object o, float t = 0) => Time.After(t, () => {
  o.gone = true;
  if (o is GameObject g) GameObject.scene.Remove(g); else ((Component)o).gameObject.c.Remove((Component)o);
 });

 public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
  var s = original as GameObject ?? ((Component)(Object)original).gameObject;
  var g = new GameObject { tag = s.tag };
  g.transform.position = position;
  g.transform.rotation = rotation;
  foreach (var c in s.c) {
   var k = (Component)c.MemberwiseClone();
   k.gameObject = g;
   g.c.Add(k);
  }
  return (T)(original is GameObject ? g : (Object)g.c[s.c.IndexOf((Component)(Object)original)]);
 }
}

public class GameObject : Object {
 internal static List<GameObject> scene = new();
 internal List<Component> c = new();
 public string tag;
 public bool activeSelf { get; private set; } = true;
 public Transform transform;
 public GameObject() {
  transform = new Transform { gameObject = this };
  scene.Add(this);
 }
 public void SetActive(bool value) => activeSelf = value;
 public T AddComponent<T>() where T : Component, new() {
  var k = new T { gameObject = this };
  c.Add(k);
  return k;
 }
 internal Component Get(Type t) => c.Find(t.IsInstanceOfType);
 public T GetComponent<T>() => (T)(object)Get(typeof(T));
 public static GameObject FindWithTag(string tag) => scene.Find(g => g.activeSelf && g.tag == tag);
 public void SendMessage(string methodName, object value = null) {
  if (activeSelf) foreach (var m in c.OfType<MonoBehaviour>().ToList()) m.Call(methodName, value);
 }
}

public class Component : Object {
 public GameObject gameObject { get; internal set; }
 public Transform transform => gameObject.transform;
 public string tag => gameObject.tag;
 public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {
 internal bool started;
 internal void Call(string name, object value = null) {
  var m = GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
  if (m != null && this && m.Invoke(this, m.GetParameters().Length > 0 ? new[] { value } : null) is IEnumerator e) Run(e);
 }
 void Run(IEnumerator e) {
  if (this && e.MoveNext()) Time.After((e.Current as WaitForSeconds)?.seconds ?? 0, () => Run(e));
 }
}

public class Transform : Component {
 public Vector3 position;
 public Quaternion rotation = Quaternion.identity;
 public Vector3 forward => rotation * Vector3.forward;
 public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
 public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position);
}

public struct Vector3 {
 public float x, y, z;
 public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
 public static Vector3 forward => new(0, 0, 1);
 public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
 public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
 public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
 public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
 public override string ToString() => FormattableString.Invariant($"({x:F1}, {y:F1}, {z:F1})");
}

public struct Quaternion {
 N.Quaternion q;
 Quaternion(N.Quaternion q) => this.q = q;
 public static Quaternion identity => new(N.Quaternion.Identity);
 public static Quaternion LookRotation(Vector3 forward) =>
  new(N.Quaternion.CreateFromYawPitchRoll(MathF.Atan2(forward.x, forward.z), -MathF.Asin(forward.y / forward.magnitude), 0));
 public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new(N.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0, 1)));
 public static Vector3 operator *(Quaternion rotation, Vector3 point) {
  var p = N.Vector3.Transform(new(point.x, point.y, point.z), rotation.q);
  return new(p.X, p.Y, p.Z);
 }
}

public static class Time {
 public static float deltaTime;
 static List<Func<float, bool>> waits = new();
 internal static void After(float seconds, Action action) => waits.Add(dt => {
  if ((seconds -= dt) > 0) return false;
  action();
  return true;
 });

 public static void Step(float seconds) {
  deltaTime = seconds;
  foreach (var w in waits.ToList()) if (w(seconds)) waits.Remove(w);
  foreach (var m in GameObject.scene.ToList().SelectMany(g => g.c.OfType<MonoBehaviour>().ToList())) {
   if (!m.gameObject.activeSelf) continue;
   if (!m.started) {
    m.started = true;
    m.Call("Awake");
    m.Call("Start");
   }
   m.Call("Update");
   m.Call("OnGUI");
  }
  Input.pressed.Clear();
 }
}

public class WaitForSeconds {
 internal float seconds;
 public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public enum KeyCode { Escape }

public static class Input {
 public static Vector3 mousePosition;
 public static HashSet<object> pressed = new();
 public static bool GetMouseButtonDown(int button) => pressed.Contains(button);
 public static bool GetButtonDown(string buttonName) => pressed.Contains(buttonName);
 public static bool GetKey(KeyCode key) => pressed.Contains(key);
}

public class Camera : Component {
 public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
 public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + transform.rotation * position;
}

public class Collider : Component { }
public class CharacterController : Collider { }
public class Collision { }

public class Rigidbody : Component {
 public Vector3 velocity;
 public Vector3 force;
 public void AddForce(Vector3 force) => this.force += force;
 public void AddExplosionForce(float power, Vector3 position, float radius, float upwardsModifier) {
  var d = transform.position - position;
  force += d * (power * (1 - d.magnitude / radius) / d.magnitude);
 }
}

public static class Physics {
 public static Collider[] OverlapSphere(Vector3 position, float radius) =>
  GameObject.scene.Where(g => g.activeSelf && (g.transform.position - position).magnitude <= radius).SelectMany(g => g.c.OfType<Collider>()).ToArray();
}

public class Animation : Component {
 public string playing;
 public void Play(string animation) => playing = animation;
}

public class AudioSource : Component {
 public bool isPlaying;
 public void Play() => isPlaying = true;
}

public class TextMesh : Component { public string text; }

public class Font : Object { }

public static class PlayerPrefs {
 static Dictionary<string, int> ints = new();
 public static int GetInt(string key) => ints.GetValueOrDefault(key);
 public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Application {
 public static string loadedLevelName;
 public static bool quit;
 public static void LoadLevel(string name) {
  loadedLevelName = name;
  foreach (var g in GameObject.scene) g.gone = true;
  GameObject.scene.Clear();
 }
 public static void Quit() => quit = true;
}

public static class Debug {
 public static void Log(object message) => Console.WriteLine(message);
}
}
