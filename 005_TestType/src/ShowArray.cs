/*
 * Renders jagged int arrays as space-separated text and exits with code -1 when the text differs
 * from the expected strings.
 */
using System;
using System.Text;

namespace TestType {
	public class ShowArray {

		private string show(int[] arr) {
			StringBuilder sb = new StringBuilder();

			if (arr != null) {
				// The space is appended after each element, so {24, 2} yields "24 2 " before the
				// newline.
				for (int i = 0; i < arr.Length; sb.Append(" "), i++)
				{
					sb.Append(arr[i]);
				}
				sb.AppendLine();
			}

			return sb.ToString();
		}

		public void Arrays() {

			StringBuilder sb = new StringBuilder();

			int[][] arr = new int[2][];
			arr[0] = new int[] { 1, 2 };
			arr[0][0] = 24;

			// arr[1] stays null, so only "24 2 " plus a newline is expected.
			for (int i = 0; i < arr.Length; sb.Append(show(arr[i])), i++)
			{
			}

			if (sb.ToString().Equals("24 2 " + Environment.NewLine) == false)
				Environment.Exit(-1);

			sb.Remove(0, sb.Length);

			int[][][] values = new int[2][][];
			values[1] = new int[3][];
			values[1][2] = new int[] { 9, 8, 7 };

			for (int i = 0; i < values.Length; i++)
			{
				if (values[i] != null)
				{
					// Only values[1][2] is set; null entries add nothing.
					for (int j = 0; j < values[i].Length; sb.Append(show(values[i][j])), j++)
					{
					}
				}
			}

			if (sb.ToString().Equals("9 8 7 " + Environment.NewLine) == false)
				Environment.Exit(-1);
		}

		static void Main(string[] args) {
			ShowArray sha = new ShowArray();
			sha.Arrays();
		}
	}
}
