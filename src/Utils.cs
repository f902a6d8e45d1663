using System;

namespace Editor
{
	public class Utils
	{
		public delegate void DrawPointMethod(int x, int y);

		/// <summary>
		/// Swaps two integers.
		/// </summary>
		/// <param name="a">First.</param>
		/// <param name="b">Second.</param>
		public static void SwapInt(ref int a, ref int b)
		{
			int t = a;
			a = b;
			b = t;
		}

		/// <summary>
		/// BresenhamLine algorithm.
		/// Executes "drawPointMethod" func on each point of the line 
		/// between [x0:y0] and [x1:y1].
		/// </summary>
		public static void BresenhamLine(int x0, int y0, int x1, int y1, DrawPointMethod drawPointMethod)
		{
			// Steep lines are transposed so the loop always walks the longer axis and leaves no
			// gaps.
			bool steep = Math.Abs(y1 - y0) > Math.Abs(x1 - x0);
			if (steep)
			{
				SwapInt(ref x0, ref y0);
				SwapInt(ref x1, ref y1);
			}
			// The loop only counts x upward, so the endpoints are swapped to make x0 <= x1.
			if (x0 > x1)
			{
				SwapInt(ref x0, ref x1);
				SwapInt(ref y0, ref y1);
			}
			int deltaX = x1 - x0;
			int deltaY = Math.Abs(y1 - y0);
			int error = 0;
			int y = y0;
			int yStep;
			if (y0 < y1)
			{
				yStep = 1;
			}
			else
			{
				yStep = -1;
			}
			// Both endpoints are drawn; equal points give a single call.
			for (int x = x0; x <= x1; x++)
			{
				if (steep)
				{
					drawPointMethod(y, x);
				}
				else
				{
					drawPointMethod(x, y);
				}
				error += deltaY;
				// Doubling the error avoids fractions: for deltaX 4 and deltaY 1, y steps after
				// the second point.
				if (2 * error >= deltaX)
				{
					y = y + yStep;
					error -= deltaX;
				}
			}
		}
	}
}
