/*
 * Calls CLRBinding.DoSomeTest 100,000 times, passing each loop index as both arguments.
 */
namespace HotFix
{
    public class TestCLRBinding
    {
        public static void TestCLRBing()
        {
            for (int i = 0; i < 100000; i++)
            {
                CLRBinding.DoSomeTest(i, i);
            }
        }
    }
}
