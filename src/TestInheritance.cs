/*
 * Derives from TestAbstractClassBase, overriding its abstract and virtual methods with logging;
 * TestA logs and returns a new instance.
 */
namespace HotFix
{
    class TestInheritance : TestAbstractClassBase
    {
        public static TestInheritance TestA()
        {
            UnityEngine.Debug.Log("测试跨域继承静态方法TestA");
            return new TestInheritance();
        }
        public override void TestAbstract(int a)
        {
            UnityEngine.Debug.Log("Test 测试跨域继承" + a);
        }
        public override void TestVirtual(string str)
        {
            // The base implementation runs first, then this override adds its own log line.
            base.TestVirtual(str);
            UnityEngine.Debug.Log("实现了跨域调用"+str);
        }
    }
}
