namespace ArraySize {
	class ArraySize {
		const int size = 24;
		
		public static void Main() {
			int count = 3;

			int[] tmp;
			int[] arr = new int[count];
			// tmp refers to the same array, so Length is count.
			tmp = arr;
			if (tmp.Length != 3) {
				// The array does not have the correct size, we cannot continue
				System.Environment.Exit(-1);
			}
		}
	}
}
