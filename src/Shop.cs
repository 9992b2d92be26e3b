/*
 * Keeps DVDs in an in-memory list filled by listAdd and answers queries on it. Each getDVDby
 * method filters with LINQ and copies the matches into a new list. GetDvds returns the stored list
 * itself, so changes made to it reach the shop.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace generik
{
	class Shop
	{


		private List<DVD> dvdList = null;

		public Shop()
		{
			dvdList = new List<DVD>();
		}

		public void listAdd(DVD dvd)
		{
			try
			{
				dvdList.Add(dvd);
			}
			catch (Exception e)
			{
				throw;
			}
		}
		public List<DVD> GetDvds()
		{
			try
			{
				return dvdList;
			}
			catch (Exception e)
			{
				throw;
			}
		}


		public List<DVD> getDVDbyBrand(string brand)
		{
			try
			{
				var dvdby = from d in dvdList
							where d.Brand == brand
							select d;
				return dvdby.ToList();
			}
			catch (Exception e)
			{
				throw;
			}
		}

		/// <summary>
		/// Compares floats with ==, so only prices exactly equal to the argument match.
		/// </summary>
		public List<DVD> getDVDbyPrise(float prise)
		{
			try
			{
				var dvdby = from d in dvdList
							where d.Prise==prise
							select d;
				
				return dvdby.ToList();
			}
			catch (Exception e)
			{
				throw;
			}
		}


		/// <summary>
		/// Both bounds are inclusive; if left is greater than right, nothing matches.
		/// </summary>
		public List<DVD> getDVDbyPriseRange(float left, float right)
		{
			try
			{
				var dvdby = from d in dvdList
							where d.Prise <= right && d.Prise >= left
							select d;
				return dvdby.ToList();
			}
			catch (Exception e)
			{
				throw;
			}
		}


	}
}
