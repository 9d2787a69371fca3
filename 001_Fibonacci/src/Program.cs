/*
 * Prints term 15 of a Fibonacci sequence that starts 1, 1, computing it once by loop and once by
 * recursion, so 987 appears twice.
 */
using System;

namespace Fibonacci
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine(Fib(15));
            Console.WriteLine(Fibo(15));
            Console.ReadKey();
        }
        static int Fib(int N)
        {
            // An N of 1 or less skips the loop and returns 1.
            int f1 = 1, f2 = 1, sum = 1;
            for (int i = 2; i <= N; i++)
            {
                sum = f2 + f1;
                f1 = f2;
                f2 = sum;
            }
            return sum;
        }
        static int Fibo(int N)
        {
           // Each call recomputes shared lower terms, so the call count grows exponentially with
           // N.
           return (N <= 1) ? 1 : Fibo(N - 1) + Fibo(N - 2);
        }
    }
}
