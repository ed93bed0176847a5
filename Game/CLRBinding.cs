/// <summary>
/// Game code that the hot-fix's TestCLRBinding calls many times over.
/// </summary>
public class CLRBinding
{
    public static int DoSomeTest(int a, int b)
    {
        return a + b;
    }
}
