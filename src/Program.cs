/*
 * Fills a shop with five sample DVDs and prints several reports: all of them, the lg ones with
 * their summed price, those priced 50 to 500, the distinct brand names, and one DVD per brand.
 * Dashed lines separate the reports, and the program waits for Enter before exiting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace generik
{
	class Program
	{
		static void Main(string[] args)
		{
			Shop shop = new Shop();

			DVD d = new DVD();
			d.Brand = "lg";
			d.Model = "ff123";
			d.SpeedR = 54;
			d.SpeedW = 65;
			d.Name = "lol";
			d.Number = 12;
			d.Prise = 73.2f;
			shop.listAdd(d);


			// A fresh object is needed each time because the shop stores the reference; reusing d
			// would make every entry the same DVD.
			d = new DVD();
			d.Brand = "asus";
			d.Model = "f523";
			d.SpeedR = 54;
			d.SpeedW = 65;
			d.Name = "lol";
			d.Number = 12;
			d.Prise = 100.2f;
			shop.listAdd(d);


			d = new DVD();
			d.Brand = "lg";
			d.Model = "f3";
			d.SpeedR = 5;
			d.SpeedW = 65;
			d.Name = "lol";
			d.Number = 12;
			d.Prise = 48.2f;
			shop.listAdd(d);



			d = new DVD();
			d.Brand = "ds";
			d.Model = "f3";
			d.SpeedR = 5;
			d.SpeedW = 65;
			d.Name = "lol";
			d.Number = 12;
			d.Prise = 480.2f;
			shop.listAdd(d);


			d = new DVD();
			d.Brand = "ds";
			d.Model = "a712";
			d.SpeedR = 59;
			d.SpeedW = 61;
			d.Name = "lol";
			d.Number = 12;
			d.Prise = 1048.2f;
			shop.listAdd(d);



			Console.WriteLine("\tall");
			Console.WriteLine();
			foreach (var item in shop.GetDvds())
			{
				item.Print();
				Console.WriteLine();
			}
			Console.WriteLine("----------------------");



			Console.WriteLine("\tlg");
			Console.WriteLine();
			foreach (var item in shop.getDVDbyBrand("lg"))
			{
				item.Print();
				Console.WriteLine();
			}
			// This second call builds a new filtered list, and summing the two lg prices gives
			// about 121.4.
			var lgList = shop.getDVDbyBrand("lg");
			float prise = lgList.Sum(dvd => dvd.Prise);
			Console.WriteLine("prise={0}", prise);
			Console.WriteLine("----------------------");




			Console.WriteLine("\tprise 50-x-500");
			Console.WriteLine();
			// Bounds are inclusive; this picks 73.2, 100.2 and 480.2, skipping 48.2 and 1048.2.
			foreach (var item in shop.getDVDbyPriseRange(50, 500))
			{
				item.Print();
				Console.WriteLine();
			}
			Console.WriteLine("-------------------------");


			Console.WriteLine("\t''list brand");
			Console.WriteLine();

			// Projects to brand strings before Distinct, giving lg, asus and ds.
			IEnumerable<string> BrandList = shop.GetDvds().Select(dvd => dvd.Brand).Distinct();

			foreach (var item in BrandList.ToList())
			{
				Console.WriteLine(item);
			}



			Console.WriteLine("-------------------------");


			Console.WriteLine("\t''list brand");
			Console.WriteLine();
			IEqualityComparer<DVD> comparer = new DVDBrandComparer();

			// With the brand comparer, Distinct returns whole DVD objects, one for each of the
			// three brands, unlike the string list above.
			IEnumerable<DVD> DVDList = shop.GetDvds().Distinct(comparer);

			foreach (var item in DVDList.ToList())
			{
				item.Print();
				Console.WriteLine();
			}
			Console.ReadLine();
		}
	}
}
