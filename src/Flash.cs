/*
 * Extends the base medium with a whole-number memory size and a fractional USB speed. Both are
 * read from the console after the base prompts, and Print adds both below the base fields.
 */
using System;

namespace lab_2
{
    class Flash : Carrier
    {
        private int size;
        private float speedUSB;

        public Flash()
        {
            Console.Write("объем памяти (int):");
            // A non-integer size, or a speed that float.Parse rejects under the current culture,
            // throws here, and the object is never finished.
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
