/*
 * Attaches a MonoTest component to a given GameObject, after which Unity calls its Awake, Start
 * and Update, each logging. RunTest2 also fetches the component immediately and calls Test
 * directly.
 */
using UnityEngine;

namespace HotFix
{
    public class TestMono
    {
        public static void RunTest(GameObject go)
        {
            go.AddComponent<MonoTest>();
        }

        public static void RunTest2(GameObject go)
        {
            go.AddComponent<MonoTest>();
            // If the object already had a MonoTest, GetComponent may return that one rather than
            // the one just added.
            MonoTest monoTest = go.GetComponent<MonoTest>();
            monoTest.Test();
        }
    }

    public class MonoTest : MonoBehaviour
    {
        public void Awake()
        {
            Debug.Log("执行了Awake");
        }

        public void Start()
        {
            Debug.Log("执行了Start");
        }

        public void Update()
        {
            // Runs every frame while the component is enabled, so this logs once per frame.
            Debug.Log("执行了Update");
        }

        public void Test()
        {
            Debug.Log("执行了Test");
        }
    }
}
