/*
 * Supplies location types from LocationTypeDA, and an ImageList of location-type icons loaded from
 * the configured icon folder.
 */
using System.Windows.Forms;
using System.Drawing;
using Dalritro.MO.DA;
using Dalritro.MO.BO;


namespace Dalritro.MO.BL
{
	public class LocationTypeManager
	{
		public static LocationTypeList GetList(bool addableOnly = false)
		{
			return LocationTypeDA.GetList(addableOnly);
		}

		public static ImageList GetImageList()
		{
			ImageList il = new ImageList();
			Image image;
			// The folder path is joined to the file names with no separator, so it has to end with
			// one.
			string path = Config.DefLocationTypeIconFolder;
			try
			{
				// Icons are keyed "0" to "8" in loading order. If any file fails to load, the
				// whole list is discarded and null is returned, so callers must handle null.
				image = Image.FromFile(path + "root.png"); il.Images.Add("0", image);
				image = Image.FromFile(path + "building.png"); il.Images.Add("1", image);
				image = Image.FromFile(path + "room.png"); il.Images.Add("2", image);
				image = Image.FromFile(path + "freezer.png"); il.Images.Add("3", image);
				image = Image.FromFile(path + "shelf.png"); il.Images.Add("4", image);
				image = Image.FromFile(path + "rack.png"); il.Images.Add("5", image);
				image = Image.FromFile(path + "drawer.png"); il.Images.Add("6", image);
				image = Image.FromFile(path + "box.png"); il.Images.Add("7", image);
				image = Image.FromFile(path + "dispose.png"); il.Images.Add("8", image);
			}
			catch { il = null; }
			return il;
		}

		public static int Update(LocationTypeList types)
		{
			return LocationTypeDA.Update(types);
		}


	}
}
