/*
 * Starts the game once, the way Program does, while Console output goes to a StringWriter, and
 * keeps the text in two static snapshots. Each fact then checks that expected log lines appear in
 * that text, in order.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class HotFixJobTests
{
    private static readonly string beforeWait;
    private static readonly string log;

    /// <summary>
    /// Starts the game once as Program does, keeping what Debug.Log wrote before the coroutine's
    /// 3-second wait is over and after it.
    /// </summary>
    static HotFixJobTests()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        new GameObject().AddComponent<GameStartManager>();
        // 2.5 seconds ends before TestCor's 3-second wait is over, so beforeWait can hold the
        // coroutine's first line but not its closing one. The next second brings the total to 3.5,
        // as in Program.
        PlayerLoop.Run(2.5f);
        beforeWait = output.ToString();
        PlayerLoop.Run(1);
        log = output.ToString();
    }

    private static void AssertInOrder(params string[] lines)
    {
        int at = 0;
        foreach (string line in lines)
        {
            // The search starts just past the previous match, so lines must appear in the given
            // order without overlapping. A repeated entry, like the two Awake lines below, needs
            // two separate occurrences.
            at = log.IndexOf(line, at, StringComparison.Ordinal);
            Assert.True(at >= 0, line);
            at += line.Length;
        }
    }

    [Fact]
    public void StaticCalls()
    {
        AssertInOrder("反射调用调用成功了666666666666666666666666666666666", "Test Class func 2:int=5", "调用了泛型方法");
    }

    [Fact]
    public void InstanceGivesItsIdBack()
    {
        AssertInOrder("TestClass ID:15");
    }

    [Fact]
    public void DelegatesReachTheHotFixThroughTheGamesFields()
    {
        AssertInOrder("泛型委托", "委托A调用了:25", "委托B调用了:wqw", "执行了C方法:QAQ");
    }

    [Fact]
    public void RuntestWithEmptyDelegateFieldsLogsOnlyItsHeader()
    {
        ILRuntimeManager manager = ILRuntimeManager.Instance;
        // These are the shared singleton's fields, cleared here so that Runtest finds no delegate
        // to call.
        manager.myActionMethod = null;
        manager.myFunctionMethod = null;
        manager.mySysActionMethod = null;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        manager.Invoke("HotFix.TestDelegete", "Runtest", null);
        Assert.Equal("泛型委托" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void InheritanceRunsThroughTheGamesBaseClass()
    {
        AssertInOrder("测试跨域继承静态方法TestA", "Test 测试跨域继承55", "TestAbstractClassBase.TestVirtual:Ocean", "实现了跨域调用Ocean");
    }

    [Fact]
    public void CLRBindingTimeIsLogged()
    {
        AssertInOrder("TestCLRBing took ", " ms");
    }

    [Fact]
    public void CoroutineEndsOnlyAfterItsWait()
    {
        Assert.Contains("协程调用", beforeWait);
        Assert.DoesNotContain("协程调用关闭", beforeWait);
        AssertInOrder("协程调用关闭");
    }

    [Fact]
    public void MonoBehaviourIsAwakenedThenStartedAndUpdated()
    {
        AssertInOrder("执行了Awake", "执行了Awake", "执行了Test", "执行了Start", "执行了Update");
    }
}
