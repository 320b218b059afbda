using System;
using System.Collections.Generic;

namespace Órai13
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Üssön le maximum 10 billentyűt,q,Q-vége!");

            //Készítsünk egy olyan programot, ami a billentyű lenyomás karakterét hozzáadja egy char Listhez.
            // Ezt addig ismételje a felhasználó, amíg q-t, vagy Q-t nem üt be, vagy maximum 10 betűt nem ír be.
            // Foglakozzunk csak az ASCII kódtáblával,

            List<char> karakterek = new List<char>();

            // The quit key is not stored, yet it still uses up one of the ten turns; ten other
            // keys end the loop without any quit key.
            for (int i = 0; i < 10; i++)
                //Azt feltételezzük hogy csak ASCII .
                //KeyChar a billentyű kód helyett a karaktert adja .
            {
                 // With false the key is also echoed, so typed characters appear while reading.
                 char k = Console.ReadKey(false).KeyChar;
                if( k=='q' || k=='Q') 
                {
                    break;
                }
                karakterek.Add(k);
            }
            // Moves off the echoed line before printing the list.
            Console.WriteLine();
            Console.WriteLine("A karakterek: ");

            foreach (char  k in karakterek)
            {
                Console.Write(k);
            }
            // Keeps the window open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
