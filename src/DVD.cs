/*
 * Extends the base medium with read and write speeds. Once the base prompts finish, the
 * constructor asks for read speed and then write speed, and Print adds both below the base fields.
 */
using System;

namespace lab_2
{
    class DVD : Carrier
    {
        private int speedW;
        private int speedR;

        public DVD()
        {
            Console.Write("скорость чтения (int):");
            this.SpeedR = int.Parse(Console.ReadLine());
            Console.Write("скорость записи (int):");
            this.SpeedW = int.Parse(Console.ReadLine());
        }

        public int SpeedW
        {
            get
            {
                return speedW;
            }
            set
            {
                speedW = value;
            }
        }

        public int SpeedR
        {
            get
            {
                return speedR;
            }
            set
            {
                speedR = value;
            }
        }

        /// <summary>
        /// The output order matches the prompt order, with read speed printed before write speed.
        /// </summary>
        public override void Print()
        {
            base.Print();
            Console.WriteLine("скорость чтения {0}\nскорость записи {1}", speedR, speedW);
        }

    }
}
