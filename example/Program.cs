/*
 * Calls Words as a form of the wizard would: an optional first argument is assigned to
 * Words.Language, otherwise the language taken from the UI culture stays. Prints the code, the
 * codes on offer, then three interface strings: a phrase the tables hold, a prefix completed with
 * a count, and a phrase that no table holds.
 */
using System;

namespace LorleLia
{
    internal static class Program
    {
        static void Main(string[] args) {
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            if (args.Length > 0) Words.Language = args[0];
            Console.WriteLine(Words.Language + " (" + string.Join(", ", Words.Languages) + ")");
            Console.WriteLine(Words.L("Сканировать", "Scan"));
            Console.WriteLine(Words.L("Найдено пакетов: ", "Packages found: ") + 3);
            Console.WriteLine(Words.L("Экспорт журнала", "Export log"));
        }
    }
}
