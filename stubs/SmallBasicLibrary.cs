// Stand-in for the Small Basic library, drawn with Windows Forms.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public struct Primitive
	{
		string text;
		public static implicit operator Primitive(string text) => new Primitive { text = text };
		public static implicit operator Primitive(float number) => number.ToString();
		/// <summary>
		/// Non-numeric text throws here, whereas Small Basic treats it as 0.
		/// </summary>
		public static implicit operator float(Primitive primitive) => float.Parse(primitive.text);
		public static bool ConvertToBoolean(bool condition) => condition;
		public override string ToString() => text;
	}

	public static class File
	{
		public static Primitive ReadLine(Primitive filePath, Primitive lineNumber) => System.IO.File.ReadLines(filePath.ToString()).ElementAt((int)lineNumber - 1);
	}

	public static class Text
	{
		public static Primitive Append(Primitive text1, Primitive text2) => string.Concat(text1, text2);
	}

	public static class GraphicsWindow
	{
		static Bitmap canvas = new Bitmap(640, 480);
		static Graphics graphics = Graphics.FromImage(canvas);
		internal static Form form = new Form { BackgroundImage = canvas, ClientSize = canvas.Size };
		public static Primitive BrushColor { get; set; }
		public static void Clear() => graphics.Clear(Color.White);
		public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height) => graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(BrushColor.ToString())), x, y, width, height);
	}

	public static class TextWindow
	{
		/// <summary>
		/// Never pauses here, unlike Small Basic, which waits for a key when the text window is
		/// open.
		/// </summary>
		public static void PauseIfVisible() { }
	}

	namespace Internal
	{
		public static class SmallBasicApplication
		{
			public static void BeginProgram() { }
			public static void EndProgram() => Application.Run(GraphicsWindow.form);
		}
	}
}
