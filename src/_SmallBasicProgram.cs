/*
 * Paints a 160 by 120 image one pixel at a time in the graphics window, reading one colour per
 * line from a text file in row-major order; static Primitive fields hold the loop counters and the
 * line just read.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

/// <summary>
/// Represents the class that contains the program
/// </summary>
sealed class _SmallBasicProgram
{

	/// <summary>
	/// Represents the entry point of the program
	/// </summary>
	internal static void _Main()
	{
		SmallBasicApplication.BeginProgram();
		path = "C:\\Users\\someuser\\Desktop\\Symelin\\ArTag\\ee.txt";
		GraphicsWindow.Clear();
		wid = 160f;
		hei = 120f;
		i = 1f;
		while ((Primitive.ConvertToBoolean((i <= hei))))
		{
			j = 1f;
			while ((Primitive.ConvertToBoolean((j <= wid))))
			{
				// Lines are numbered from 1, so row 2, column 3 reads line (2-1)*160+3 = 163.
				@in = File.ReadLine(path, ((i - 1f) * wid + j));
				// A "#" is put in front so that the line's text becomes a colour string.
				GraphicsWindow.BrushColor = Text.Append("#", @in);
				GraphicsWindow.FillRectangle(j, i, 1f, 1f);
				j += 1f;
			}
			i += 1f;
		}
		TextWindow.PauseIfVisible();
		SmallBasicApplication.EndProgram();
	}

	static void Main()
	{
		_Main();
	}

	private static Primitive path;
	private static Primitive wid;
	private static Primitive hei;
	private static Primitive i;
	private static Primitive j;
	private static Primitive @in;
}
