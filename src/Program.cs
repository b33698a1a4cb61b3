using System;

class counter
{
    public static void Main(string[] args)
    {
        Console.Write("Enter your text: ");
        // Split counts empty pieces, so "a  b" gives 3.
        string[] words = Console.ReadLine().Split(new char[] { ' ' });
        Console.WriteLine(words.Length);
    }
}
