/*
 * Runs a console calculator that repeats until the user types quit. Each pass clears the screen
 * and reads an operator word. For the four arithmetic words it then reads two numbers, prints the
 * result and waits for a key. A number that cannot be parsed is caught as a FormatException, and
 * the loop starts over.
 */
using System;

namespace ConsoleApp4
{
    class Program
    {
        static void Main(string[] args)
        {
            bool running = true;

            // Only the quit case sets running to false, so every other path returns here for
            // another prompt.
            while(running)
            {
                Console.Clear();
                Console.WriteLine("This is a calculator enter an opperator. The opperators are: add, subtract, multiply, divide, or quit");

                string userResponse = Console.ReadLine();

                try
                {
                    // Matching is exact and case-sensitive, so "Add" or " add" falls to the
                    // default case.
                    switch (userResponse)
                    {
                        case "multiply":

                            double firstFactor;
                            double secondFactor;

                            Console.WriteLine("Enter a number to multiply");
                            firstFactor = Convert.ToDouble(Console.ReadLine());
                            Console.WriteLine("Enter a second number to be multiplied");
                            secondFactor = Convert.ToDouble(Console.ReadLine());

                            Console.WriteLine("Your answer is " + (firstFactor * secondFactor));
                            Console.ReadKey();
                            // continue skips the rest of this pass and goes back to the loop test,
                            // so the screen is cleared before the next prompt.
                            continue;
                        case "divide":

                            double dividend;
                            double divisor;

                            Console.WriteLine(
                                "Enter a number to be divided");
                            dividend = Convert.ToDouble(Console.ReadLine());
                            divisor = Convert.ToDouble(Console.ReadLine());
                            // Dividing doubles by zero throws no exception: 5 then 0 prints
                            // Infinity, and 0 then 0 prints NaN.
                            Console.WriteLine("Your answer is " + (dividend / divisor));

                            Console.ReadKey();
                            continue;
                        case "add":

                            double firstAddend;
                            double secondAddend;

                            Console.WriteLine("Enter a number to be added");
                            firstAddend = Convert.ToDouble(Console.ReadLine());
                            secondAddend = Convert.ToDouble(Console.ReadLine());
                            Console.WriteLine("Your answer is " + (firstAddend + secondAddend));
                            Console.ReadKey();
                            continue;
                        case "subtract":

                            double subtrahend;
                            double minuend;

                            Console.WriteLine("Enter a number to subtracted");
                            // The first number read is the minuend, so entering 10 then 3 prints
                            // 7.
                            minuend = Convert.ToDouble(Console.ReadLine());
                            subtrahend = Convert.ToDouble(Console.ReadLine());
                            Console.WriteLine("Your answer is " + (minuend - subtrahend));
                            Console.ReadKey();
                            continue;
                        case "quit":
                            running = false;
                            // This break leaves only the switch; the loop ends when it next checks
                            // running, which is now false.
                            break;
                        default:
                            Console.WriteLine("Invalid Response");
                            Console.ReadKey();
                            continue;
                    }
                }
                catch (FormatException)
                {
                    Console.WriteLine("Invalid Response");
                    Console.ReadKey();
                }
            }

           Console.WriteLine("Press any key to quit");
            Console.ReadKey();

        }
    }
}
