using System;

class Program
{
	static void Main(string[] args)
	{
		Console.WriteLine("请输入一个非负整数:");
		int number = Convert.ToInt32(Console.ReadLine());
		int factor;
		if (number < 0) Console.WriteLine("请重新输入:");
		else if (number == 1|| number==0) Console.WriteLine("n!=1");
        else
        {
			factor = number;
			while (factor > 1)
			{
				// number becomes the running product; for 4, the loop gives 4*3*2*1 = 24.
				number *= (factor - 1);
				factor--;
			}
				
		  Console.WriteLine(number);
        }
		Console.ReadLine();


	}
}
