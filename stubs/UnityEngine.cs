// Stand-in for the Unity engine and its player loop: one 0.25 s frame for each line of standard input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { DownArrow }

    public class GameObject
    {
        public string tag;
    }

    public class Transform
    {
        public object position, rotation;
    }

    public class Collider2D
    {
        public GameObject gameObject;
    }

    public class Animator
    {
        public void Play(string state) => Console.WriteLine("Play " + state);
    }

    public class WaitForSecondsRealtime
    {
        public float end;
        public WaitForSecondsRealtime(float seconds) => end = PlayerLoop.time + seconds;
    }

    public static class Input
    {
        public static string[] keys = { };
        public static bool GetKeyDown(string name) => Array.IndexOf(keys, name) >= 0;
        public static bool GetMouseButtonDown(int button) => GetKeyDown("mouse" + button);
        /// <summary>
        /// Ignores its key and checks for "down" on the input line, unlike Unity, which tests
        /// whether the given key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) => GetKeyDown("down");
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new();
        public List<IEnumerator> coroutines = new();
        public T GetComponent<T>() where T : new() => new T();
        public void Instantiate(GameObject original, object position, object rotation) => Console.WriteLine("Instantiate " + original.tag);
        public void Destroy(GameObject obj) => Console.WriteLine("Destroy " + obj.tag);
        /// <summary>
        /// Only queues the coroutine, first stepped after Update; Unity runs it at once up to its
        /// first yield.
        /// </summary>
        public void StartCoroutine(string method) => coroutines.Add((IEnumerator)Call(method));
        public object Call(string method, params object[] args) =>
            GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, args);
    }

    public static class PlayerLoop
    {
        public static float time;

        static void Main()
        {
            var player = new Playercontroller { gameObject = { tag = "Player" }, bulletSponeer = new(), bulletPrefab = new() { tag = "Bullet" } };
            player.Call("Start");
            for (string line; (line = Console.ReadLine()) != null; time += 0.25f)
            {
                Input.keys = line.Split(' ');
                if (line.Contains("enemy"))
                    player.Call("OnTriggerEnter2D", new Collider2D { gameObject = new() { tag = "Enemy" } });
                player.Call("Update");
                player.coroutines.RemoveAll(c => !(c.Current is WaitForSecondsRealtime w && w.end > time) && !c.MoveNext());
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string scene) => Console.WriteLine("LoadScene " + scene);
    }
}
