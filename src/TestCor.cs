/*
 * Starts a coroutine on the GameStartManager singleton that logs, waits three seconds of scaled
 * game time, then logs again.
 */
using System.Collections;
namespace HotFix
{
    public class TestCor
    {
        public static void RunTest()
        {
            MonoSingleton<GameStartManager>.Instance.StartCoroutine(Cor());
        }

        public static IEnumerator Cor()
        {
            UnityEngine.Debug.Log("协程调用");
            yield return new UnityEngine.WaitForSeconds(3);
            UnityEngine.Debug.Log("协程调用关闭");
        }
    }
}
