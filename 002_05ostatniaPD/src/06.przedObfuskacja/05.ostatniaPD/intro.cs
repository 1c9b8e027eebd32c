/*
 * Reads a triangle's base and height from the console and prints its area.
 */
using System;

namespace intro
{
    class Program
    {
        static void Main(string[] args)
        {
            // 3.Oblicz pole trójkąta, podstawa i wysokość są podane przez użyżytkownika

            Console.WriteLine("3. Podaj długość podstawy [cm]:");
            // Input that does not parse becomes 0, which makes the area 0.
            float a = float.TryParse(Console.ReadLine(), out float a1) ? a1 : 0;
            Console.WriteLine("3. Podaj długość wysokości [cm]:");
            float h = float.TryParse(Console.ReadLine(), out float h1) ? h1 : 0;
            // The literal 2.0f avoids integer division, since 1 / 2 would give 0; for example,
            // base 4 and height 3 give 6.
            float pt = (1 / 2.0f) * (a * h);
            Console.WriteLine($"3 WYNIK: Pole trójkąta wynosi: {pt} cm");

            Console.ReadKey();
            Console.Clear();
        }
    }
}
