/*
 * Adds read and write speeds to the base medium data and prints them after the inherited fields.
 */
using System;

namespace generik
{
	class DVD:Carrier
	{
		private int speedW;//скорость записи
		private int speedR;//скорость чтения

		public DVD()
		{

		}
		public int SpeedW
		{
			get { return speedW; }
			set { speedW = value; }
		}
		public int SpeedR
		{
			get { return speedR; }
			set { speedR = value; }
		}

		public override void Print()
		{
			base.Print();
			Console.WriteLine("скорость чтения\t\t {0}\nскорость записи\t\t {1}", speedR, speedW);
		}
	}
}
