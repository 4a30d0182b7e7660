namespace info.valdarix.Common.data {
	/// <summary>
	/// Key Value形式のチェックボックスのチェックボックスリスト用クラス
	/// </summary>
	public class KeyValueItem {
		private int key;
		private string val;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="key"></param>
		/// <param name="val"></param>
		public KeyValueItem(int key, string val) {
			this.key = key;
			this.val = val;
		}
		public int Key {
			get { return key; }
			set { key = value; }
		}
		public string Value {
			get { return val; }
			set { val = value; }
		}
		/// <summary>
		/// List controls show this text for the item when no DisplayMember is set.
		/// </summary>
		public override string ToString() {
			return val;
		}
	}
}
