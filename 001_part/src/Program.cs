/*
 * Runs a console guessing game: each guess at a hidden 1-100 number gets a too-low or too-high
 * hint, and a hit offers a new round.
 */
using System;

class Program
{
    static void Main(string[] args)
    {
        Random ran = new Random();
        // The upper bound is exclusive, so the target is 1-100.
        int guanshu = ran.Next(1, 101);
        Console.WriteLine("请输入一个整数（范围从1-100）");
        Console.WriteLine("如果要退出，请输入0！");
        int i = int.Parse(Console.ReadLine());
        // Runs until 0 is entered; a first guess outside 1-100 is asked for again.
        while (i != 0)
        {
            if (i >= 1 & i <= 100)
            {
                // After the first valid guess, later guesses skip the range check; entering 0 ends
                // both loops.
                while (i != 0)
                {
                    if (i == guanshu)
                    {
                        Console.WriteLine("恭喜你，猜对了！");
                        Console.WriteLine("继续输入Y,退出输入N!");
                        string xuanze1 = Console.ReadLine();
                        // Only an exact "Y" starts a new target, and the next guess is then read
                        // below; any other answer returns.
                        if (xuanze1 == "Y")
                            guanshu = ran.Next(1, 101);
                        else
                            return ;
                    }
                    else if (i < guanshu)
                        Console.WriteLine("你猜小了！");
                    else
                        Console.WriteLine("你猜大了！");
                    i = Convert.ToInt32(Console.ReadLine());


                }
            }
            else
            {
                Console.WriteLine("你的输入有误！请输入一个整数（范围从1-100）");
                i = int.Parse(Console.ReadLine());
            }
        }


    }
}
