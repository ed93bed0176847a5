/// <summary>
/// A game class that the hot-fix's TestInheritance inherits.
/// </summary>
public abstract class TestAbstractClassBase
{
    public abstract void TestAbstract(int a);

    public virtual void TestVirtual(string str)
    {
        UnityEngine.Debug.Log("TestAbstractClassBase.TestVirtual:" + str);
    }
}
