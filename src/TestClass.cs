/*
 * Holds an id set once by the constructor and exposed read-only, plus static methods that only
 * log, one of them generic.
 */
using UnityEngine;

namespace HotFix
{
    public class TestClass
    {
        private int m_ID;
        public int ID { get { return m_ID; } }

        public TestClass()
        {

        }

        public TestClass(int id)
        {
            m_ID = id;
        }

        public static void StaticFuncTest()
        {
            UnityEngine.Debug.Log("反射调用调用成功了666666666666666666666666666666666");
        }

        public static void StaticFunTest2(int a)
        {
            UnityEngine.Debug.Log("Test Class func 2:int=" + a);
        }

        /// <summary>
        /// The type argument and value are never used; the same fixed message is logged for any T.
        /// </summary>
        public static void StaticFunTest3<T>(T  a)
        {
            UnityEngine.Debug.Log("调用了泛型方法");
        }
    }
}
