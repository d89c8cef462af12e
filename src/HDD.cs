/*
 * Holds the same extra data as the flash medium, a memory size and a USB speed read after the base
 * prompts, and Print adds them below the base fields. Only the type differs, and the add menu uses
 * the type to tell the two apart.
 */
using System;

namespace lab_2
{
    class HDD : Carrier
    {
        private int size;
        private float speedUSB;

        public HDD()
        {
            // The prompts mirror the flash medium's, in the same order: size first, then USB
            // speed.
            Console.Write("объем памяти (int):");
            this.Size = int.Parse(Console.ReadLine());
            Console.Write("скорость USB (float):");
            this.SpeedUSB = float.Parse(Console.ReadLine());
        }

        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public float SpeedUSB
        {
            get
            {
                return speedUSB;
            }
            set
            {
                speedUSB = value;
            }
        }

        public override void Print()
        {
            base.Print();
            Console.WriteLine("объем памяти {0}\nскорость USB {1}", size, speedUSB);
        }
    }
}
