/*
 * Plain data holder grouping a file name, position, size, two flags and an image.
 */
using System.Drawing;

namespace Editor.EditingTools
{
	class InsertedElement
	{
		public string fileName;
		public Point position;
		public Size size;
		public bool isSSet;
		public bool usingList;
		public Image bitmap;
	}
}
