/*
 * Reads a non-negative integer from the console, asks again while it is negative, and prints its
 * factorial as a BigInteger.
 */
using System;
using System.Numerics;

class Program
{
	static void Main(string[] args)
	{
		Console.WriteLine("请输入一个非负整数:");
		BigInteger number = Convert.ToInt32(Console.ReadLine());
		int factor;
		while (number < 0)
		{
			Console.WriteLine("请重新输入:");
			number = Convert.ToInt32(Console.ReadLine());
		}
		if (number == 1|| number==0) Console.WriteLine("n!=1");
        else
        {
			factor = (int)number;
			while (factor > 1)
			{
				// Each pass multiplies by the next lower factor, so input 4 gives 4×3×2×1 = 24.
				number *= (factor - 1);
				factor--;
			}
				
		  Console.WriteLine(number);
        }
		Console.ReadLine();


	}
}
