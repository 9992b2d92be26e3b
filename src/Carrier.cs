/*
 * Holds the shared data of a storage medium (name, brand, model, count, price) behind plain
 * get/set properties. It prints that data as labelled console lines, and DVD derives from it to
 * extend Print.
 */
using System;

namespace generik
{
	class Carrier
	{
		protected string name; //наименование носителя
		protected string brand; //имя производителя
		protected string model; //модель
		protected int number; //количество

		protected float prise; //цена

		public Carrier()
		{

		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public string Brand
		{
			get { return brand; }
			set { brand = value; }
		}
		public string Model
		{
			get { return model; }
			set { model = value; }
		}
		public int Number
		{
			get { return number; }
			set { number = value; }
		}
		public float Prise
		{
			get { return prise; }
			set { prise = value; }
		}




		/// <summary>
		/// Writes five tab-aligned lines in a fixed order: name, brand, model, count, price;
		/// overrides call it first and append their own lines.
		/// </summary>
		public virtual void Print()
		{
			Console.WriteLine("наименование носителя\t {0}\nимя производителя\t {1}" +
				"\nмодель\t\t\t {2}\nколичество\t\t {3}\nцена\t\t\t {4}",
				name, brand, model, number, prise);
		}
	}
}
