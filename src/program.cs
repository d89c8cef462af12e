/*
 * Runs a console menu loop over one in-memory list of media. The user can add DVD, HDD or flash
 * entries, print them all, print those with a given name, remove one by name or rename one.
 * Removal and renaming find the name through List.FindIndex with FindName, which compares against
 * the static SearchAndChange field, so that field must be set just before each lookup. Every menu
 * reads an integer with int.Parse, so input that is not a number throws and ends the program.
 */
using System;
using System.Collections.Generic;

namespace lab_2
{
    class Program
    {
        /// <summary>
        /// Carries the searched name into FindName, because the predicate given to FindIndex
        /// receives only the element.
        /// </summary>
        public static string SearchAndChange;

        static void Main(string[] args)
        {
            int userChoice, add;

            // The list exists only while Main runs, and nothing is saved on exit.
            List<Carrier> mList = new List<Carrier>();

            while (true)
            {
                Console.Write("Выбор действия:\n" +
                    "1-добавление носителя информации в прайс лист\n" +
                    "2-печать списка\n" +
                    "3-поиск носителя информации по имени\n" +
                    "4-удаление носителя информации из списка по имени\n" +
                    "5-изменение параметров носителя информации\n" +
                    "0-выход\n" +
                    "::>");
                userChoice = int.Parse(Console.ReadLine());
                if (userChoice == 1)
                {
                    // Stays in the add submenu so several media can be entered in a row, until the
                    // user picks 0.
                    while (true)
                    {
                        Console.Clear();
                        Console.Write("какой прибор добавить?\n1-DVD \n2-HDD \n3-Flash \n0-Хватит добавлять, пора действовать. \n::>");
                        add = int.Parse(Console.ReadLine());
                        if (add == 1)
                        {
                            mList.Add(new DVD());
                        }
                        else if (add == 2)
                        {
                            mList.Add(new HDD());
                        }
                        else if (add == 3)
                        {
                            mList.Add(new Flash());
                        }
                        else if (add == 0)
                        {
                            break;
                        }
                        else
                        {
                            Console.WriteLine("Error! 0x0002");
                            Console.WriteLine("Press enter...");
                            Console.ReadLine();
                        }
                    }
                }
                else if (userChoice == 2)
                {
                    Console.Clear();
                    // Print is virtual, so each element prints its base fields plus the extra
                    // lines of its own type.
                    foreach (Carrier el in mList)
                    {
                        el.Print();
                        Console.WriteLine();
                    }
                    Console.WriteLine("Press enter...");
                    Console.ReadLine();
                }
                else if (userChoice == 3)
                {
                    Console.Clear();
                    Console.Write("какое название(имя) искать (string):\n::>");
                    string Name = Console.ReadLine();

                    // Every element with exactly that name is printed, not just the first. The
                    // comparison is ordinal and case-sensitive, and when nothing matches, nothing
                    // is printed.
                    foreach (Carrier el in mList)
                    {
                        if (el.Name == Name)
                        {
                            el.Print();
                            Console.WriteLine();
                        }
                    }

                    Console.WriteLine("Press enter...");
                    Console.ReadLine();
                }
                else if (userChoice == 4)
                {
                    Console.Write("прибор с каким названием(именем) удалять (string):\n::>");
                    SearchAndChange = Console.ReadLine();

                    // FindIndex returns the first match or -1, so only the first of several
                    // entries with the same name is removed.
                    int index = mList.FindIndex(FindName);
                    if (index >= 0)
                        mList.RemoveAt(index);

                    Console.WriteLine("Press enter...");
                    Console.ReadLine();
                }
                else if (userChoice == 5)
                {
                    Console.Clear();
                    Console.Write("название того что искать и изменять:\n::>");
                    SearchAndChange = Console.ReadLine();

                    // The new name is asked for even when nothing matched; with index -1 it is
                    // read and then discarded.
                    int index = mList.FindIndex(FindName);
                    Console.Write("на какое имя заменить?\n::>");
                    string newName = Console.ReadLine();
                    if (index >= 0)
                        mList[index].Name = newName;

                    Console.WriteLine("Press enter...");
                    Console.ReadLine();
                }
                else if (userChoice == 0)
                {
                    break;
                }
                else
                {
                    Console.WriteLine("Error. 0x0001");
                    Console.WriteLine("Press enter...");
                    Console.ReadLine();
                }
            }
        }
        /// <summary>
        /// Returns whether the carrier's name equals SearchAndChange under ordinal, case-sensitive
        /// string equality.
        /// </summary>
        private static bool FindName(Carrier carrier)
        {
            if (carrier.Name == SearchAndChange)
                return true;
            else
                return false;
        }
    }
}
