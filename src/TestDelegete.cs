/*
 * Stores three methods of this class as delegates on the ILRuntimeManager singleton, then invokes
 * them back through that singleton. Initlize must run before Runtest; otherwise each delegate
 * stays null, Runtest skips it, and only the header line is logged. MethodA gets 25, MethodB gets
 * "wqw" and its returned string is discarded, and MethodC gets "QAQ".
 */
using System;

namespace HotFix
{
    public class TestDelegete
    {
        public static TestDelegateMyMethod myActionMethod;
        public static TestDelegateFunctionMethod myFunctionMethod;
        public static Action<string> mySysActionMethod;

        public static void Initlize()
        {
            //获取委托方法
            Singleton<ILRuntimeManager>.Instance.myActionMethod = MethodA;
            Singleton<ILRuntimeManager>.Instance.myFunctionMethod = MethodB;
            Singleton<ILRuntimeManager>.Instance.mySysActionMethod = MethodC;
        }

        private static void MethodC(string obj)
        {
            UnityEngine.Debug.Log("执行了C方法:" + obj);
        }
       public static void Runtest()
        {
            UnityEngine.Debug.Log("泛型委托");
            //执行热更中委托方法
            if (Singleton<ILRuntimeManager>.Instance.myActionMethod != null)
            {
                Singleton<ILRuntimeManager>.Instance.myActionMethod(25);
            }
            if (Singleton<ILRuntimeManager>.Instance.myFunctionMethod != null)
            {
                Singleton<ILRuntimeManager>.Instance.myFunctionMethod("wqw");
            }
            if (Singleton<ILRuntimeManager>.Instance.mySysActionMethod != null)
            {
                Singleton<ILRuntimeManager>.Instance.mySysActionMethod("QAQ");
            }
        }

        //Action委托方法
        public static void MethodA(int a)
        {
            UnityEngine.Debug.Log("委托A调用了:" + a);
        }

        //Function委托方法
        public static string MethodB(string a)
        {
            UnityEngine.Debug.Log("委托B调用了:" + a);
            // Returns the same text it logged, the fixed prefix followed by the argument.
            return "委托B调用了:" + a;
        }
    }
}
