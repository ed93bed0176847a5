using System;
using System.IO;
using System.Reflection;
using UnityEngine;

public delegate void TestDelegateMyMethod(int a);
public delegate string TestDelegateFunctionMethod(string a);

/// <summary>
/// The game's loader for the hot-fix: reads HotFix.dll from beside the game and calls it by type and
/// method name. .NET's own loader runs the hot-fix in place of ILRuntime.
/// </summary>
public class ILRuntimeManager : Singleton<ILRuntimeManager>
{
    // Set by the hot-fix's TestDelegete.Initlize and called by its Runtest.
    public TestDelegateMyMethod myActionMethod;
    public TestDelegateFunctionMethod myFunctionMethod;
    public Action<string> mySysActionMethod;

    private Assembly m_HotFix;

    public object Invoke(string type, string method, object instance, params object[] args)
    {
        return m_HotFix.GetType(type).GetMethod(method).Invoke(instance, args);
    }

    public void StartHotFix(GameObject go)
    {
        m_HotFix = Assembly.Load(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "HotFix.dll")));

        Invoke("HotFix.TestClass", "StaticFuncTest", null);
        Invoke("HotFix.TestClass", "StaticFunTest2", null, 5);
        m_HotFix.GetType("HotFix.TestClass").GetMethod("StaticFunTest3").MakeGenericMethod(typeof(int)).Invoke(null, new object[] { 3 });
        object testClass = Activator.CreateInstance(m_HotFix.GetType("HotFix.TestClass"), 15);
        Debug.Log("TestClass ID:" + Invoke("HotFix.TestClass", "get_ID", testClass));

        Invoke("HotFix.TestDelegete", "Initlize", null);
        Invoke("HotFix.TestDelegete", "Runtest", null);

        TestAbstractClassBase inherited = (TestAbstractClassBase)Invoke("HotFix.TestInheritance", "TestA", null);
        inherited.TestAbstract(55);
        inherited.TestVirtual("Ocean");

        System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
        Invoke("HotFix.TestCLRBinding", "TestCLRBing", null);
        Debug.Log("TestCLRBing took " + watch.ElapsedMilliseconds + " ms");

        Invoke("HotFix.TestCor", "RunTest", null);
        Invoke("HotFix.TestMono", "RunTest", null, go);
        Invoke("HotFix.TestMono", "RunTest2", null, go);
    }
}
