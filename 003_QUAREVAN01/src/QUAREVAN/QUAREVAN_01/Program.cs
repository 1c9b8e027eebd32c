/*
 * Computes a triangle's area, half of base times height, four times in a row on the console,
 * pausing for a key and clearing the screen after each result. Steps differ in how input is
 * obtained: direct parsing, fixed values, parsing with a zero fallback, and parsing with caught
 * errors. All steps share podstawa, wysokosc and pole, so each step overwrites the previous
 * values.
 */
using System;

namespace intro
{
    class Program
    {
        static void Main(string[] args)
        {
            //Zadanie 1
            Console.WriteLine("1. Podaj długość podstawy [cm]:");
            // Deklaracja zmiennych
            float podstawa = float.Parse(Console.ReadLine());
            Console.WriteLine("1. Podaj długość wysokości [cm]:");
            // Parsing follows the current culture's decimal separator, and text that is not a
            // number throws here with no handler.
            float wysokosc = float.Parse(Console.ReadLine());
            // Obliczenie pola trójkąta
            float pole = 0.5f * (podstawa * wysokosc);


            // Wyświetlanie wyniku
            Console.WriteLine($"1 WYNIK: Pole trójkąta wynosi: {pole} cm");
            // Waits for a key so the result stays visible before the screen is cleared.
            Console.ReadKey();
            Console.Clear();
            //Zadanie 2
            podstawa = 5f;
            wysokosc = 8f;

            // With 5 and 8 this gives 0.5 × 40 = 20.
            pole = 0.5f * (podstawa * wysokosc);
            Console.WriteLine($"2 WYNIK: Pole trójkąta wynosi: {pole} cm");
            Console.ReadKey();
            Console.Clear();
            //Zadanie 3
            Console.WriteLine("3. Podaj długość podstawy [cm]:");
            // Empty or invalid text yields 0, so the area then prints as 0.
            podstawa = float.TryParse(Console.ReadLine(), out podstawa) ? podstawa : 0f;
            Console.WriteLine("3. Podaj długość wysokości [cm]:");
            wysokosc = float.TryParse(Console.ReadLine(), out wysokosc) ? wysokosc : 0f;

            // Obliczenie pola trójkąta
            pole = 0.5f * (podstawa * wysokosc);
            Console.WriteLine($"3 WYNIK: Pole trójkąta wynosi: {pole} cm");
            Console.ReadKey();
            Console.Clear();
            //Zadanie 4
            try
            {
                Console.WriteLine("4. Podaj długość podstawy [cm]:");
                podstawa = float.Parse(Console.ReadLine());
                Console.WriteLine("4. Podaj długość wysokości [cm]:");
                wysokosc = float.Parse(Console.ReadLine());
            }
            catch (FormatException)
            {
                Console.WriteLine("4. Błąd: podana wartość nie jest liczbą zmiennoprzecinkową.");
            }
            catch (OverflowException)
            {
                Console.WriteLine("4. Błąd: podana liczba jest za duża lub za mała.");
            }
            // If parsing failed, the values left over from step 3 are used, possibly mixed with a
            // newly parsed base.
            pole = 0.5f * (podstawa * wysokosc);

            // Wyświetlanie wyniku
            Console.WriteLine($"4 WYNIK: Pole trójkąta wynosi: {pole} cm");
            Console.ReadKey();
        }
    }
}
