/*
 * Tests a DVD shop in two ways. One test runs the program's entry point with console output
 * captured, splits the printed report into sections and checks values in each. The others call the
 * shop's queries and a brand comparer directly on small hand-built DVDs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace generik
{
	public class ShopTests
	{
		static string[] Found(string text, string pattern)
		{
			// Returns the first capture group of each match, so every pattern passed in needs
			// exactly one group.
			return Regex.Matches(text, pattern).Select(m => m.Groups[1].Value).ToArray();
		}

		static DVD Drive(string brand, string model, float prise)
		{
			DVD d = new DVD();
			d.Brand = brand;
			d.Model = model;
			d.Prise = prise;
			return d;
		}

		[Fact]
		public void MainPrintsEachSectionOfTheReport()
		{
			StringWriter output = new StringWriter();
			TextWriter oldOut = Console.Out;
			TextReader oldIn = Console.In;
			Console.SetOut(output);
			// Empty input makes any console read see end of input instead of waiting.
			Console.SetIn(new StringReader(""));
			try
			{
				typeof(Shop).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
			}
			finally
			{
				// Restoring in finally keeps a throwing entry point from leaving the console
				// redirected for other tests.
				Console.SetOut(oldOut);
				Console.SetIn(oldIn);
			}
			// Each run of five or more dashes separates sections.
			string[] sections = Regex.Split(output.ToString(), "-{5,}");

			Assert.Equal(5, sections.Length);
			Assert.Equal(new[] { "54 65", "54 65", "5 65", "5 65", "59 61" },
				Regex.Matches(sections[0], @"скорость чтения\t\t (\d+)\r?\nскорость записи\t\t (\d+)\r?\n")
					.Select(m => m.Groups[1].Value + " " + m.Groups[2].Value));
			Assert.Equal(5, Found(sections[0], "(наименование носителя)").Length);
			Assert.Equal(new[] { "ff123", "f3" }, Found(sections[1], @"модель\t\t\t (\S+)"));
			// Float parsing of printed text can round, so equality is checked to three decimals.
			Assert.Equal(121.4f, float.Parse(Found(sections[1], @"prise=(\S+)").Single()), 3);
			Assert.Equal(new[] { 73.2f, 100.2f, 480.2f },
				Found(sections[2], @"цена\t\t\t (\S+)").Select(float.Parse));
			Assert.Equal(new[] { "lg", "asus", "ds" }, Found(sections[3], @"(?m)^(\w+)\r?$"));
			Assert.Equal(new[] { "ff123", "f523", "f3" }, Found(sections[4], @"модель\t\t\t (\S+)"));
		}

		[Fact]
		public void QueriesMatchExactlyAndKeepBothEnds()
		{
			Shop shop = new Shop();
			shop.listAdd(Drive("lg", "a", 10f));
			shop.listAdd(Drive("LG", "b", 20f));
			shop.listAdd(Drive("asus", "c", 30f));

			// Brand matching is case-sensitive, so "LG" is excluded.
			Assert.Equal(new[] { "a" }, shop.getDVDbyBrand("lg").Select(d => d.Model));
			Assert.Empty(shop.getDVDbyBrand("sony"));
			Assert.Equal(new[] { "b" }, shop.getDVDbyPrise(20f).Select(d => d.Model));
			Assert.Empty(shop.getDVDbyPrise(25f));
			// Both bounds are inclusive, so 10 and 20 both match, while a reversed range matches
			// nothing.
			Assert.Equal(new[] { "a", "b" }, shop.getDVDbyPriseRange(10f, 20f).Select(d => d.Model));
			Assert.Empty(shop.getDVDbyPriseRange(30f, 10f));
		}

		[Fact]
		public void BrandComparerLooksOnlyAtTheExactBrand()
		{
			DVDBrandComparer comparer = new DVDBrandComparer();
			DVD first = Drive("lg", "ff123", 73.2f);
			DVD second = Drive("lg", "f3", 48.2f);

			Assert.True(comparer.Equals(first, second));
			Assert.Equal(comparer.GetHashCode(first), comparer.GetHashCode(second));
			// Only the brand case differs here, and that alone makes them unequal.
			Assert.False(comparer.Equals(first, Drive("LG", "ff123", 73.2f)));
		}
	}
}
