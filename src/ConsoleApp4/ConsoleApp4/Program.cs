using System;

namespace ConsoleApp4
{
    class Program
    {
        static void Main(string[] args)
        {
            bool running = true;

            while(running)
            {
                Console.Clear();
                Console.WriteLine("This is a calculator enter an opperator. The opperators are: add, subtract, multiply, divide, or quit");

                string userResponse = Console.ReadLine();

                try
                {
                    switch (userResponse)
                    {
                        case "multiply":

                            double userNumber2;
                            double userNumber3;

                            Console.WriteLine("Enter a number to multiply");
                            userNumber2 = Convert.ToDouble(Console.ReadLine());
                            Console.WriteLine("Enter a second number to be multiplied");
                            userNumber3 = Convert.ToDouble(Console.ReadLine());

                            Console.WriteLine("Your answer is " + (userNumber2 * userNumber3));
                            Console.ReadKey();
                            continue;
                        case "divide":

                            double userNumber5;
                            double userNumber6;

                            Console.WriteLine(
                                "Enter a number to be divided");
                            userNumber5 = Convert.ToDouble(Console.ReadLine());
                            userNumber6 = Convert.ToDouble(Console.ReadLine());
                            Console.WriteLine("Your answer is " + (userNumber5 / userNumber6));

                            Console.ReadKey();
                            continue;
                        case "add":

                            double usernum2;
                            double usernum3;

                            Console.WriteLine("Enter a number to be added");
                            usernum2 = Convert.ToDouble(Console.ReadLine());
                            usernum3 = Convert.ToDouble(Console.ReadLine());
                            Console.WriteLine("Your answer is " + (usernum2 + usernum3));
                            Console.ReadKey();
                            continue;
                        case "subtract":

                            double userNum2;
                            double userNum;

                            Console.WriteLine("Enter a number to subtracted");
                            userNum = Convert.ToDouble(Console.ReadLine());
                            userNum2 = Convert.ToDouble(Console.ReadLine());
                            Console.WriteLine("Your answer is " + (userNum - userNum2));
                            Console.ReadKey();
                            continue;
                        case "quit":
                            running = false;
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
