/*
 * Main runs three integer checks in order; each builds results through temporaries and exits with
 * code -1 on the first mismatch, so a normal return means all passed.
 */
namespace TreeModsParser
{
	class TreeMods
	{
		public void Arithmetic()
		{
			int a, b;

			int c = 4;
			int d = 2;
			int g = c;
			int e = d;
			b = g + e;
			if (b != 6)
				System.Environment.Exit(-1);

			int i = b;
			int f = d;
			a = i + f;
			if (a != 8)
				System.Environment.Exit(-1);
		}

		public void Bitwise()
		{
			int a, b;

			int c = 29;
			int d = 12;
			// 29 is binary 11101 and 12 is 01100, so OR yields 29, and AND with 12 then yields 12.
			b = c | d;
			if (b != 29)
				System.Environment.Exit(-1);

			a = b & d;
			if (a != 12)
				System.Environment.Exit(-1);
		}

		public void IncrementDecrement()
		{
			int a, b, c, d;

			int e = 30;
			int l = e;
			int f = 1;
			int m = l + f;
			d = m;
			int g = 1;
			// m is 31 and is kept in d; subtracting 1 gives back the starting 30.
			if (m - g != 30)
				System.Environment.Exit(-1);

			int n = d;
			int h = 1;
			if ((c = n + h) != 32)
				System.Environment.Exit(-1);

			int p = c;
			int i = 1;
			int q = p - i;
			b = q;
			int j = 1;
			if (q + j != 32)
				System.Environment.Exit(-1);

			int r = b;
			int k = 1;
			if ((a = r - k) != 30)
				System.Environment.Exit(-1);
		}

		static void Main()
		{
			TreeMods o = new TreeMods();
			o.Arithmetic();
			o.Bitwise();
			o.IncrementDecrement();
		}
	}
}
