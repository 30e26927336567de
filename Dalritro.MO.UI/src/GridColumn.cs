/*
 * Describes a grid column by index, visibility, header text and alignments, and GridColumnInfo is
 * a plain list of such columns.
 */
using System;
using C1.Win.C1FlexGrid;

namespace Dalritro.MO.UI
{
	public class GridColumn
	{
		public int Index { get; set; }
		public bool Visible { get; set; }
		public string HeaderText { get; set; }
		public TextAlignEnum TextAlignment { get { return _textAlignment; } set { _textAlignment = value; } }
		public ImageAlignEnum ImageAlignment { get { return _imageAlignment; } set { _imageAlignment = value; } }

		/// <summary>
		/// These initializers run before each constructor body, so constructors without alignment
		/// parameters get left-top text and centered images.
		/// </summary>
		private TextAlignEnum _textAlignment = TextAlignEnum.LeftTop;
		private ImageAlignEnum _imageAlignment = ImageAlignEnum.CenterCenter;

		public GridColumn()
		{
		}

		/// <summary>
		/// A column without header text, such as the hidden connector column 0.
		/// </summary>
		public GridColumn(int index, bool visible) : this(index, visible, null)
		{
		}

		public GridColumn(int index, bool visible, string headerText)
		{
			Index = index;
			Visible = visible;
			HeaderText = headerText;
		}

		/// <summary>
		/// A call with exactly three arguments binds to the three-argument constructor, since C#
		/// prefers overloads needing no defaulted parameters; alignments match either way.
		/// </summary>
		public GridColumn(int index, bool visible, string headerText, TextAlignEnum textAlign = TextAlignEnum.LeftTop, ImageAlignEnum imageAlign = ImageAlignEnum.CenterCenter)
		{
			Index = index;
			Visible = visible;
			HeaderText = headerText;
			_textAlignment = textAlign;
			_imageAlignment = imageAlign;
		}
	}

	public class GridColumnInfo : System.Collections.Generic.List<GridColumn>
	{

	}
}
