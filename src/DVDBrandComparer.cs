/*
 * Treats two DVDs as equal when their brands match exactly, case included, so LINQ Distinct keeps
 * one DVD per brand.
 */
using System;
using System.Collections.Generic;

namespace generik
{
	class DVDBrandComparer : IEqualityComparer<DVD>
	{
		public bool Equals(DVD d1, DVD d2)
		{
			return d1.Brand.Equals(d2.Brand);
		}

		public int GetHashCode(DVD obj)
		{
			return obj.Brand.GetHashCode();
		}
	}
}
