using System.Collections.Generic;

namespace info.valdarix.Common.data {
	/// <summary>
	/// Shape一覧を格納
	/// </summary>
	public class ShapeDataList {
		private List<ShapeData> shapeList1;
		/// <summary>
		/// Stays null until the first AddShapeData, so readers must allow for null when no shape
		/// was added. Entries keep the order they were added in, and duplicate names are not
		/// checked.
		/// </summary>
		public List<ShapeData> shapeList {
			get { return shapeList1; }
			set { shapeList1 = value; }
		}

		/// <summary>
		/// リストを追加する。
		/// </summary>
		/// <param name="idx">Excelで定義されたshape順</param>
		/// <param name="name">excelで定義されたshape名</param>
		/// <param name="value">shape内のテキスト</param>
		/// <param name="grpParent">自分自身がグループ化されているSHAPE名</param>
		public void AddShapeData(int idx, string name, string value, string grpParent) {
			//ListがNULLの場合Listを生成する
			if(shapeList == null) {
				shapeList = new List<ShapeData>();
			}
			//Listに追加
			shapeList.Add(new ShapeData(idx, name, value, grpParent));
		}
	}
}
