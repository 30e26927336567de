/*
 * Turns off grid redrawing until disposal, then restores whatever Redraw value the grid had
 * before.
 */
using C1.Win.C1FlexGrid;
using System;

namespace Dalritro.MO.UI
{

	public class DeferRefresh : IDisposable
	{
		C1FlexGrid _grid;
		bool _redraw;

		public DeferRefresh(C1FlexGrid grid)
		{
			this._grid = grid;
			this._redraw = grid.Redraw;
			grid.Redraw = false;
		}

		public void Dispose()
		{
			this._grid.Redraw = _redraw;
		}
	}
}
