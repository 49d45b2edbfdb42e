/*
 * Deletes a fixed books folder under the current user's roaming application data, along with
 * everything inside it, then prints a Polish status message for success, a missing folder, or any
 * other failure.
 */
using System;

namespace mb_fix_0913
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Console.WriteLine("Proszę czekać. Trwa naprawianie multibooka...");

                string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); //C:\Users\<uż>\AppData\Roaming\
                string dirbooks = System.IO.Path.Combine(dir, "org.etendard.multibook\\Local Store\\books");

                // A recursive delete removes all files and subfolders; if the folder is absent,
                // DirectoryNotFoundException is thrown and handled by the first catch.
                System.IO.Directory.Delete(dirbooks, true);

                Console.WriteLine("Proces naprawy zakończono pomyślnie!");
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                Console.WriteLine("Nie znaleziono katalogu produktu. Proszę o kontakt z pomocą techniczną firmy Nordlex Edukacja.");
            }
            catch (Exception)
            {
                Console.WriteLine("Wystąpił problem podczas próby naprawy. Proszę o kontakt z pomocą techniczną firmy Nordlex Edukacja.");
            }
        }
    }
}
