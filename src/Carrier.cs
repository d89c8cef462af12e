/*
 * Defines the base record for a storage medium. Its constructor asks on the console for name,
 * manufacturer, model, count and price, and stores each one through its property. The virtual
 * Print writes those five values back out. Derived media run this constructor first, so the base
 * prompts always come before theirs.
 */
using System;

namespace lab_2
{
    class Carrier
    {
        protected string name;
        protected string manufacturer, model;
        protected int number;
        protected float price;

        /// <summary>
        /// This runs before any derived constructor body. int.Parse and float.Parse throw on text
        /// they cannot read as a number, so a bad count or price stops construction and no object
        /// is produced.
        /// </summary>
        public Carrier()
        {
            Console.Write("название (string): ");
            this.Name = Console.ReadLine();
            Console.Write("изготовитель (string): ");
            this.Manufacturer = Console.ReadLine();
            Console.Write("модель (string): ");
            this.Model = Console.ReadLine();
            Console.Write("количество (int): ");
            this.Number = int.Parse(Console.ReadLine());
            Console.Write("цена (float): ");
            this.Price = float.Parse(Console.ReadLine());
        }
        
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string Manufacturer
        {
            get
            {
                return manufacturer;
            }
            set
            {
                manufacturer = value;
            }
        }

        public string Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }

        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
            }
        }

        public float Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }

        /// <summary>
        /// Derived classes call this first and then add their own lines, so the five base fields
        /// always print at the top.
        /// </summary>
        public virtual void Print()
        {
            Console.WriteLine("наименование носителя {0}\nимя производителя {1}\nмодель {2}\nколичество {3}\nцена {4}", name, manufacturer, model, number, price);
        }
    }
}
