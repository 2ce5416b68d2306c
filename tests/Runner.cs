using System;
using System.Linq;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// Runs every public static method of the *Tests classes, in order, on this one thread, which
    /// the forms need; prints each failure and the count, and exits non-zero on any failure.
    /// </summary>
    static class Runner
    {
        [STAThread]
        static int Main()
        {
            int passed = 0, failed = 0;
            var tests = typeof(Runner).Assembly.GetTypes().Where(t => t.Name.EndsWith("Tests"))
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static));
            foreach (var test in tests)
            {
                try
                {
                    test.Invoke(null, null);
                    passed++;
                    Console.WriteLine("ok   " + test.DeclaringType.Name + "." + test.Name);
                }
                catch (TargetInvocationException e)
                {
                    failed++;
                    Console.WriteLine("FAIL " + test.DeclaringType.Name + "." + test.Name + ": " + e.InnerException);
                }
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }

    static class Check
    {
        public static void Equal(object expected, object actual)
        {
            if (!Equals(expected, actual)) throw new Exception("expected <" + expected + "> but was <" + actual + ">");
        }

        public static void True(bool condition, string what)
        {
            if (!condition) throw new Exception(what);
        }
    }
}
