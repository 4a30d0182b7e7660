/*
 * Holds one cell's text, value and number format; the one-argument constructor sets only Text,
 * leaving Value and NumberFormat null.
 */
namespace info.valdarix.Common.data {
	/// <summary>
	/// excel colムのセルデータ
	/// </summary>
	public class ExcelCellData {
		public string Text { get; set; }
		public object Value { get; set; }
		public string NumberFormat { get; set; }
		public ExcelCellData(string text, object value, string numFormat) {
			Text = text;
			Value = value;
			NumberFormat = numFormat;
		}

		public ExcelCellData(string text) {
			Text = text;
		}
	}
}
