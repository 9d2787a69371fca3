/*
 * Draws a user-chosen count of random decimals in [0, 10) and, for each integer part 0 through 9,
 * prints the largest drawn value with that integer part. A6 fills a ten-slot array in one pass,
 * while B6 runs a LINQ query per slot. Main runs A6 then B6, retrying each once after any
 * exception, such as unparsable input.
 */
using System;
using System.Linq;

namespace Decimals
{
    class Program
    {
        static void A6()
        {
            Random rnd = new Random();
            Console.WriteLine("How many decimal numbers do you want?");
            int j = int.Parse(Console.ReadLine());
            decimal[] arrOfDecimals = new decimal[j];
            // Slot k holds the largest value seen whose floor is k; -1 marks an empty slot and is
            // below every drawn value, so the first value landing in a slot always replaces it.
            decimal[] finalDecimals = { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            Console.Write("Your Numbers:");
            for (int z = 0; z < j; z++)
            {
                arrOfDecimals[z] = (decimal)rnd.NextDouble() * 10;
                Console.Write($"{arrOfDecimals[z]} ");
                // The floor picks the slot, e.g. 3.72 floors to 3 and is stored in slot 3 only if
                // it exceeds that slot's current value.
                decimal value = Math.Floor(arrOfDecimals[z]);
                for (int a = 0; a < 10; a++)
                {
                    if (value == a && (arrOfDecimals[z] > finalDecimals[a]))
                    {
                        finalDecimals[a] = arrOfDecimals[z];
                    }
                }
            }
            Console.WriteLine("\nFinal Values:");
            for (int z = 0; z < 10; z++)
            {
                if (finalDecimals[z] != -1)
                {
                    Console.WriteLine(finalDecimals[z]);
                }
            }
        }

        static void B6()
        {
            Random rnd = new Random();
            Console.WriteLine("How many decimal numbers do you want?");
            int j = int.Parse(Console.ReadLine());
            decimal[] arrOfDecimals = new decimal[j];
            Console.Write("Your Numbers:");
            for (int z = 0; z < j; z++)
            {
                arrOfDecimals[z] = (decimal)rnd.NextDouble() * 10;
                Console.Write($"{arrOfDecimals[z]} ");
            }
            decimal[] finalDecimalsB = { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            Console.WriteLine("\nFinal Values:");
            for (int z = 0; z < 10; z++)
            {
                 
                try
                {
                        // Max throws when no value has floor z; the empty catch then skips that
                        // slot, so only filled slots print.
                        finalDecimalsB[z] = arrOfDecimals.Where(x => Math.Floor(x) == z).Max();
                        if (finalDecimalsB[z] != -1)
                        {
                            Console.WriteLine(finalDecimalsB[z]);
                        }
                }
                catch { }
               
               
             }
       }
        static void Main(string[] args)
        {
            try
            {
                A6();
            }

            catch
            {
                Console.WriteLine("Invalid assignment, try again.");
                // An exception inside this retry is not caught and ends the program.
                A6();
            }
            
            try
            {
                B6();
            }

            catch
            {
                Console.WriteLine("Invalid assignment, try again.");
                B6();
            }
            Console.ReadKey();
        }   
    }
}
