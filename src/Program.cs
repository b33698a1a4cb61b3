/*
 * Reads one line and prints its count of space-separated words.
 */
using System;

class counter
{
    public static void Main(string[] args)
    {
        Console.Write("Enter your text: ");
        // Repeated spaces yield no empty words.
        string[] words = Console.ReadLine().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        Console.WriteLine(words.Length);
    }
}
