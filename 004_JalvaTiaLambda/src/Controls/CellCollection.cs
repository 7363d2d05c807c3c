using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 行(Row)の入力セルの集まり。デザイナは Add と AddRange でセルを入れます。
	/// </summary>
	public class CellCollection : Collection<Cell>
	{
		public void AddRange(IEnumerable<Cell> cells_)
		{
			foreach (Cell cell in cells_)
			{
				this.Add(cell);
			}
		}
	}

	/// <summary>
	/// 行(Row)の固定セルの集まり。デザイナは Add と AddRange でセルを入れます。
	/// </summary>
	public class FixedCellCollection : Collection<FixedCell>
	{
		public void AddRange(IEnumerable<FixedCell> fixedCells_)
		{
			foreach (FixedCell fixedCell in fixedCells_)
			{
				this.Add(fixedCell);
			}
		}
	}
}
