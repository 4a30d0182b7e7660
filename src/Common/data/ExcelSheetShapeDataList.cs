using System;

namespace info.valdarix.Common.data {
	/// <summary>
	/// excelシートのShape一覧を格納
	/// </summary>
	public class ExcelSheetShapeDataList : ShapeDataList {

		/// <summary>
		/// 順番
		/// </summary>
		private int index;
		/// <summary>
		/// Position of the sheet, kept beside its Name; both stay unset until the caller assigns
		/// them.
		/// </summary>
		public int Index {
			get { return index; }
			set { index = value; }
		}

		/// <summary>
		/// シート名
		/// </summary>
		private string name;
		public string Name {
			get { return name; }
			set { name = value; }
		}
	}
}
